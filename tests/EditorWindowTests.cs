/*
 * Opens a new schedule editor under each of two language settings and checks its translated texts
 * and its layout. The database is seeded with one group and three subjects, one of them disabled,
 * before the form is built. Controls are found by name, and the UI culture is restored afterwards
 * because opening the form in a language may change it.
 */
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LAYER_BUSISNESS;
using LAYER_PRESENTATION;
using Xunit;

namespace EasyTime.Tests
{
    public class EditorWindowTests
    {
        [Theory]
        [InlineData("1", "Save", "Time", "Search for subjects", new[] { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday" })]
        [InlineData("2", "Guardar", "Hora", "Buscar materias", new[] { "Lunes", "Martes", "Miércoles", "Jueves", "Viernes" })]
        public void NewScheduleOpensLaidOutInTheChosenLanguage(string language, string save, string time, string search, string[] days)
        {
            TestDatabase.Seeded();
            // Config id 2 carries the language value from the case.
            new SchConfigMethod().EditConfig(2, Interface_Settings.Languaje, language);
            new GroupMethod().Add("First grade", Color.SteelBlue.ToArgb(), "");
            int group = new GroupMethod().GetList().Single().Id;
            new PeriodMethod().Add("Math", true, group);
            new PeriodMethod().Add("Art", true, group);
            new PeriodMethod().Add("Music", false, group);

            var culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                using (var form = new FormScheduleEditor(null))
                {
                    form.Show();

                    Assert.Equal(save, Ui.Find<Button>(form, "btn_saveSchedule").Text);
                    Assert.Equal(time, Ui.Find<Label>(form, "label_HeaderTime").Text);
                    Assert.Equal(search, Ui.Find<TextBox>(form, "textBox_searchSubjects").Text);

                    var header = Ui.Find<TableLayoutPanel>(form, "table_ScheduleHeader");
                    // The five day headers fill header columns 2 through 6.
                    Assert.Equal(days, Enumerable.Range(2, days.Length).Select(c => header.GetControlFromPosition(c, 0).Text));

                    // One time block row plus the spare row, right under the header.
                    var grid = Ui.Find<TableLayoutPanel>(form, "table_Schedule");
                    Assert.Equal(2, grid.RowCount);
                    Assert.Equal(header.Bottom, grid.Top);
                    Assert.Equal(header.Width, grid.Width);

                    var subjects = Ui.Find<DropdownList>(form, "list_subjectBlocks");
                    // The subject list's panel lies entirely to the left of the grid's container.
                    Assert.True(subjects.Parent.Right <= grid.Parent.Left);
                    Assert.Equal("First grade", subjects.GetGroupHeader(0).Text);
                    // The group's first child is its header, followed by Art and Math; disabled
                    // Music is left out.
                    Assert.Equal(new[] { "First grade", "Art", "Math" }, subjects.Controls[0].Controls.Cast<Control>().Select(c => c.Text));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }
    }
}
