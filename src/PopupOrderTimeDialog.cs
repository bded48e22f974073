/*
 * Shows a 24-hour TimePicker in a frameless dialog fragment and reports the chosen time through
 * OnOk, or a clear request through OnClear. The result keeps the day of the starting DateTime and
 * replaces its hour and minute with the picker's values. Handlers must be attached before Show,
 * because the clear button's visibility is decided when the view is built. Every button dismisses
 * the dialog after raising its event, and the lifecycle calls use null-conditional access on the
 * activity, dialog and window.
 */
using System;
using Android.App;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace DeliveryMobile
{
    public class PopupOrderTimeDialog : DialogFragment
    {
        public delegate void eOnOk(DateTime dateTime);
        public delegate void eOnClear();

        public event eOnOk OnOk;
        public event eOnClear OnClear;

        private String cancelText;
        private String clearText;
        private DateTime dateTime;

        public PopupOrderTimeDialog(String cancelText, String clearText, DateTime dateTime)
        {
            this.cancelText = cancelText;
            this.clearText = clearText;
            this.dateTime = dateTime;
        }

        public void Show(Activity context)
        {
            // With a null activity or FragmentManager, the transaction argument becomes null and
            // is passed on to the base Show as is.
            this.Show(context?.FragmentManager?.BeginTransaction(), string.Empty);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            View view = inflater.Inflate(Resource.Layout.PopupOrderTime, container, false);

            TimePicker timePicker = view.FindViewById<TimePicker>(Resource.Id.timePicker);

            Button cancelButton = view.FindViewById<Button>(Resource.Id.cancelButton);
            Button okButton = view.FindViewById<Button>(Resource.Id.okButton);
            Button clearButon = view.FindViewById<Button>(Resource.Id.clearButon);

            clearButon.SetVisible(UtilShared.IsNotNull(clearText) && OnClear != null);

            // Forces the 24-hour display regardless of the device's setting, so no AM/PM control
            // is shown.
            timePicker.SetIs24HourView(true);

            Util.SetTextFont(okButton, cancelButton, clearButon);
            cancelButton.Text = cancelText.ToUpper();
            clearButon.Text = clearText.ToUpper();

            // Only the shown start value is rounded. OnOk builds its result from the picker, so
            // the unrounded minute of dateTime never reaches the result.
            var date = UtilShared.RoundTo5Minute(dateTime);

            timePicker.CurrentHour = date.Hour;
            timePicker.CurrentMinute = date.Minute;

            okButton.Click += (sender, e) => 
            {
                // If the user picks 9:15, the result is the starting day at 09:15. The picker's
                // hour and minute are cast to int for AddHours and AddMinutes.
                OnOk?.Invoke(this.dateTime.Date.AddHours((int)timePicker.CurrentHour).AddMinutes((int)timePicker.CurrentMinute));

                Dismiss();
            };

            cancelButton.Click += (sender, e) =>
            {
                Dismiss();
            };

            clearButon.Click += (sender, e) =>
            {
                OnClear?.Invoke();

                Dismiss();
            };

            return view;
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            // The NoTitle feature has to be requested before base.OnActivityCreated sets the
            // dialog's content.
            Dialog?.Window?.RequestFeature(WindowFeatures.NoTitle);
            Dialog?.SetCanceledOnTouchOutside(true);
            Dialog?.Window?.SetBackgroundDrawable(new ColorDrawable(Android.Graphics.Color.Transparent));

            base.OnActivityCreated(savedInstanceState);
        }

        public override void OnStart()
        {
            base.OnStart();

            // The window wraps its content in both width and height; set after base.OnStart
            // because the window is only laid out then.
            Dialog?.Window?.SetLayout(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Called in OnCreate because SetStyle has no effect once the dialog exists.
            // AppConfig.AppThemeLight chooses the light or dark style.
            SetStyle(DialogFragmentStyle.NoFrame, AppConfig.AppThemeLight ? Resource.Style.Theme_AppCompat_Dialog_Alert_Light_Circle : Resource.Style.Theme_AppCompat_Dialog_Alert_Circle);
        }
    }
}
