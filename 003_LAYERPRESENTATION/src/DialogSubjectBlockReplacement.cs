/*
 * Modal confirmation dialog whose buttons only set DialogResult and close, so the caller reads OK
 * or Cancel from ShowDialog.
 */
using System;
using System.Windows.Forms;

namespace LAYER_PRESENTATION
{
    public partial class DialogSubjectBlockReplacement : Form
    {
        public DialogSubjectBlockReplacement()
        {
            InitializeComponent();
        }

        private void btn_Replace_Click(object sender, EventArgs e)
        {
            // OK marks the replacement as confirmed.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
