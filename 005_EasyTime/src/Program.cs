/*
 * Starts the desktop program by showing a splash screen, running the database startup check and
 * then choosing one first window. When the validation call does not return the expected fixed
 * value, the validation form opens in place of everything else. A first argument naming an
 * existing file with the schedule document extension opens that file in the editor, and other
 * extensions get a notice. With no arguments the main view opens.
 */
using LAYER_BUSISNESS;
using LAYER_DATES;
using LAYER_PRESENTATION;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace EasyTime
{
    public static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FormSplashScreen.ShowSplashScreen();
            Startup.Init();
            // A UI culture of "es" gives Spanish and any other gives English, and this choice is
            // used only for the unsupported-file notice.
            Language language = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "es" ? Language.Spanish : Language.English;
            VerificationMethod v= new VerificationMethod();
            if (v.ValidateIsActive(193) != 79965)
            {
                FormSplashScreen.CloseForm();
                Application.Run(new Validation_code());
            }
            else if (args != null && args.Length > 0)
            {
                var filePath = args[0];
                // When the named file does not exist, no window opens and Main returns.
                if (File.Exists(filePath))
                {
                    var extension = Path.GetExtension(filePath);
                    if (extension == ScheduleDocument.FILE_EXTENSION)
                    {
                        var form = new FormScheduleEditor(filePath);
                        FormSplashScreen.CloseForm();
                        // Return to menu opens the main window and closes this editor; the main
                        // window then keeps the program running.
                        var context = new ApplicationContext(form);
                        // When no main view is open, FirstOrDefault gives null, so the editor
                        // stays the main form and Run ends with it.
                        form.FormClosing += (s, e) => context.MainForm = Application.OpenForms.OfType<New_main_view>().FirstOrDefault() ?? (Form)form;
                        Application.Run(context);
                    }
                    else
                    {
                        FormSplashScreen.CloseForm();
                        MessageBox.Show(
                            language == Language.Spanish ? "No se puede abrir este tipo de archivos" : "File not supported",
                            "Scredule", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

            }
            else
            {
                FormSplashScreen.CloseForm();
                Application.Run(new New_main_view());
            }
        }

       
    }
}
