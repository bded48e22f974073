using System;

namespace DeliveryMobile
{
    /// <summary>
    /// Helpers of the app that need no Android type.
    /// </summary>
    public static class UtilShared
    {
        /// <summary>
        /// False for a null or empty text.
        /// </summary>
        public static bool IsNotNull(String value)
        {
            return !String.IsNullOrEmpty(value);
        }

        /// <summary>
        /// The nearest 5-minute mark, with no seconds; half-way rounds up, carrying into the hour
        /// and the day.
        /// </summary>
        public static DateTime RoundTo5Minute(DateTime dateTime)
        {
            long step = TimeSpan.FromMinutes(5).Ticks;
            return new DateTime((dateTime.Ticks + step / 2) / step * step, dateTime.Kind);
        }
    }
}
