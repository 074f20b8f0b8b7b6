using System;
using System.Windows.Forms;
using LAYER_PRESENTATION;
using Xunit;

namespace EasyTime.Tests
{
    public class DialogTests
    {
        [Fact]
        public void TimeBlockEndMustBeAfterStart()
        {
            using (var dialog = new DialogEditTimeBlock())
            {
                dialog.Show();
                dialog.timePick_startTime.Text = "09:00";
                dialog.timePick_endTime.Text = "08:30";

                var texts = Ui.AnsweringBoxes(DialogResult.OK, () => Ui.Click(dialog, "btn_Accept"));

                Assert.Equal(new[] { Ui.Text("str_end_time_greater_msg") }, texts);
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
                Assert.True(dialog.Visible);

                dialog.timePick_endTime.Text = "09:50";
                Assert.Empty(Ui.AnsweringBoxes(DialogResult.OK, () => Ui.Click(dialog, "btn_Accept")));
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
        }

        [Fact]
        public void ReplaceGivesOk()
        {
            using (var dialog = new DialogSubjectBlockReplacement { label_OldBlock = { Text = "Math" }, label_NewBlock = { Text = "Art" } })
            {
                dialog.Show();
                Ui.Click(dialog, "btn_Replace");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
        }

        [Fact]
        public void HelpMovesThroughPictures()
        {
            using (var help = new Help_View())
            {
                help.Show();
                var picture = Ui.Find<PictureBox>(help, "pictureBox_help");
                var page = Ui.Find<Label>(help, "label_PageNumber");
                var first = picture.Image;
                Assert.Equal("1 / 6", page.Text);
                Assert.False(Ui.Find<Button>(help, "btn_Previous").Enabled);

                for (int i = 0; i < 6; i++)
                    Ui.Click(help, "btn_Next");
                Assert.Equal("6 / 6", page.Text);
                Assert.False(Ui.Find<Button>(help, "btn_Next").Enabled);

                for (int i = 0; i < 5; i++)
                    Ui.Click(help, "btn_Previous");
                Assert.Equal("1 / 6", page.Text);
                Assert.Same(first, picture.Image);
                help.Close();
            }
        }
    }
}
