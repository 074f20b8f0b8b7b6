/*
 * A time block pairs a start and end Time with the number of grid rows it covers, and prints as a
 * range in 12- or 24-hour form. Time holds an hour of 0 to 23 and a minute of 0 to 59, checked by
 * its setters. It adds times with wraparound past midnight and converts to and from DateTime for
 * parsing and span arithmetic.
 */
using System;

namespace LAYER_DATES
{
    /// <summary>
    /// Class for storing time block period data, period start time, period end time, time span, and rows for a schedule grid
    /// </summary>
    public class TimeBlock
    {
        public Time StartTime { get; set; }
        public Time EndTime { get; set; }
        private int rowSpan = 1;
        /// <summary>
        /// [Default = 1] Number of rows to span in the grid this period
        /// </summary>
        public int RowSpan
        {
            get
            {
                return rowSpan;
            }
            set
            {
                // Zero or negative values become 1, so a block covers at least one row.
                rowSpan = value <= 0 ? 1 : value;
            }
        }

        /// <summary>
        /// Span in timespan requested by the timeblock
        /// </summary>
        public Time Timespan
        {
            get
            {
                // Both times are placed on the current date. An end earlier than the start yields
                // negative components, which the Time setters reject with
                // ArgumentOutOfRangeException.
                TimeSpan time = EndTime.ToDateTime() - StartTime.ToDateTime();
                return new Time(time.Hours, time.Minutes);
            }
        }

        /// <summary>
        /// Creates a TimeBlock object
        /// </summary>
        /// <param name="startTime">Initial time for period</param>
        /// <param name="endTime">Ending time for period</param>
        public TimeBlock(Time startTime, Time endTime)
        {
            StartTime = startTime;
            EndTime = endTime;
        }

        public override string ToString()
        {
            // The default text uses the 12-hour form, e.g. "07:00AM - 08:00AM".
            return StartTime.To12HoursFormat() + " - " + EndTime.To12HoursFormat();
        }

        public string ToString(TimeFormat timeFormat)
        {
            return timeFormat == TimeFormat.Hours12 ? StartTime.To12HoursFormat() + " - " + EndTime.To12HoursFormat() : StartTime.To24HoursFormat() + " - " + EndTime.To24HoursFormat();
        }
    }
    public class Time
    {
        private int hour;
        private int minute;

        /// <summary>
        /// Both setters throw rather than clamp, so the constructor throws on 24:00 or 7:60.
        /// </summary>
        public int Hour { get { return hour; } set { if (value < 0 || value > 23) throw new ArgumentOutOfRangeException("Hour cannot be negative or greater than 23"); hour = value; } }
        public int Minute { get { return minute; } set { if (value >= 0 && value < 60) minute = value; else throw new ArgumentOutOfRangeException("Minute cannot be negative or greater than 59"); } }

        public Time(int hours, int minute)
        {
            this.Hour = hours;
            this.Minute = minute;
        }

        /// <summary>
        /// Sums this time with otherTime
        /// </summary>
        public Time Plus(Time otherTime)
        {
            return Sum(this, otherTime);
        }

        public static Time Sum(Time a, Time b)
        {
            // For example, 23:30 plus 1:45 gives 24 hours and 75 minutes, carries to 25:15, then
            // wraps to 01:15. One carry and one wrap are enough because the raw sums of valid
            // times stay below 120 minutes and 48 hours.
            int sumHours = a.Hour + b.Hour;
            int sumMinutes = a.Minute + b.Minute;

            if(sumMinutes >= 60)
            {
                sumHours++;
                sumMinutes-=60;
            }
            if (sumHours >= 24) sumHours-=24;
            return new Time(sumHours, sumMinutes);
        }

        public static Time operator +(Time a, Time b)
        {
            return Sum(a, b);
        }

        public DateTime ToDateTime()
        {
            // The string has no date, so DateTime.Parse places the time on today's date.
            return DateTime.Parse(string.Format("{0}:{1}", Hour, Minute));
        }

        public static Time Parse(DateTime time)
        {
            return new Time(time.Hour, time.Minute);
        }

        public static Time Parse(string time)
        {
            return Parse(DateTime.Parse(time));
        }

        public override bool Equals(object obj)
        {
            if (obj is Time)
            {
                var otherTime = obj as Time;
                if (this.hour == otherTime.hour && this.minute == otherTime.minute)
                    return true;
            }
            return false;
        }

        public override string ToString()
        {
            return To24HoursFormat();
        }

        public string To24HoursFormat()
        {
            return (Hour < 10 ? "0" + Hour : Hour.ToString()) + ":" + (Minute < 10 ? "0" + Minute : Minute.ToString());
        }

        public string To12HoursFormat()
        {
            // Hours after noon lose 12: 13:05 prints "01:05PM", 12:00 prints "12:00PM" and 0:30
            // prints "00:30AM".
            var hour12 = (Hour > 12) ? Hour - 12 : Hour;
            return (hour12 < 10 ? "0" : String.Empty) + hour12 + ":" + (Minute < 10 ? "0" : String.Empty) + Minute + ((Hour < 12 || Hour == 24) ? "AM" : "PM");
        }
    }
}
