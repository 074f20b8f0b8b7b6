using LAYER_PRESENTATION.Properties;
using System;
using System.Windows.Forms;

namespace LAYER_PRESENTATION
{
    public partial class DialogEditTimeBlock : Form
    {
        public DialogEditTimeBlock()
        {
            InitializeComponent();
        }

        private void btn_Accept_Click(object sender, EventArgs e)
        {
            // Only the time of day counts; the dialog stays open until the end is after the start.
            if (timePick_endTime.Value.TimeOfDay > timePick_startTime.Value.TimeOfDay)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show(Resources.str_end_time_greater_msg);
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
