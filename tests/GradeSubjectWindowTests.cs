/*
 * Drives the grade and subject windows the way a user would, then checks both the messages shown
 * and the rows stored through GroupMethod and PeriodMethod. Each test starts from an empty
 * database and seeds what it needs through those same business classes. It then opens the window,
 * fills its controls, selects grid rows and clicks a button while answering any message box with a
 * fixed result. Adding, editing, refusing a taken name and deleting (including deleting a grade
 * together with its subjects) are each covered for grades and for subjects.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LAYER_BUSISNESS;
using LAYER_PRESENTATION;
using Xunit;

namespace EasyTime.Tests
{
    public class GradeSubjectWindowTests
    {
        // The colour arrives the way Select_color's result does, without opening that window.
        private static void ChooseColor(add_grade form, Color color)
        {
            Ui.Call(form, "SetChosenColor", color);
        }

        /// <summary>
        /// Moving CurrentCell to the row's first cell is the selection the later steps rely on.
        /// AddGradeEditsTheSelectedGroup checks that it copies the row's name into txtBx_name
        /// before anything is typed.
        /// </summary>
        private static void SelectRow(Form form, string grid, int index)
        {
            var view = Ui.Find<DataGridView>(form, grid);
            view.CurrentCell = view.Rows[index].Cells[0];
        }

        [Fact]
        public void AddGradeAddsAGroup()
        {
            // An empty database, so the single group read back afterwards can only be the one this
            // click added.
            TestDatabase.Fresh();
            using (var form = new add_grade())
            {
                form.Show();
                Ui.Find<TextBox>(form, "txtBx_name").Text = "First A";
                Ui.Find<TextBox>(form, "txtBx_details").Text = "morning";
                ChooseColor(form, Color.FromArgb(15, 189, 140));

                var texts = Ui.AnsweringBoxes(DialogResult.OK, () => Ui.Click(form, "btn_Add"));

                // Exactly one message, the localized success text; any extra warning box would
                // make the arrays differ.
                Assert.Equal(new[] { Ui.Text("str_grade_succesfully_added") }, texts);
                var group = new GroupMethod().GetList().Single();
                // The colour is stored as its ToArgb integer, so RGB 15,189,140 is compared by
                // value, not as a Color.
                Assert.Equal(("First A", Color.FromArgb(15, 189, 140).ToArgb(), "morning"), (group.name, group.color, group.detail));
                Assert.Equal(1, Ui.Find<DataGridView>(form, "dgv_groups").Rows.Count);
                // After a successful add the grid holds the new row and the name box is emptied
                // for the next entry.
                Assert.Equal("", Ui.Find<TextBox>(form, "txtBx_name").Text);
                form.Close();
            }
        }

        [Fact]
        public void AddGradeRefusesATakenName()
        {
            TestDatabase.Fresh();
            new GroupMethod().Add("First A", Color.Red.ToArgb(), "");
            using (var form = new add_grade())
            {
                form.Show();
                // "first-a" differs from the stored "First A" in case and in the dash, yet it
                // counts as taken, so the name check is looser than an exact match.
                Ui.Find<TextBox>(form, "txtBx_name").Text = "first-a";
                ChooseColor(form, Color.Blue);

                var texts = Ui.AnsweringBoxes(DialogResult.OK, () => Ui.Click(form, "btn_Add"));

                Assert.Equal(new[] { Ui.Text("str_invalid_grade_name_msg") }, texts);
                // Still one group: the refused name wrote nothing.
                Assert.Single(new GroupMethod().GetList());
                form.Close();
            }
        }

        [Fact]
        public void AddGradeEditsTheSelectedGroup()
        {
            TestDatabase.Fresh();
            new GroupMethod().Add("First A", Color.Red.ToArgb(), "");
            using (var form = new add_grade())
            {
                form.Show();
                SelectRow(form, "dgv_groups", 0);
                Assert.Equal("First A", Ui.Find<TextBox>(form, "txtBx_name").Text);
                Ui.Find<TextBox>(form, "txtBx_name").Text = "First B";

                var texts = Ui.AnsweringBoxes(DialogResult.OK, () => Ui.Click(form, "btn_Save"));

                Assert.Equal(new[] { Ui.Text("str_grade_succesfully_edited") }, texts);
                var group = new GroupMethod().GetList().Single();
                // Only the name was changed, so the colour keeps its stored Red value.
                Assert.Equal(("First B", Color.Red.ToArgb()), (group.name, group.color));
                form.Close();
            }
        }

        [Fact]
        public void DeletingAGradeRemovesItsSubjects()
        {
            TestDatabase.Fresh();
            new GroupMethod().Add("First A", Color.Red.ToArgb(), "");
            new GroupMethod().Add("First B", Color.Blue.ToArgb(), "");
            var groups = new GroupMethod().GetList();
            // groups[0] is "First A" and groups[1] is "First B", in the order GetList returns
            // them; each gets one subject.
            new PeriodMethod().Add("Math", true, groups[0].Id);
            new PeriodMethod().Add("Art", true, groups[1].Id);
            using (var form = new add_grade())
            {
                form.Show();
                SelectRow(form, "dgv_groups", 0);

                // Yes answers the delete warning; any other answer would leave both tables
                // untouched.
                var texts = Ui.AnsweringBoxes(DialogResult.Yes, () => Ui.Click(form, "btn_Delete"));

                Assert.Equal(new[] { Ui.Text("str_delete_grade_warning_msg") }, texts);
                Assert.Equal(new[] { "First B" }, new GroupMethod().GetList().Select(g => g.name));
                // Only the deleted grade's subject goes: "Math" belonged to First A, while "Art"
                // under First B stays.
                Assert.Equal(new[] { "Art" }, new PeriodMethod().GetList().Select(p => p.name));
                form.Close();
            }
        }

        [Fact]
        public void AddSubjectAddsASubject()
        {
            TestDatabase.Fresh();
            new GroupMethod().Add("First A", Color.Red.ToArgb(), "");
            using (var form = new add_subject())
            {
                form.Show();
                Ui.Find<TextBox>(form, "txtBx_name").Text = "Math";
                // Index 1 of cmbBx_state stores state as false, which the grid shows as the
                // localized "disabled" text in column 2.
                Ui.Find<ComboBox>(form, "cmbBx_state").SelectedIndex = 1;
                Ui.Find<ComboBox>(form, "cmbBx_group").SelectedIndex = 0;

                var texts = Ui.AnsweringBoxes(DialogResult.OK, () => Ui.Click(form, "btn_Add"));

                Assert.Equal(new[] { Ui.Text("str_period_succesfully_added") }, texts);
                var period = new PeriodMethod().GetList().Single();
                Assert.Equal(("Math", false, "First A"), (period.name, period.state, period.CustomGroupSet.name));
                Assert.Equal(Ui.Text("str_disabled"), Ui.Find<DataGridView>(form, "dgv_subjects").Rows[0].Cells[2].Value);
                form.Close();
            }
        }

        [Fact]
        public void AddSubjectMovesASubjectToAnotherGroup()
        {
            TestDatabase.Fresh();
            new GroupMethod().Add("First A", Color.Red.ToArgb(), "");
            new GroupMethod().Add("First B", Color.Blue.ToArgb(), "");
            new PeriodMethod().Add("Math", true, new GroupMethod().GetList()[0].Id);
            using (var form = new add_subject())
            {
                form.Show();
                SelectRow(form, "dgv_subjects", 0);
                Ui.Find<TextBox>(form, "txtBx_name").Text = "Algebra";
                // Index 1 is "First B", the second seeded group, so this both renames the subject
                // and moves it.
                Ui.Find<ComboBox>(form, "cmbBx_group").SelectedIndex = 1;

                var texts = Ui.AnsweringBoxes(DialogResult.OK, () => Ui.Click(form, "btn_Save"));

                Assert.Equal(new[] { Ui.Text("str_period_succesfully_edited") }, texts);
                var period = new PeriodMethod().GetList().Single();
                Assert.Equal(("Algebra", "First B"), (period.name, period.CustomGroupSet.name));
                form.Close();
            }
        }

        [Fact]
        public void AddSubjectRefusesAMoveOntoATakenName()
        {
            TestDatabase.Fresh();
            new GroupMethod().Add("First A", Color.Red.ToArgb(), "");
            new GroupMethod().Add("First B", Color.Blue.ToArgb(), "");
            var groups = new GroupMethod().GetList();
            new PeriodMethod().Add("Math", true, groups[0].Id);
            // Both groups hold a subject named "Math"; moving the first one onto First B would
            // make two in the same group.
            new PeriodMethod().Add("Math", true, groups[1].Id);
            using (var form = new add_subject())
            {
                form.Show();
                SelectRow(form, "dgv_subjects", 0);
                Ui.Find<ComboBox>(form, "cmbBx_group").SelectedIndex = 1;

                var texts = Ui.AnsweringBoxes(DialogResult.OK, () => Ui.Click(form, "btn_Save"));

                Assert.Equal(new[] { Ui.Text("str_invalid_period_name_msg") }, texts);
                // The move was refused, so First A still owns its Math.
                Assert.Single(new PeriodMethod().GetPeriodsByGroup(groups[0].Id));
                form.Close();
            }
        }

        [Fact]
        public void AddSubjectDeletesASubject()
        {
            TestDatabase.Fresh();
            new GroupMethod().Add("First A", Color.Red.ToArgb(), "");
            new PeriodMethod().Add("Math", true, new GroupMethod().GetList()[0].Id);
            using (var form = new add_subject())
            {
                form.Show();
                SelectRow(form, "dgv_subjects", 0);

                Ui.AnsweringBoxes(DialogResult.Yes, () => Ui.Click(form, "btn_Delete"));

                Assert.Empty(new PeriodMethod().GetList());
                // The grid is refreshed as well as the table, so no stale row remains.
                Assert.Equal(0, Ui.Find<DataGridView>(form, "dgv_subjects").Rows.Count);
                form.Close();
            }
        }
    }
}
