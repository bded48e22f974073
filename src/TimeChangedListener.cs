using Android.Widget;

namespace DeliveryMobile
{
    /// <summary>
    /// Bridges the Java time-changed callback to a C# event; it derives from Java.Lang.Object so
    /// Android can hold and call it.
    /// </summary>
    public class TimeChangedListener : Java.Lang.Object, TimePicker.IOnTimeChangedListener
    {
        public delegate void eTimeChanged(TimePicker arg1, int arg2, int arg3);

        public event eTimeChanged TimeChanged;

        public void OnTimeChanged(TimePicker arg1, int arg2, int arg3)
        {
            // Without a subscriber the callback does nothing.
            TimeChanged?.Invoke(arg1, arg2, arg3);
        }
    }
}
