/*
 * In-memory schedule that ScheduleDocument writes to a file and rebuilds from one: groups,
 * subjects, special rows, chosen weekdays, time blocks, table cell data and window state. The
 * constructor creates the three lists, but TimeBlockList, TableData and Days stay null until
 * assigned.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using LAYER_DATES.model;

namespace LAYER_DATES
{
    /// <summary>
    /// Class for structurizing every schedule to store
    /// in a file.
    /// </summary>
    public class ScheduleInstance
    {
        public string FileName { get; set; } = null;
        public List<GroupSet> GroupList { get; set; }
        public List<PeriodSet> SubjectList { get; set; }
        public List<SpecialRow> SpecialRows { get; set; }
        private int[] _days;
        public int[] Days
        {
            get
            {
                return _days;
            }
            set
            {
                // Removes duplicates, sorts, then keeps only 0 to 6, e.g. {6, 1, 9, 1} becomes {1,
                // 6}; assigning null throws.
                _days = value.Distinct().OrderBy(x => x).ToArray().Where(x => x >= 0 && x <= 6).ToArray();
            }
        }
        public TimeBlockList TimeBlockList { get; set; }
        /// <summary>
        /// Data for the table cells configs
        /// </summary>
        public int[] TableData { get; set; }
        public bool Fullscreen { get; set; }
        public Point WindowLocation { get; set; } = new Point(0, 0);

        public ScheduleInstance()
        {
            GroupList = new List<GroupSet>();
            SubjectList = new List<PeriodSet>();
            SpecialRows = new List<SpecialRow>();
        }
    }
}
