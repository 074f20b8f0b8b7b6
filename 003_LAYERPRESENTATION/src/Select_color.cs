/*
 * Marks which palette swatches are free, then lets the user pick one. On load, the colors already
 * in use come from GroupMethod; each matching swatch gets a "disabled" icon and the not-available
 * tag, and every other swatch gets the available tag. Double-clicking an available swatch stores
 * its color in SelectedColor and closes the form. Double-clicking a used one shows a warning
 * instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LAYER_BUSISNESS;
using LAYER_DATES;

namespace LAYER_PRESENTATION
{
    public partial class Select_color : Form
    {
        /// <summary>
        /// Stored in each swatch's Tag by the load handler and read back by the double-click
        /// handler.
        /// </summary>
        private static int TAG_COLOR_NOT_AVAILABLE = 0;

        private static int TAG_COLOR_AVAILABLE = 1;

        public Color SelectedColor;

        public string colors = "";

        public Select_color()
        {
            InitializeComponent();
        }

        private void Select_color_Load(object sender, EventArgs e)
        {
            var groupMethod = new GroupMethod();

            var usedColors = groupMethod.GetUsedColors();

            foreach (Control control in flowPanel_colorsContainer.Controls)
            {
                if (control is PictureBox)
                {
                    // Compares ARGB integers, so a named color and a FromArgb color with the same
                    // channels count as the same color. A result of -1 means the color is unused.
                    var index = usedColors.FindIndex(element => element == control.BackColor.ToArgb());
                    var color = control.BackColor;
                    if (index != -1)
                    {
                        // Picks the white or dark icon variant so the mark stays visible against
                        // the swatch color.
                        var foreColor = Util.GetForeColorForBackground(color);
                        var isWhite = foreColor == Color.White;

                        (control as PictureBox).Image = isWhite ? Properties.Resources.icon_disabled_white : Properties.Resources.icon_disabled;
                        (control as PictureBox).SizeMode = PictureBoxSizeMode.CenterImage;
                        control.Tag = TAG_COLOR_NOT_AVAILABLE;
                    }
                    else
                    {
                        control.Tag = TAG_COLOR_AVAILABLE;
                    }
                }
            }
        }
        private void btn_close_window_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void colorPanel_DoubleClick(object sender, MouseEventArgs e)
        {
            var swatch = sender as PictureBox;
            // The unboxing cast relies on the load handler having tagged every PictureBox in the
            // container.
            var tag = (int)swatch.Tag;

            if (tag == TAG_COLOR_AVAILABLE)
            {
                // The caller reads SelectedColor after the form closes; it stays Color.Empty if the
                // window closes any other way.
                this.SelectedColor = swatch.BackColor;
                Close();
            } else
            {
                MessageBox.Show(Properties.Resources.str_invalid_color_error_msg, Properties.Resources.str_scredule, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
