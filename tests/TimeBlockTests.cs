/*
 * Exercises the time arithmetic behind schedules. Blocks chain on from a start time using a
 * default or a given length, and the last block is cut off at 23:59. Rows map to blocks through
 * each block's row span. Time values wrap past midnight when added, format in 24- and 12-hour
 * styles, and reject out-of-range hours and minutes.
 */
using System;
using System.Linq;
using LAYER_DATES;
using Xunit;

namespace EasyTime.Tests
{
    public class TimeBlockTests
    {
        [Fact]
        public void BlocksChainFromTheStartTime()
        {
            var list = new TimeBlockList(new Time(7, 30), new Time(0, 45));
            Assert.Null(list.FirstItem);
            Assert.True(list.AddBlock());
            // 07:30 plus the default 0:45 gives 08:15, and the next block runs 1:00 from there to
            // 09:15.
            Assert.True(list.AddBlock(new Time(1, 0)));
            Assert.Equal("07:30 - 08:15", list.FirstItem.ToString(TimeFormat.Hours24));
            Assert.Equal("08:15 - 09:15", list.LastItem.ToString(TimeFormat.Hours24));
            Assert.Equal(new Time(1, 0), list.LastItem.Timespan);

            list.RemoveBlock(0);
            Assert.Equal(1, list.Count);
            // Removing block 0 leaves the second block keeping its own start, 08:15, rather than
            // moving it back to 07:30.
            Assert.Equal(new Time(8, 15), list[0].StartTime);
        }

        [Fact]
        public void LastBlockStopsAtMidnight()
        {
            var list = new TimeBlockList(new Time(21, 30), new Time(1, 0));
            Assert.True(list.AddBlock());
            // 21:30 + 1:00 is 22:30, and 22:30 + 1:45 would pass midnight, so the block stops at
            // 23:59.
            Assert.True(list.AddBlock(new Time(1, 45)));
            Assert.Equal(new Time(23, 59), list.LastItem.EndTime);
            // A list already ending at 23:59 refuses another block, and the count stays 2.
            Assert.False(list.AddBlock());
            Assert.Equal(2, list.Count);

            var evening = new TimeBlockList(new Time(19, 0), new Time(3, 0));
            evening.AddBlock();
            // 19:00 + 3:00 is 22:00, and the next block, which would end at 01:00, is clipped and
            // still added, so AddBlock returns true.
            Assert.True(evening.AddBlock());
            Assert.Equal(new Time(23, 59), evening.LastItem.EndTime);
        }

        [Fact]
        public void RowsMapToTheirBlocks()
        {
            var list = new TimeBlockList(new Time(7, 0), new Time(1, 0));
            list.AddBlock();
            list.AddBlock();
            list.AddBlock();
            list.SetBlockRowSpan(0, 2);
            list.SetBlockRowSpan(2, 3);
            // A span of 0 leaves block 1 at one row, so the rows are 0-1 for block 0, 2 for block
            // 1, 3-5 for block 2 and 6 for no block.
            list.SetBlockRowSpan(1, 0);

            Assert.Equal(1, list[1].RowSpan);
            Assert.Equal(new[] { 0, 0, 1, 2, 2, 2, -1 }, new[] { 0, 1, 2, 3, 4, 5, 6 }.Select(list.GetTimeBlockIndexAt));
            // Row 4 is the second row of block 2, which starts at row 3, so its index inside the
            // block is 4-3 = 1.
            Assert.Equal(1, list.GetRowIndexInsideBlock(4));
            Assert.Equal(-1, list.GetRowIndexInsideBlock(6));
            Assert.Equal(3, list.GetTimeBlockStartRow(4));
            Assert.Equal(5, list.GetTimeBlockLastRow(4));
            Assert.Same(list[2], list.GetTimeBlockAt(5));
            Assert.Null(list.GetTimeBlockAt(6));
        }

        [Fact]
        public void TimesAddAndFormat()
        {
            // 23:30 + 2:45 is 26:15, which wraps to 02:15.
            Assert.Equal(new Time(2, 15), new Time(23, 30) + new Time(2, 45));
            Assert.Equal("01:05PM", new Time(13, 5).To12HoursFormat());
            // Noon formats as 12:00PM, not 00:00PM.
            Assert.Equal("12:00PM", new Time(12, 0).To12HoursFormat());
            Assert.Equal("07:05", new Time(7, 5).ToString());
            Assert.Equal("01:00PM - 02:30PM", new TimeBlock(new Time(13, 0), new Time(14, 30)).ToString(TimeFormat.Hours12));
            Assert.Equal(new Time(7, 30), Time.Parse("07:30"));
            Assert.Throws<ArgumentOutOfRangeException>(() => new Time(24, 0));
            Assert.Throws<ArgumentOutOfRangeException>(() => new Time(10, 60));
        }
    }
}
