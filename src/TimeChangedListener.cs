/*
 * Bridges Android's TimePicker time-change callback to a C# event, forwarding each call's
 * arguments unchanged to TimeChanged subscribers, if there are any.
 */
using Android.Widget;

namespace DeliveryMobile
{
    public class TimeChangedListener : Java.Lang.Object, TimePicker.IOnTimeChangedListener
    {
        public delegate void eTimeChanged(TimePicker view, int hourOfDay, int minute);

        public event eTimeChanged TimeChanged;

        public void OnTimeChanged(TimePicker view, int hourOfDay, int minute)
        {
            TimeChanged?.Invoke(view, hourOfDay, minute);
        }
    }
}
