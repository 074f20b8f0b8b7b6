/*
 * Saves the sample schedule with ScheduleDocument.create and reads it back with Load, comparing
 * every part: groups, subjects and their group links, days, special rows, time blocks and their
 * spans, table cells and window state. The other tests cover the empty-array edge case and the
 * version check, which makes Load return null for a file written under a different version code.
 */
using System.IO;
using System.Linq;
using LAYER_DATES;
using Xunit;

namespace EasyTime.Tests
{
    public class ScheduleDocumentTests
    {
        [Fact]
        public void SavedScheduleLoadsBack()
        {
            string path = Path.Combine(TestDatabase.Fresh(), "week" + ScheduleDocument.FILE_EXTENSION);
            ScheduleDocument.create(path, Samples.Schedule());
            // The saved text contains no '<', so the file is not written as XML markup.
            Assert.DoesNotContain("<", File.ReadAllText(path));

            ScheduleInstance loaded = ScheduleDocument.Load(path);

            // Load records the path it read from in FileName.
            Assert.Equal(path, loaded.FileName);
            Assert.Equal(new[] { "First", "Second" }, loaded.GroupList.Select(g => g.name));
            Assert.Equal(System.Drawing.Color.Yellow.ToArgb(), loaded.GroupList[1].color);
            Assert.Equal(new[] { "Math", "History", "Art" }, loaded.SubjectList.Select(s => s.name));
            Assert.Equal("Second", loaded.SubjectList[2].CustomGroupSet.name);
            Assert.Equal(new[] { 0, 2, 4 }, loaded.Days);
            Assert.Equal("Break", loaded.SpecialRows.Single(r => r.RowIndex == 2).Label);
            Assert.Equal(new[] { "07:00 - 08:00", "08:00 - 08:30", "08:30 - 09:30" }, loaded.TimeBlockList.Items.Select(b => b.ToString(TimeFormat.Hours24)));
            Assert.Equal(new[] { 2, 1, 1 }, loaded.TimeBlockList.Items.Select(b => b.RowSpan));
            Assert.Equal(new Time(1, 0), loaded.TimeBlockList.DefaultPeriodInterval);
            // The sample is rebuilt rather than reused, so the cells are compared against an
            // untouched copy.
            Assert.Equal(Samples.Schedule().TableData, loaded.TableData);
            Assert.True(loaded.Fullscreen);
            Assert.Equal(new System.Drawing.Point(40, 60), loaded.WindowLocation);
        }

        [Fact]
        public void ScheduleWithNoDaysLoadsBack()
        {
            string path = Path.Combine(TestDatabase.Fresh(), "empty" + ScheduleDocument.FILE_EXTENSION);
            ScheduleInstance schedule = Samples.Schedule();
            // Zero days and zero cells must round-trip as empty arrays, not as missing values.
            schedule.Days = new int[0];
            schedule.TableData = new int[0];
            ScheduleDocument.create(path, schedule);

            ScheduleInstance loaded = ScheduleDocument.Load(path);

            Assert.Empty(loaded.Days);
            Assert.Empty(loaded.TableData);
        }

        [Fact]
        public void UnknownVersionLoadsAsNull()
        {
            string path = Path.Combine(TestDatabase.Fresh(), "future" + ScheduleDocument.FILE_EXTENSION);
            ScheduleDocument.create(path, Samples.Schedule());
            // CURRENT_VERSION_CODE is a static field shared by every test, so it is set back to 1
            // in finally even if the save throws.
            ScheduleDocument.CURRENT_VERSION_CODE = 2;
            try
            {
                ScheduleDocument.create(path, Samples.Schedule());
            }
            finally
            {
                ScheduleDocument.CURRENT_VERSION_CODE = 1;
            }
            // The file was written with code 2 but is read while the code is 1, so Load returns
            // null instead of a schedule.
            Assert.Null(ScheduleDocument.Load(path));
        }
    }
}
