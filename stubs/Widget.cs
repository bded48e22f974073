// Stand-in for the Android framework, so that the library runs here: the widgets that the app's
// layouts hold.
using System;
using Android.Graphics;
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// Lays its children out in a row or a column.
    /// </summary>
    public class LinearLayout : ViewGroup
    {
    }

    /// <summary>
    /// Shows a text in a typeface.
    /// </summary>
    public class TextView : View
    {
        public string Text { get; set; }

        public Typeface Typeface { get; set; }
    }

    /// <summary>
    /// A text that runs its Click handlers when tapped.
    /// </summary>
    public class Button : TextView
    {
        public event EventHandler Click;

        /// <summary>
        /// Taps the button: runs its Click handlers and tells whether there were any.
        /// </summary>
        public bool PerformClick()
        {
            EventHandler handlers = Click;
            handlers?.Invoke(this, EventArgs.Empty);
            return handlers != null;
        }
    }

    /// <summary>
    /// Picks a day, kept within MinDate..MaxDate; it starts on today.
    /// </summary>
    public class DatePicker : View
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private DateTime date = DateTime.Today;
        private DateTime minDate = DateTime.MinValue;
        private DateTime maxDate = DateTime.MaxValue;

        /// <summary>
        /// The picked day, with no time of day and no time zone kind.
        /// </summary>
        public DateTime DateTime
        {
            get { return date; }
            set
            {
                date = value.Date < minDate.Date ? minDate.Date : value.Date > maxDate.Date ? maxDate.Date : value.Date;
                date = DateTime.SpecifyKind(date, DateTimeKind.Unspecified);
            }
        }

        /// <summary>
        /// The first day that can be picked, in milliseconds since 1970-01-01 UTC, read in the local
        /// time zone; setting it pulls the picked day inside.
        /// </summary>
        public long MinDate
        {
            set { minDate = Epoch.AddMilliseconds(value).ToLocalTime(); DateTime = date; }
        }

        /// <summary>
        /// The last day that can be picked, in milliseconds since 1970-01-01 UTC, read in the local
        /// time zone; setting it pulls the picked day inside.
        /// </summary>
        public long MaxDate
        {
            set { maxDate = Epoch.AddMilliseconds(value).ToLocalTime(); DateTime = date; }
        }
    }

    /// <summary>
    /// Picks an hour and a minute, and tells its listener of each change.
    /// </summary>
    public class TimePicker : View
    {
        private int hour = DateTime.Now.Hour;
        private int minute = DateTime.Now.Minute;
        private IOnTimeChangedListener listener;

        public interface IOnTimeChangedListener
        {
            void OnTimeChanged(TimePicker view, int hourOfDay, int minute);
        }

        public bool Is24HourView { get; private set; }

        public int CurrentHour
        {
            get { return hour; }
            set { SetTime(value, minute); }
        }

        public int CurrentMinute
        {
            get { return minute; }
            set { SetTime(hour, value); }
        }

        public void SetIs24HourView(bool is24HourView)
        {
            Is24HourView = is24HourView;
        }

        public void SetOnTimeChangedListener(IOnTimeChangedListener onTimeChangedListener)
        {
            listener = onTimeChangedListener;
        }

        private void SetTime(int newHour, int newMinute)
        {
            if (newHour == hour && newMinute == minute)
            {
                return;
            }

            hour = newHour;
            minute = newMinute;
            listener?.OnTimeChanged(this, hour, minute);
        }
    }
}
