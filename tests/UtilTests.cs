/*
 * Checks the standalone helpers: day names and numbers in English and Spanish, picking an unused
 * file name, choosing text colour for a background, blending and parsing colours, and dimming a
 * bitmap.
 */
using System;
using System.Drawing;
using System.IO;
using LAYER_DATES;
using Xunit;

namespace EasyTime.Tests
{
    public class UtilTests
    {
        [Fact]
        public void DayNamesInBothLanguages()
        {
            Assert.Equal("Miércoles", DaysHelper.GetDayName(2, Language.Spanish));
            Assert.Equal("Sunday", DaysHelper.GetDayName(6));
            Assert.Equal(4, DaysHelper.GetDayNumber("Viernes", Language.Spanish));
            // Numbers 4, 0 and 4 give Monday then Friday: the list comes back sorted and without
            // the repeat.
            Assert.Equal(new[] { "Monday", "Friday" }, DaysHelper.GetDayNames(new[] { 4, 0, 4 }));
            Assert.Throws<ArgumentException>(() => DaysHelper.GetDayName(7));
            Assert.Throws<ArgumentException>(() => DaysHelper.GetDayNumber("Friday", Language.Spanish));
        }

        [Fact]
        public void FreeFileNameCountsUp()
        {
            string folder = TestDatabase.Fresh();
            string report = Path.Combine(folder, "Report.pdf");
            // The expected path is joined with a backslash, so this check holds for Windows path
            // separators.
            Assert.Equal(folder + "\\Report.pdf", Util.GetAvailableFileName(report));
            File.WriteAllText(report, "");
            File.WriteAllText(Path.Combine(folder, "Report (1).pdf"), "");
            // Report.pdf and Report (1).pdf both exist, so counting goes on to (2).
            Assert.Equal(folder + "\\Report (2).pdf", Util.GetAvailableFileName(report));
        }

        [Fact]
        public void ColoursForBackgrounds()
        {
            Assert.Equal(Color.White, Color.FromArgb(0, 128, 255).GetForeColorForBackground());
            Assert.Equal(Color.Black, Color.Yellow.GetForeColorForBackground());
            // A factor of 0.25 moves each channel a quarter of the way: 0→200 gives 50, 200→0
            // gives 150, and 100→0 gives 75.
            Assert.Equal(Color.FromArgb(50, 150, 75), Color.FromArgb(0, 200, 100).Lerp(Color.FromArgb(200, 0, 0), 0.25f));
            // "#fff" is the short form of white and is compared through ToArgb so that only the
            // channel values count.
            Assert.Equal(Color.White.ToArgb(), Util.ParseHTMLColor("#fff").ToArgb());
            Assert.Equal(Color.FromArgb(0x3B, 0x44, 0x4B), Util.ParseHTMLColor("#3B444B"));

            using (var image = new Bitmap(2, 2))
            {
                image.SetPixel(0, 0, Color.FromArgb(200, 100, 50));
                // A factor of 0.5 halves each channel of the pixel: 200,100,50 becomes 100,50,25.
                using (Bitmap darker = image.AdjustBrightness(0.5f))
                    Assert.Equal(Color.FromArgb(100, 50, 25).ToArgb(), darker.GetPixel(0, 0).ToArgb());
            }
        }
    }
}
