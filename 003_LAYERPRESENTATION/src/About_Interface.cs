/*
 * Shows a borderless About dialog whose only behavior is closing from its custom top-bar button.
 */
using System;
using System.Windows.Forms;

namespace LAYER_PRESENTATION
{
    public partial class About_Interface : Form
    {
        public About_Interface()
        {
            InitializeComponent();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            // Closes the form whether it was shown modally or modeless.
            Close();
        }
    }
}
