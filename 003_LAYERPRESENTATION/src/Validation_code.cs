/*
 * Takes an activation code typed by the user and checks it with ActivationCodeCheck. When the code
 * is accepted, it records the activation through VerificationMethod, opens the main view and hides
 * itself.
 */
using ActivationCheck;
using LAYER_BUSISNESS;
using LAYER_PRESENTATION.Properties;
using System;
using System.Windows.Forms;

namespace LAYER_PRESENTATION
{
    public partial class Validation_code : Form
    {
        public Validation_code()
        {
            InitializeComponent();
        }

        private void btn_activate_Click(object sender, EventArgs e)
        {
            // Trimming means a code made only of spaces counts as empty and stray spaces never
            // reach the check.
            string code = txt_code.Text.Trim();
            if (string.IsNullOrEmpty(code))
            {
                MessageBox.Show(Resources.str_fill_all_blanks, Resources.str_scredule, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (!ActivationCodeCheck.IsAccepted(code))
            {
                MessageBox.Show(Resources.str_activation_error_msg, Resources.str_scredule, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The activation is recorded before the success message, and the main view opens
                // only after both.
                new VerificationMethod().ActivateProduct(193);
                MessageBox.Show(Resources.str_succesful_activation, Resources.str_scredule, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // This window is the one the program runs, so it hides instead of closing.
                new New_main_view().Show();
                Hide();
            }
        }

        /// <summary>
        /// Closes without recording any activation.
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
