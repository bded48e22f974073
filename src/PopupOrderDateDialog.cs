/*
 * Shows a date picker in a frameless dialog fragment and reports the picked day through OnOk, or a
 * clear request through OnClear. The caller passes the button texts and a starting DateTime, sets
 * MinDate and MaxDate, and subscribes to the events before calling Show, because OnCreateView
 * reads all of them when the view is built. The OnOk value keeps the starting hour and minute and
 * takes only the day from the picker. Every button dismisses the dialog after raising its event.
 */
using System;
using Android.App;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace DeliveryMobile
{
    public class PopupOrderDateDialog : DialogFragment
    {
        public delegate void eOnOk(DateTime dateTime);
        public delegate void eOnClear();

        public event eOnOk OnOk;
        public event eOnClear OnClear;

        private String cancelText;
        private String clearText;
        private DateTime dateTime;
        /// <summary>
        /// DateTime.MinValue and MaxValue mean no limit. OnCreateView passes a bound to the picker
        /// only when it differs from these.
        /// </summary>
        private DateTime minDate = DateTime.MinValue;
        private DateTime maxDate = DateTime.MaxValue;

        public DateTime MinDate { get { return minDate; } set { minDate = value; } }

        public DateTime MaxDate { get { return maxDate; } set { maxDate = value; } }

        /// <summary>
        /// OnCreateView calls ToUpper on both texts, so both need to be non-null even when the
        /// clear button ends up hidden.
        /// </summary>
        public PopupOrderDateDialog(String cancelText, String clearText, DateTime dateTime)
        {
            this.cancelText = cancelText;
            this.clearText = clearText;
            this.dateTime = dateTime;
        }

        public void Show(Activity context)
        {
            // Shows the fragment with an empty tag through a new transaction on the activity's
            // FragmentManager, so context must not be null.
            this.Show(context.FragmentManager.BeginTransaction(), string.Empty);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            View view = inflater.Inflate(Resource.Layout.PopupOrderDate, container, false);

            DatePicker datePicker = view.FindViewById<DatePicker>(Resource.Id.datePicker);

            Button cancelButton = view.FindViewById<Button>(Resource.Id.cancelButton);
            Button okButton = view.FindViewById<Button>(Resource.Id.okButton);
            Button clearButon = view.FindViewById<Button>(Resource.Id.clearButon);

            // The clear button appears only when there is a clear text and an OnClear handler, so
            // the handler must be attached before the view is created.
            clearButon.SetVisible(UtilShared.IsNotNull(clearText) && OnClear != null);

            Util.SetTextFont(okButton, cancelButton, clearButon);
            cancelButton.Text = cancelText.ToUpper();
            clearButon.Text = clearText.ToUpper();

            datePicker.DateTime = dateTime;

            // Unix epoch; DatePicker limits are milliseconds since it in UTC, so the local limits are
            // turned to UTC first. A limit of 2 Jan 1970 UTC gives 86,400,000.
            var epoch = new DateTime(1970, 1, 1);
            if (minDate > DateTime.MinValue)
            {
                datePicker.MinDate = System.Convert.ToInt64((minDate.ToUniversalTime() - epoch).TotalMilliseconds);
            }

            if (maxDate < DateTime.MaxValue)
            {
                datePicker.MaxDate = System.Convert.ToInt64((maxDate.ToUniversalTime() - epoch).TotalMilliseconds);
            }

            okButton.Click += (sender, e) =>
            {
                // .Date drops the picker's own time part. With a starting value at 10:30, whatever
                // day is picked comes back at 10:30 on that day.
                OnOk?.Invoke(datePicker.DateTime.Date.AddHours(this.dateTime.Hour).AddMinutes(this.dateTime.Minute));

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
            // A window feature must be requested before the dialog's content is set, which is why
            // this runs ahead of base.OnActivityCreated.
            Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            Dialog.SetCanceledOnTouchOutside(true);
            Dialog.Window.SetBackgroundDrawable(new ColorDrawable(Android.Graphics.Color.Transparent));

            base.OnActivityCreated(savedInstanceState);
        }

        public override void OnStart()
        {
            base.OnStart();

            // The window wraps its content, so it shrinks to the picker's size; applied after
            // base.OnStart when the window exists.
            Dialog.Window.SetLayout(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // SetStyle takes effect only before the dialog is created, hence OnCreate.
            // AppConfig.AppThemeLight selects the light or dark circle style.
            SetStyle(DialogFragmentStyle.NoFrame, AppConfig.AppThemeLight ? Resource.Style.Theme_AppCompat_Dialog_Alert_Light_Circle : Resource.Style.Theme_AppCompat_Dialog_Alert_Circle);
        }
    }
}
