/*
 * Modal dialog asking whether to open something in the same window or a new one. The choice is
 * exposed through OpeningPreference. If the checkbox is ticked, the choice is also stored as the
 * enum's integer through SchConfigMethod.EditConfig under Interface_Settings.NewScheduleOpenin.
 * Cancel and the close button only set DialogResult.Cancel and leave the preference as it was.
 */
using LAYER_BUSISNESS;
using LAYER_PRESENTATION.Properties;
using System;
using System.Windows.Forms;

namespace LAYER_PRESENTATION
{
    public partial class DialogOpenFilePreferences : Form
    {
        /// <summary>
        /// Starts as SAME_WINDOW, so a cancelled dialog still reports SAME_WINDOW unless an earlier
        /// click changed it.
        /// </summary>
        OpeningPreferences openingPreferences = OpeningPreferences.SAME_WINDOW;

        internal OpeningPreferences OpeningPreference { get => openingPreferences; }
        internal string DialogTitle { get; set; }

        public DialogOpenFilePreferences()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DialogTitle must be set before the form loads. If it is null, the designer's title is
        /// kept.
        /// </summary>
        private void DialogOpenFilePreferences_Load(object sender, EventArgs e)
        {
            if (DialogTitle != null)
            {
                label_FormTitle.Text = DialogTitle;
            }

            toolTip.SetToolTip(btn_Close, "Close and cancel");
        }

        private void btn_thisWindow_Click(object sender, EventArgs e)
        {
            openingPreferences = OpeningPreferences.SAME_WINDOW;
            DialogResult = DialogResult.OK;

            // Saving happens only when the box is ticked. The choice is returned through
            // OpeningPreference either way.
            if (check_ShowDialog.Checked)
            {
                //Save prefference
                new SchConfigMethod().EditConfig(1, Interface_Settings.NewScheduleOpenin, ((int)OpeningPreferences.SAME_WINDOW).ToString());
            }

            Close();
        }

        private void btn_anotherWindow_Click(object sender, EventArgs e)
        {
            openingPreferences = OpeningPreferences.NEW_WINDOW;
            // DialogResult is set before Close so the caller's ShowDialog returns OK.
            DialogResult = DialogResult.OK;

            if (check_ShowDialog.Checked)
            {
                //Save prefference
                new SchConfigMethod().EditConfig(1, Interface_Settings.NewScheduleOpenin, ((int)OpeningPreferences.NEW_WINDOW).ToString());
            }
            Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Behaves exactly like Cancel and gives the caller the same result.
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
