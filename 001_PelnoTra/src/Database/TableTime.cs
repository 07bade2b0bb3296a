using System.Globalization;

namespace Database
{
    /// <summary>
    /// A time of day in a table cell, written "HH:MM" or "HH:MM:SS".
    /// </summary>
    public class TableTime
    {
        public int hour;
        public int minute;
        public int second;

        /// <summary>The seconds from the start of the day.</summary>
        public int totalSecond
        {
            get { return (this.hour * 3600) + (this.minute * 60) + this.second; }
        }

        public static TableTime Parse(string text)
        {
            string[] parts = text.Split(':');
            TableTime time = new TableTime();
            time.hour = int.Parse(parts[0], CultureInfo.InvariantCulture);
            time.minute = int.Parse(parts[1], CultureInfo.InvariantCulture);
            time.second = (parts.Length > 2) ? int.Parse(parts[2], CultureInfo.InvariantCulture) : 0;
            return time;
        }
    }
}
