/*
 * Holds a time of day as minutes since midnight. It is parsed from and formatted to four-digit
 * HHMM text, and its subtraction wraps past midnight.
 */
using System;

namespace BCLAssistant
{
    class Time
    {
        private int minute;

        public int Minute {
            get { return minute; }
            set { minute = value; }
        }

        public Time() {
            minute = 0;
        }

        /// <summary>
        /// Uses only the first four characters, e.g. "1330-1400" gives 13*60+30 = 810. Shorter text
        /// gives 0, and non-numeric characters make Convert.ToInt32 throw FormatException.
        /// </summary>
        public Time(string timeString) {
            if (timeString.Length < 4) {
                minute = 0;
                return;
            }
            int hour = Convert.ToInt32(timeString.Substring(0, 2));
            int min = Convert.ToInt32(timeString.Substring(2, 2));
            minute = hour * 60 + min;
        }

        /// <summary>
        /// Reverses the parse, e.g. 810 gives "1330"; a value of 1440 minutes or more gives an hour
        /// of 24 or more.
        /// </summary>
        public string stringValue()
        {
            int hour = minute / 60;
            int min = minute % 60;
            return string.Format("{0:D2}{1:D2}",hour,min);
        }

        public Time sub(Time aTime) {
            int sub = aTime.Minute;
            int tar = this.minute;
            // A target earlier than the subtracted time counts as the next day, so 0000 minus 2330
            // gives 30 rather than -1410, and 0010 minus 2355 gives 15.
            if (tar < sub)
            {
                tar += 1440;
            }
            int result = tar - sub;
            Time resultTime = new Time();
            resultTime.Minute = result;
            return resultTime;
        }

        /// <summary>
        /// True when both hold the same minute count.
        /// </summary>
        public bool isEqual(Time aTime) {
            bool check = false;
            if (minute == aTime.Minute) {
                check = true;
            }
            return check;
        }
    }
}
