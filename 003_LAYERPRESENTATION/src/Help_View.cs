/*
 * Pages through six help images with previous and next buttons. ShowPicture is the one place that
 * keeps the image, page label, stored index and button states in step.
 */
using LAYER_PRESENTATION.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LAYER_PRESENTATION
{
    public partial class Help_View : Form
    {
        private readonly Image[] pictures;
        private int pictureIndex;

        public Help_View()
        {
            InitializeComponent();
            pictures = new Image[]
            {
                Resources.Scredule_img1, Resources.Scredule_img2, Resources.Scredule_img3,
                Resources.Scredule_img4, Resources.Scredule_img5, Resources.Scredule_img6
            };
            // Setting page one here also disables Previous at the start.
            ShowPicture(0);
        }

        private void ShowPicture(int index)
        {
            pictureIndex = index;
            pictureBox_help.Image = pictures[index];
            // Shows a 1-based page, so index 2 reads "3 / 6".
            label_PageNumber.Text = (index + 1) + " / " + pictures.Length;
            // Disabling the buttons at either end stops clicks from leaving the array.
            btn_Previous.Enabled = index > 0;
            btn_Next.Enabled = index < pictures.Length - 1;
        }

        private void btn_Previous_Click(object sender, EventArgs e)
        {
            // The guard repeats that bound, so a click can never index past either end.
            if (pictureIndex > 0)
                ShowPicture(pictureIndex - 1);
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            if (pictureIndex < pictures.Length - 1)
                ShowPicture(pictureIndex + 1);
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
