/*
 * Checks that the main window and three dialogs open with their texts in the language stored in
 * the settings, for English (1) and Spanish (2). Each case seeds the database, writes the language
 * setting and then opens the windows in order. The main window comes first because it applies the
 * setting to the thread's UI culture, which the later dialogs read. The culture is put back
 * afterwards so later tests run in the culture they started with.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using LAYER_BUSISNESS;
using LAYER_PRESENTATION;
using Xunit;

namespace EasyTime.Tests
{
    public class LocalizedWindowTests
    {
        [Theory]
        [InlineData(1, "New schedule", "Select a color", "PDF file", "In this window")]
        [InlineData(2, "Nuevo horario", "Seleccione un color", "Archivo PDF", "En esta ventana")]
        public void WindowsOpenLaidOutInTheChosenLanguage(int language, string newSchedule, string selectColor, string pdfFile, string thisWindow)
        {
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                TestDatabase.Seeded();
                // The language is stored as text, so language 2 is saved as "2", matching what the
                // settings window writes.
                new SchConfigMethod().EditConfig(2, Interface_Settings.Languaje, language.ToString());

                // The main window sets the UI culture from the setting; the dialogs then use it.
                ShowAndCheck(new New_main_view(), "btn_new_proyect", newSchedule);
                ShowAndCheck(new Select_color(), "label1", selectColor);
                ShowAndCheck(new DialogExportAs(), "btn_exportAsPdf", pdfFile);
                ShowAndCheck(new DialogOpenFilePreferences(), "btn_thisWindow", thisWindow);
            }
            finally
            {
                // Restored in finally because New_main_view changes the thread's UI culture, and a
                // failed assertion would otherwise leak Spanish into other tests.
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        private static void ShowAndCheck(Form form, string controlName, string text)
        {
            form.Show();
            Control control = Ui.Find<Control>(form, controlName);
            Assert.Equal(text, control.Text);
            // A non-zero size shows that the control was laid out after the localized resources
            // were applied, not only given a translated string.
            Assert.True(control.Width > 0 && control.Height > 0);
            form.Close();
        }
    }
}
