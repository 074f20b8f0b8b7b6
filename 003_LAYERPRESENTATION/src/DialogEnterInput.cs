/*
 * Modal prompt for a single line of text (designer limit of 30 characters) that closes with OK
 * only when the text is not blank. The entered text stays in the internal txtBx_input for the
 * caller.
 */
using LAYER_PRESENTATION.Properties;
using System;
using System.Windows.Forms;

namespace LAYER_PRESENTATION
{
    public partial class DialogEnterInput : Form
    {
        public DialogEnterInput()
        {
            InitializeComponent();
        }

        private void btn_Accept_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty, so the dialog stays open and shows a message
            // instead.
            if (!string.IsNullOrWhiteSpace(txtBx_input.Text))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show(Resources.str_fill_all_blanks);
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The form is borderless, so any change to Text is mirrored into the custom title label.
        /// </summary>
        private void DialogEnterInput_TextChanged(object sender, EventArgs e)
        {
            label_FormTitle.Text = Text;
        }
    }
}
