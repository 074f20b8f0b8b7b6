/*
 * Builds one shared sample schedule for the document tests, so that saving and loading can be
 * compared field by field against a freshly built copy.
 */
using System.Drawing;
using LAYER_DATES;
using LAYER_DATES.model;

namespace EasyTime.Tests
{
    public static class Samples
    {
        /// <summary>
        /// Two groups, three subjects, Monday, Wednesday and Friday, three time blocks over four
        /// rows (the first spans two) and a break at row 2.
        /// </summary>
        public static ScheduleInstance Schedule()
        {
            // Days holds day numbers, not names: 0, 2 and 4 are Monday, Wednesday and Friday, the
            // same numbering DaysHelper uses.
            var schedule = new ScheduleInstance { Days = new[] { 0, 2, 4 }, Fullscreen = true, WindowLocation = new Point(40, 60) };
            var first = new GroupSet { Id = 1, name = "First", color = Color.Navy.ToArgb() };
            var second = new GroupSet { Id = 2, name = "Second", color = Color.Yellow.ToArgb() };
            schedule.GroupList.AddRange(new[] { first, second });
            // GroupId and CustomGroupSet point at the same group on purpose; the loaded copy is
            // checked through CustomGroupSet.name.
            schedule.SubjectList.Add(new PeriodSet { Id = 10, name = "Math", GroupId = 1, CustomGroupSet = first });
            schedule.SubjectList.Add(new PeriodSet { Id = 11, name = "History", GroupId = 1, CustomGroupSet = first });
            schedule.SubjectList.Add(new PeriodSet { Id = 20, name = "Art", GroupId = 2, CustomGroupSet = second });
            schedule.SpecialRows.Add(new SpecialRow(2, "Break"));
            // Blocks chain from 07:00 with a default length of 1:00. The three adds give
            // 07:00-08:00, 08:00-08:30 (the explicit 0:30) and 08:30-09:30.
            schedule.TimeBlockList = new TimeBlockList(new Time(7, 0), new Time(1, 0));
            schedule.TimeBlockList.AddBlock();
            schedule.TimeBlockList.AddBlock(new Time(0, 30));
            schedule.TimeBlockList.AddBlock();
            // Block 0 spans two rows, so the three blocks cover four rows (2+1+1).
            schedule.TimeBlockList.SetBlockRowSpan(0, 2);
            // Twelve cells fill four rows across three days; 10, 11 and 20 are subject Ids from
            // SubjectList, and 0 matches no subject.
            schedule.TableData = new[] { 10, 0, 20, 11, 10, 0, 0, 0, 0, 0, 20, 11 };
            return schedule;
        }
    }
}
