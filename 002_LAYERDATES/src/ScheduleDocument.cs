/*
 * Saves and loads a schedule as XML passed through a one-to-one character substitution. create
 * turns a ScheduleInstance into a scredule-schedule root whose attributes hold the version and
 * timing, with child elements for window state, groups, subjects, days, special rows, time blocks
 * and table data; the text is then encoded and written. Load decodes and parses the file, reads
 * versionCode and hands the root to the version 1 reader. That reader rebuilds the instance in the
 * order groups, subjects, days, rows, blocks, table data. The writer and reader must agree on
 * element names and list formats.
 */
using System;
using System.Linq;
using LAYER_DATES.model;
using System.Drawing;
using System.Xml.Linq;
using System.IO;

namespace LAYER_DATES
{
    public static class ScheduleDocument
    {
        /// <summary>
        /// Written into each file's versionCode; Load accepts only "1", so raising this without a
        /// matching reader makes Load return null for new files.
        /// </summary>
        public static int CURRENT_VERSION_CODE = 1;
        public static string FILE_EXTENSION_NAME = "scredule";
        /// <summary>
        /// Built from FILE_EXTENSION_NAME when the type initializes; reassigning the name later
        /// does not update it.
        /// </summary>
        public static string FILE_EXTENSION = "." + FILE_EXTENSION_NAME;

        /// <summary>
        /// Each character here is swapped for the character at the same position in
        /// codeCharacterSet. Characters not listed, such as ':', ',', '[' and ']', are kept as they
        /// are. Changing the order or contents of either set changes how existing files decode.
        /// </summary>
        private static string baseCharacterSet = "/<>=\"' ABCDEFGHIJKLMNOPQRSTUVWXYZÁÉÍÓÚabcdefghijklmnopqrstuvwxyzáéíóú1234567890._-";
        private static string codeCharacterSet = "◊ꜟ▭ᶦᶩᶿᶴᶝᴦᴨךלאևçĵɇɁɂȹȦʅʋʫʞˢ̝̞́џқώ€₠℞℥↷⍁⍂⍉⍰⍬⍽⏢⎲⏺⏹②║┼▌▶◐☒▩§юӿ֪֭˿ˀīĭįĨƔƕơƽȣȽʶΔωϤɶɱΞЇϷϧξ";

        /// <summary>
        /// Creates a scredule file with the given data structure
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="filePath"></param>
        /// <param name="scheduleData"></param>
        /// <returns></returns>
        public static bool create(string fileName, string filePath, ScheduleInstance scheduleData)
        {
            XDocument xmlDocument = new XDocument();
            // Times are written through Time.ToString, the zero-padded 24-hour form such as
            // "07:00", which the loader reads back with Time.Parse.
            XElement scredule_schedule = new XElement("scredule-schedule",
                new XAttribute("versionCode", CURRENT_VERSION_CODE),
                new XAttribute("scheduleStartTime", scheduleData.TimeBlockList.ScheduleStartTime),
                new XAttribute("defaultPeriodInterval", scheduleData.TimeBlockList.DefaultPeriodInterval));
            // Location is stored as two integer attributes and the fullscreen flag as a boolean,
            // read back with int.Parse and bool.Parse.
            XElement window_properties = new XElement("window-properties", new XAttribute("xPosition", scheduleData.WindowLocation.X), new XAttribute("yPosition", scheduleData.WindowLocation.Y), new XAttribute("isFullscreen", scheduleData.Fullscreen));

            scredule_schedule.Add(window_properties);
            
            //GroupSet
            XElement groupSet = new XElement("groups");
            foreach (GroupSet group in scheduleData.GroupList)
            {
                XElement currentElement = new XElement("group",
                new XAttribute("id", group.Id),
                new XAttribute("name", group.name),
                new XAttribute("color", group.color));
                groupSet.Add(currentElement);
            }
            scredule_schedule.Add(groupSet);

            //SubjectSet
            XElement subjectList = new XElement("subjects");
            // Only the subject's GroupId is written; the group object itself is rebuilt on load by
            // matching this id.
            foreach (PeriodSet subject in scheduleData.SubjectList)
            {
                XElement currentElement = new XElement("subject",
                new XAttribute("id", subject.Id),
                new XAttribute("name", subject.name),
                new XAttribute("groupId", subject.GroupId));
                subjectList.Add(currentElement);
            }
            scredule_schedule.Add(subjectList);

            //Days
            XElement daysElement = new XElement("days", "[" + string.Join(",", scheduleData.Days) + "]");
            scredule_schedule.Add(daysElement);

            //Special Rows
            XElement specialRowsElement = new XElement("special-rows");
            foreach (SpecialRow specialRow in scheduleData.SpecialRows)
            {
                XElement currentElement = new XElement("special-row",
                new XAttribute("rowIndex", specialRow.RowIndex),
                new XAttribute("label", specialRow.Label));
                specialRowsElement.Add(currentElement);
            }
            scredule_schedule.Add(specialRowsElement);

            //TimeBlocks
            XElement timeBlocksElement = new XElement("time-blocks");
            foreach (TimeBlock timeBlock in scheduleData.TimeBlockList.Items)
            {
                XElement currentElement = new XElement("time-block",
                new XAttribute("startTime", timeBlock.StartTime),
                new XAttribute("endTime", timeBlock.EndTime),
                new XAttribute("rowSpan", timeBlock.RowSpan));
                timeBlocksElement.Add(currentElement);
            }
            scredule_schedule.Add(timeBlocksElement);
            
            //Table Data
            XElement tableDataElement = new XElement("table-data", "[" + string.Join(", ", scheduleData.TableData) + "]");
            scredule_schedule.Add(tableDataElement);

            xmlDocument.Add(scredule_schedule);

            string fileContent = xmlDocument.ToString();
            // Folder and name are joined with a backslash, and the encoded text replaces any
            // existing file of that name.
            File.WriteAllText(filePath + "\\" + fileName, encodeText(fileContent));

            return false;
        }

        public static bool create(string fileName, ScheduleInstance scheduleData)
        {
            // Resolves a relative path against the current directory, splits it into folder and
            // name, then delegates.
            return create(Path.GetFileName(fileName), Path.GetDirectoryName(Path.GetFullPath(fileName)), scheduleData);
        }

        /// <summary>
        /// Extracts the information inside a .scredule file inside a ScheduleInstance
        /// </summary>
        /// <param name="filePath">File to load</param>
        /// <returns>Instance with the contained data in the document</returns>
        public static ScheduleInstance Load(string filePath)
        {
            ScheduleInstance scheduleData = null;

            // Decoding must come before parsing because the stored markup characters are
            // substituted. A missing or malformed file throws from File.ReadAllText or
            // XDocument.Parse.
            var document = XDocument.Parse(decodeText(File.ReadAllText(filePath))).Root;
            // A root without versionCode makes Attribute return null and .Value throw; any version
            // other than "1" returns null to the caller.
            if (document.Attribute("versionCode").Value == "1")//Version 1 schedule file
                scheduleData = Load_Version1(filePath, document);
            else return null;
            return scheduleData;
        }

        /// <summary>
        /// Loads a schedule document with the version 1 format
        /// </summary>
        /// <param name="filePath">File to load</param>
        /// <returns>New instance</returns>
        private static ScheduleInstance Load_Version1(string filePath, XElement document)
        {
            ScheduleInstance scheduleData = new ScheduleInstance();
            // FileName keeps the path exactly as it was passed to Load.
            scheduleData.FileName = filePath;

            //Window properties
            XElement window_properties = document.Element("window-properties");
            scheduleData.WindowLocation = new Point(int.Parse(window_properties.Attribute("xPosition").Value), int.Parse(window_properties.Attribute("yPosition").Value));
            scheduleData.Fullscreen = bool.Parse(window_properties.Attribute("isFullscreen").Value);

            //GroupSet
            XElement groupsNode = document.Element("groups");
            // Descendants returns every element below groups; since group elements carry only
            // attributes, each group is visited once. An absent id or color throws on the int
            // cast, while an absent name gives null.
            foreach (XElement groupNode in groupsNode.Descendants())
            {
                scheduleData.GroupList.Add(new GroupSet()
                {
                    Id = (int)groupNode.Attribute("id"),
                    name = (string)groupNode.Attribute("name"),
                    color = (int)groupNode.Attribute("color"),
                });
            }

            //PeriodSet
            XElement subjectsNode = document.Element("subjects");
            // Groups must already be loaded: Find looks up the subject's groupId in GroupList and
            // leaves CustomGroupSet null when no group matches.
            foreach (XElement subjectNode in subjectsNode.Descendants())
            {
                scheduleData.SubjectList.Add(new PeriodSet()
                {
                    Id = (int)subjectNode.Attribute("id"),
                    name = (string)subjectNode.Attribute("name"),
                    GroupId = (int)subjectNode.Attribute("groupId"),
                    CustomGroupSet = scheduleData.GroupList.Find(e => e.Id == (int)subjectNode.Attribute("groupId"))
                });
            }

            //Days
            string days =  document.Element("days").Value;
            // Substring drops the surrounding brackets, spaces are removed and empty pieces
            // skipped, so "[]" becomes an empty array. The Days setter then sorts, removes
            // duplicates and keeps only 0 to 6.
            scheduleData.Days = days.Substring(1, days.Length-2).Replace(" ", "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();

            //Special Rows
            XElement specialRowsNode = document.Element("special-rows");
            foreach (XElement specialRowNode in specialRowsNode.Descendants())
            {
                scheduleData.SpecialRows.Add(new SpecialRow((int)specialRowNode.Attribute("rowIndex"), (string)specialRowNode.Attribute("label")));
            }

            //TimeBlockList
            TimeBlockList timeBlockList = new TimeBlockList(Time.Parse(document.Attribute("scheduleStartTime").Value), Time.Parse(document.Attribute("defaultPeriodInterval").Value));
            XElement timeBlocksNode = document.Element("time-blocks");
            foreach (XElement timeBlockNode in timeBlocksNode.Descendants())
            {
                // Each time goes through DateTime.Parse, and only its hour and minute are kept.
                TimeBlock currentTimeBlock = new TimeBlock(Time.Parse(DateTime.Parse(timeBlockNode.Attribute("startTime").Value)), Time.Parse(DateTime.Parse(timeBlockNode.Attribute("endTime").Value)));
                // The RowSpan setter turns zero or negative values into 1.
                currentTimeBlock.RowSpan = (int)timeBlockNode.Attribute("rowSpan");
                // This overload appends the block as read, without chaining it to the previous end
                // time.
                timeBlockList.AddBlock(currentTimeBlock);
            }
            scheduleData.TimeBlockList = timeBlockList;

            //Period configuration data
            string tableData =  document.Element("table-data").Value;
            // Uses the same bracketed list parsing as Days, but the values are kept unfiltered and
            // in file order.
            scheduleData.TableData = tableData.Substring(1, tableData.Length-2).Replace(" ", "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
            return scheduleData;
        }

        /// <summary>
        /// Uses the defined base and code characters sets to encode any given text
        /// </summary>
        /// <param name="text">String to encode</param>
        /// <returns>Encoded text</returns>
        private static string encodeText(string text)
        {
            string encodedString = "";

            for (int i = 0; i < text.Length; i++)
            {
                // The lookup is by position: a character at index n of baseCharacterSet is
                // replaced by index n of codeCharacterSet.
                int index = baseCharacterSet.IndexOf(text[i]);
                if (index != -1)
                    encodedString += codeCharacterSet[index];
                else
                    encodedString += text[i];
            }

            // XDocument.ToString indents with line breaks; dropping "\r\n" after encoding leaves a
            // single line, and the parser does not need that whitespace between elements.
            return encodedString.Replace("\r\n", "");
        }

        /// <summary>
        /// Uses the defined base and code characters sets to decode any given encoded text
        /// </summary>
        /// <param name="text">Encoded string</param>
        /// <returns>Decoded text</returns>
        private static string decodeText(string text)
        {
            string decodedString = "";

            for (int i = 0; i < text.Length; i++)
            {
                // This is the reverse lookup: a character found in codeCharacterSet becomes the
                // base character at the same index, and any other character is copied unchanged.
                int index = codeCharacterSet.IndexOf(text[i]);
                if (index != -1)
                    decodedString += baseCharacterSet[index];
                else
                    decodedString += text[i];
            }
            return decodedString;
        }
    }
}
