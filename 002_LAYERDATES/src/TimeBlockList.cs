using System;
using System.Collections.Generic;
using System.Linq;

namespace LAYER_DATES
{
    /// <summary>
    /// Class for managing TimeBlocks in various ways
    /// </summary>
    public class TimeBlockList
    {
        /// <summary>
        /// Blocks are kept in order and occupy consecutive grid rows, each taking RowSpan rows.
        /// </summary>
        private List<TimeBlock> items;
        public List<TimeBlock> Items { get { return items; } }

        public int Count { get { return items.Count; } }
        public int LastIndex { get { return Count - 1; } }

        /// <summary>
        /// Get the first TimeBlock, if no exist returns null
        /// </summary>
        public TimeBlock FirstItem
        {
            get
            {
                if (Count > 0)
                    return items[0];
                else return null;
            }
        }

        /// <summary>
        /// Get the last TimeBlock, if no exist returns null
        /// </summary>
        public TimeBlock LastItem
        {
            get
            {
                if (Count > 0)
                    return items[LastIndex];
                else return null; 
            }
        }

        /// <summary>
        /// Indexer and Get throw ArgumentOutOfRangeException outside 0 to LastIndex.
        /// </summary>
        public TimeBlock this[int i]
        {
            get { return items[i]; }
        }

        /// <summary>
        /// Automatically created when TimeBlockList is Created. Sets the initial start time for the schedule
        /// </summary>
        public Time ScheduleStartTime { get; set; } = new Time(7, 00);
        /// <summary>
        /// Interval to be used whenever a new TimeBlock on the schedule is created. If not changed, it will have a minimum of one hour.
        /// </summary>
        public Time DefaultPeriodInterval { get; set; } = new Time(1, 00);

        /// <summary>
        /// Create a TimeBlockList, takes Default period interval for next blocks
        /// </summary>
        /// <param name="scheduleStartTime">Schedule is to start</param>
        /// <param name="defaultPeriodInterval">First block span interval to automatically build default blocks with</param>
        public TimeBlockList(Time scheduleStartTime, Time defaultPeriodInterval)
        {
            // The list starts empty; the first AddBlock() starts at scheduleStartTime.
            ScheduleStartTime = scheduleStartTime;
            DefaultPeriodInterval = defaultPeriodInterval;
            items = new List<TimeBlock>();
        }

        /// <summary>
        /// Adds a block to the last registered block.
        /// <para>Default minute interval: 00:60</para>
        /// </summary>
        /// <returns>True if created, otherwise false</returns>
        public bool AddBlock()
        {
            return AddBlock(DefaultPeriodInterval);
        }

        /// <summary>
        /// Adds a block to the last registered block
        /// </summary>
        /// <param name="periodInterval">Interval minute desired</param>
        /// <returns>True if created, otherwise false</returns>
        public bool AddBlock(Time periodInterval)
        {
            // Blocks chain: each new block starts where the last one ends.
            if (items.Count != 0)
            {
                var lastItem = LastItem;
                // Returns false only once the last block already ends at 23:59.
                if (lastItem.EndTime.Hour >= 23 && lastItem.EndTime.Minute >= 59)
                    return false;

                // Last end 22:30 plus 1:45 gives 23 hours and 75 minutes, past 23:59, so the block
                // ends at 23:59 instead; other sums use Time addition.
                if ((lastItem.EndTime.Hour + periodInterval.Hour) * 60 + lastItem.EndTime.Minute + periodInterval.Minute > 23 * 60 + 59)
                    items.Add(new TimeBlock(lastItem.EndTime, new Time(23, 59)));
                else items.Add(new TimeBlock(lastItem.EndTime, lastItem.EndTime + periodInterval));
            }
            else
                items.Add(new TimeBlock(ScheduleStartTime, ScheduleStartTime + periodInterval));
            return true;
        }

        /// <summary>
        /// Anexes the given block to the items list.
        /// </summary>
        public void AddBlock(TimeBlock timeblock)
        {
            // Appends as given, with no chaining or time checks; Load_Version1 uses this to
            // restore saved blocks.
            items.Add(timeblock);
        }

        /// <summary>
        /// Gets the block at a given index
        /// </summary>
        /// <param name="index">List block index</param>
        /// <returns>TimeBlock or fails</returns>
        public TimeBlock Get(int index)
        {
            return items[index];
        }

        /// <summary>
        /// Removes a block from the list.
        /// </summary>
        /// <param name="index">List block index</param>
        public void RemoveBlock(int index)
        {
            items.RemoveAt(index);
        }

        /// <summary>
        /// Set the RowSpan property of a block
        /// </summary>
        /// <param name="index">List block index</param>
        /// <param name="rowSpan">Number of rows to set the block to fill</param>
        public void SetBlockRowSpan(int index, int rowSpan)
        {
            items[index].RowSpan = rowSpan;
        }

        /// <summary>
        /// Gets the TimeBlock at a given row position
        /// </summary>
        /// <param name="rowPosition"></param>
        /// <returns></returns>
        public TimeBlock GetTimeBlockAt(int rowPosition)
        {
            int i = GetTimeBlockIndexAt(rowPosition);
            if (i < 0)
                return null;

            return items[i];
        }

        /// <summary>
        /// Gets the TimeBlock index at a given row position
        /// </summary>
        /// <param name="rowPosition">Row position inside list</param>
        /// <returns>Index of the block, otherwise -1</returns>
        public int GetTimeBlockIndexAt(int rowPosition)
        {
            // With RowSpans 2, 1, 3: rows 0-1 give 0, row 2 gives 1, rows 3-5 give 2, row 6 and
            // beyond give -1.
            int rowCounter = 0;
            for (int i = 0; i < items.Count; i++)
            {
                if (rowPosition >= rowCounter && rowPosition < (rowCounter + items[i].RowSpan))
                    return i;
                rowCounter += items[i].RowSpan;
            }

            return -1;
        }

        /// <summary>
        /// Gets the row index inside a TimeBlock span, -1 if the row does not exist
        /// </summary>
        /// <param name="rowPosition"></param>
        /// <returns></returns>
        public int GetRowIndexInsideBlock(int rowPosition)
        {
            // Same walk, returning the offset inside the block: with spans 2, 1, 3, row 4 gives 1.
            int rowCounter = 0;
            for (int i = 0; i < items.Count; i++)
            {
                if (rowPosition >= rowCounter && rowPosition < (rowCounter + items[i].RowSpan))
                    return rowPosition - rowCounter;
                rowCounter += items[i].RowSpan;
            }

            return -1;
        }

        /// <summary>
        /// Returns the series first row value of the TimeBlock containing the solicited position
        /// </summary>
        /// <param name="rowPosition"></param>
        /// <returns></returns>
        public int GetTimeBlockStartRow(int rowPosition)
        {
            // Start row is the row minus its offset: with spans 2, 1, 3, row 4 gives 3.
            // rowPosition must lie inside a block.
            int relativeRowIndex = GetRowIndexInsideBlock(rowPosition);
            return rowPosition - relativeRowIndex;
        }

        /// <summary>
        /// Returns the last row of a TimeBlock containing the given row
        /// </summary>
        public int GetTimeBlockLastRow(int rowPosition)
        {
            // With spans 2, 1, 3, row 4 gives 3 + 3 - 1 = 5. A row outside every block makes
            // GetTimeBlockAt return null, which throws here.
            return GetTimeBlockStartRow(rowPosition) + GetTimeBlockAt(rowPosition).RowSpan - 1;
        }
    }
}
