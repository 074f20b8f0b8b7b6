using System.Windows.Forms;

namespace LAYER_PRESENTATION
{
    public partial class FormSplashScreen : Form
    {
        private static FormSplashScreen splashScreen;

        public FormSplashScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the splash on the calling thread and lets it paint at once, so it stays on screen
        /// while the caller goes on working.
        /// </summary>
        public static void ShowSplashScreen()
        {
            splashScreen = new FormSplashScreen();
            splashScreen.Show();
            Application.DoEvents();
        }

        public static void CloseForm()
        {
            if (splashScreen != null)
            {
                splashScreen.Close();
                splashScreen = null;
            }
        }
    }
}
