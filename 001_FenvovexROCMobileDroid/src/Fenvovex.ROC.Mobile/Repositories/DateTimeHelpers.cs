/*
 * Turns a DateTime into a short English "… ago" phrase measured against the device's local clock.
 */
using System;

namespace Fenvovex.ROC.Mobile
{
    public static class DateTimeHelpers
    {
        public static string TimeAgo(this DateTime then)
        {
            var now = DateTime.Now;

            var elapsed = new TimeSpan(now.Ticks - then.Ticks);
            // Buckets compare the absolute gap in seconds, then print one component of elapsed.
            // For example, 50 minutes is 3000 s, past 2700 and under 5400, so it reads "an hour
            // ago". 3 h 10 min is 11400 s, which prints elapsed.Hours as "3 hours ago".
            var delta = Math.Abs(elapsed.TotalSeconds);

            if (delta < 60)
            {
                return elapsed.Seconds == 1 ? "one second ago" : elapsed.Seconds + " seconds ago";
            }
            if (delta < 120)
            {
                return "a minute ago";
            }
            if (delta < 60 * 45)
            {
                return elapsed.Minutes + " minutes ago";
            }
            if (delta < 60 * 90)
            {
                return "an hour ago";
            }
            if (delta < 60 * 60 * 24)
            {
                return elapsed.Hours + " hours ago";
            }
            if (delta < 60 * 60 * 24 * 2)
            {
                return "yesterday";
            }
            if (delta < 60 * 60 * 24 * 30)
            {
                return elapsed.Days + " days ago";
            }
            if (delta < 60 * 60 * 24 * 360)
            {
                // Months round down, and a result of 1 falls to the singular: 45 days gives
                // floor(1.5) = 1, "one month ago".
                var months = Convert.ToInt32(Math.Floor(elapsed.Days / 30.0));
                return months > 1 ? months + " months ago" : "one month ago";
            }

            // Gaps of 360 to 364 days land here with floor(days/365) = 0, which still reads "one
            // year ago".
            var years = Convert.ToInt32(Math.Floor(elapsed.Days / 365.0));
            return years > 1 ? years + " years ago" : "one year ago";
        }
    }
}
