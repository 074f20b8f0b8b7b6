using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Management;
using System.Security.Principal;

namespace LAYER_DATES
{
    public static class Util
    {
        public static bool CompareStringIgnoreAll(string s1, string s2)
        {
            // Trims both and ignores case and accents in the current culture: " Miércoles" equals
            // "miercoles". Null input throws.
            return string.Compare(s1.Trim(), s2.Trim(), System.Globalization.CultureInfo.CurrentCulture, System.Globalization.CompareOptions.IgnoreCase | System.Globalization.CompareOptions.IgnoreNonSpace) == 0;
        }
        /// <summary>
        /// Adjusts an image's brightness
        /// </summary>
        /// <param name="image">The image to adjust</param>
        /// <param name="brightness">The brightness level</param>
        /// <returns>A new Bitmap that has been adjusted accordingly</returns>
        public static Bitmap AdjustBrightness(this Bitmap image, float brightness)
        {
            // Scales R, G and B by brightness and leaves alpha: 1 keeps the image, 0.5 halves each
            // channel, 0 gives black.
            ColorMatrix colorMatrix = new ColorMatrix( new[]
                    {
                      new[] {brightness, 0, 0, 0, 0},
                      new[] {0, brightness, 0, 0, 0},
                      new[] {0, 0, brightness, 0, 0},
                      new[] {0, 0, 0, 1f, 0},
                      new float[] {0, 0, 0, 0, 1}
                    });
            using ImageAttributes imgAttr = new ImageAttributes();
            imgAttr.SetColorMatrix(colorMatrix);
            // The three points are the upper-left, upper-right and lower-left corners, so the
            // image is drawn at its original size.
            Point[] points =
			{
				new Point(0, 0),
				new Point(image.Width, 0),
				new Point(0, image.Height),
			};
            Rectangle rect = new Rectangle(0, 0, image.Width, image.Height);
            // The source bitmap is not changed; the caller owns and disposes the returned one.
            Bitmap target = new Bitmap(image.Width,image.Height);

            using (Graphics g = Graphics.FromImage(target))
            {
                g.DrawImage(image, points, rect, GraphicsUnit.Pixel, imgAttr);
            }
            return target;
        }

        /// <summary>
        /// Gets the foreground color needed for a given background color
        /// <para>
        /// Extracted from https://24ways.org/2010/calculating-color-contrast/
        /// </para>
        /// </summary>
        /// <param name="backgroundColor">Color that wich a foregroung counterpart will be calculated</param>
        /// <returns>Foreground counterpart for the background</returns>
        public static Color GetForeColorForBackground(this Color backgroundColor)
        {
            int contrastThreshold = 105; //Value between 0 (no contrast) and 255 (high contrast)

            // Weighted luma: (0,128,255) gives 104.2, rounded to 104.
            int contrast = Convert.ToInt32((backgroundColor.R * 0.299) + (backgroundColor.G * 0.587) + (backgroundColor.B * 0.114));
            
            // White when luma is 150 or below: 255 - 104 = 151 ≥ 105 gives white; yellow
            // (255,255,0) has luma 226 and gets black.
            if((255 - contrast) >= contrastThreshold)
                return Color.White;
            else return Color.Black;
        }

        /// <summary>
        /// Lerps transition between two float values.
        /// </summary>
        private static float Lerp(float start, float end, float amount)
        {
            var difference = end - start;
            var adjusted = difference * amount;
            // amount 0 returns start and 1 returns end: 0 to 200 at 0.25 gives 50.
            return start + adjusted;
        }


        /// <summary>
        /// Blends two colors channel by channel by the given amount.
        /// </summary>
        public static Color Lerp(this Color colour, Color to, float amount)
        {
            // Interpolate between values to get a smoothly blended transition between the two colors.
            // Extract integer values from color.
            var start_r = colour.R;
            var start_g = colour.G;
            var start_b = colour.B;
            // Extract integer values from color.
            var end_r = to.R;
            var end_g = to.G;
            var end_b = to.B;
            // Get the value between the range for each and convert back to color.
            var r = (Byte)Lerp(start_r, end_r, amount);
            var g = (Byte)Lerp(start_g, end_g, amount);
            var b = (Byte)Lerp(start_b, end_b, amount);

            // The alpha of both inputs is ignored; the result is always opaque.
            return Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// Parse a HTML color code to a Color object
        /// </summary>
        /// <param name="colorCode">Color code to parse (Supports: "#ffffff", "#fff", "white")</param>
        /// <returns>Generated color from value</returns>
        public static Color ParseHTMLColor(string colorCode)
        {
            // Unrecognised text makes the translator throw.
            return ColorTranslator.FromHtml(colorCode);
        }
        /// <summary>
        /// Get a non existent filename by adding a number to it
        /// <para>
        ///     Example.
        ///     Document.pdf exists
        ///     GetAvailableFileName("Document.pdf") will be "Document (1).pdf"
        /// </para>
        /// <para>
        /// or if "Document (1).pdf" exists -> "Document (2).pdf 
        /// </para>
        /// </summary>
        /// <param name="filePathAndName">Full name with path that will be used to generate the unexisting filename</param>
        /// <returns>Available filename, if file does not exist returns same name as input</returns>
        public static string GetAvailableFileName(string filePathAndName)
        {
            FileInfo fileInfo = new FileInfo(filePathAndName);
            string dir = Path.GetDirectoryName(filePathAndName);
            string fileName = Path.GetFileNameWithoutExtension(filePathAndName);
            string completeFileName = Path.GetFileNameWithoutExtension(filePathAndName);
            string extension = Path.GetExtension(filePathAndName);
            // When the file does not exist, the path is rebuilt from its parts with a backslash
            // and returned.
            if (fileInfo.Exists)
            {
                int i = 1;
                do
                {
                    // A trailing "(i)" matching the current counter is stripped first, so if
                    // "Report (1).txt" exists the result is "Report (2).txt", not "Report (1)
                    // (1).txt".
                    int substringIndex = fileName.LastIndexOf(string.Format("({0})", i));
                    if (substringIndex != -1)
                    {
                        fileName = fileName.Remove(substringIndex).TrimEnd();
                    }
                    // Counting starts at 1 and stops at the first name not found on disk.
                    fileInfo = new FileInfo(string.Format("{0}\\{1} ({2}){3}", dir, fileName, i, extension));
                    completeFileName = string.Format("{0} ({1})", fileName, i);
                    i++;
                } while (fileInfo.Exists);
            }
            Console.WriteLine(dir + "\\" + completeFileName + extension);
            return dir + "\\" + completeFileName + extension;
        }

        /// <summary>
        /// Unique ID for the machine
        /// </summary>
        /// <returns>Machine's ID</returns>
        public static string GetMachineUniqueID()
        {
            // SID from the PC
            //Source https://stackoverflow.com/a/28792784
            SecurityIdentifier mechineSID = null;
            try
            {
                DirectoryEntry obDirEntry = new DirectoryEntry(string.Format("WinNT://{0},Computer", Environment.MachineName));
                // Reads the SID of the first local account and keeps its AccountDomainSid, the
                // part shared by local accounts.
                mechineSID = new SecurityIdentifier((Byte[])obDirEntry.Children.Cast<DirectoryEntry>().First().InvokeGet("objectSID"), 0).AccountDomainSid;
            }

            catch { }
            //Source https://stackoverflow.com/a/28792958
            //Stronger than https://stackoverflow.com/a/21539544
            string cpuId = null;
            try
            {
                ManagementObjectSearcher mbs = new ManagementObjectSearcher("SELECT * FROM Win32_processor");
                foreach (ManagementObject _mbs in mbs.Get())
                {
                    // With several processors, the last one's ID is kept; the baseboard loop below
                    // works the same way.
                    cpuId = _mbs["ProcessorID"].ToString();
                }
            }
            catch { }

            string motherBoardId = null;
            try
            {
                ManagementObjectSearcher mbs = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
                foreach (ManagementBaseObject _mbs in mbs.Get())
                {
                    motherBoardId = (string)_mbs["SerialNumber"];
                }
            }
            catch { }
            // Joins the SID without dashes, the processor ID and the baseboard serial with
            // backslashes; a failed lookup leaves its part empty. Key 12 must stay fixed or every
            // identifier changes.
            return Encipher(string.Format("{0}\\{1}\\{2}", mechineSID != null ? mechineSID.ToString().Replace("-", "") : "", cpuId, motherBoardId), 12);
        }

        /// <summary>
        /// Cipher a given character with a given key
        /// </summary>
        /// <param name="ch">Char to cipher</param>
        /// <param name="key">Key to use for ciphering</param>
        /// <returns></returns>
        public static char cipher(char ch, int key)
        {
            if (!char.IsLetter(ch))
            {
                return ch;
            }

            char d = char.IsUpper(ch) ? 'A' : 'a';
            // Shifts letters within their case and wraps: 'Y' with key 12 gives 'K' ((24 + 12) %
            // 26 = 10). Non-letters, digits included, are unchanged.
            return (char)((((ch + key) - d) % 26) + d);
        }
        /// <summary>
        /// Encipher a given string using the Caesar's cipher methodology
        /// </summary>
        /// <param name="input">String to cipher</param>
        /// <param name="key">Key to use for ciphering</param>
        /// <returns></returns>
        public static string Encipher(string input, int key)
        {
            string output = string.Empty;
            
            foreach (char ch in input)
                output += cipher(ch, key);

            return output;
        }

        /// <summary>
        /// Decipher a given input with a given key
        /// </summary>
        /// <param name="input">To decipher</param>
        /// <param name="key">Desired key to use for deciphering</param>
        /// <returns></returns>
        public static string Decipher(string input, int key)
        {
            // Shifting by 26 - key undoes the shift, so key must lie in 0 to 26. Spaces are also
            // removed from the result.
            return Encipher(input, 26 - key).Replace(" ", "");
        }

        private static string GetHardwareIdentifier(string wmiClass, string wmiProperty)
        {
            string result = "";
            System.Management.ManagementClass mc = new System.Management.ManagementClass(wmiClass);
            System.Management.ManagementObjectCollection moc = mc.GetInstances();
            foreach (System.Management.ManagementObject mo in moc)
            {
                // Returns the first instance whose property converts to text; instances whose
                // ToString throws are skipped, and "" means none did.
                if (result == "")
                {
                    try
                    {
                        result = mo[wmiProperty].ToString();
                        break;
                    }
                    catch { }
                }
            }
            return result;
        }
    }
}
