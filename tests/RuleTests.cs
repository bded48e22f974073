/*
 * Checks the rules of both order dialogs through two helpers. Show builds a date or time dialog,
 * records OnOk and OnClear into a list of strings and shows it on a new Activity, and Tap clicks a
 * button by Resource id. Two tests change process-wide state, the TZ variable and
 * AppConfig.AppThemeLight, and restore it in finally so later tests see the old values.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Xunit;

namespace DeliveryMobile
{
    /// <summary>
    /// The rules that the order dialogs rest on, driven through Show on an Activity and the views
    /// found by their Resource ids.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// The time picker opens on the nearest 5-minute mark: 47:29 is 2:29 past 45 and rounds
        /// down, 47:30 is exactly half-way and rounds up to 50, and 58 carries into the next hour.
        /// </summary>
        [Theory]
        [InlineData("2026-12-20T18:47:29", 18, 45)]
        [InlineData("2026-12-20T18:47:30", 18, 50)]
        [InlineData("2026-12-20T18:58:00", 19, 0)]
        [InlineData("2026-12-20T23:58:00", 0, 0)]
        public void TimeDialogOpensOnRoundedTimeAndKeepsTheDate(string value, int hour, int minute)
        {
            var events = new List<string>();
            DialogFragment dialog = Show(true, "", false, DateTime.Parse(value), events);
            TimePicker timePicker = dialog.View.FindViewById<TimePicker>(Resource.Id.timePicker);

            Assert.Equal((hour, minute), (timePicker.CurrentHour, timePicker.CurrentMinute));
            Tap(dialog, Resource.Id.okButton);
            // OK keeps the passed day even when rounding wrapped the picker to midnight, so 23:58
            // gives 2026-12-20 00:00, not the next day.
            Assert.Equal(new[] { "OnOk " + new DateTime(2026, 12, 20, hour, minute, 0).ToString("s") }, events);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ClearButtonShowsWithTextAndHandlerAndClearOrCancelCloses(bool time)
        {
            var value = new DateTime(2026, 12, 20, 18, 45, 0);
            var events = new List<string>();
            // An empty clear text hides the button even with a handler, and a text without a
            // handler hides it too, so the button shows only with both; the events list is shared
            // by all four dialogs, and these first two are never tapped.
            Assert.Equal(ViewStates.Gone, Show(time, "", true, value, events).View.FindViewById<Button>(Resource.Id.clearButon).Visibility);
            Assert.Equal(ViewStates.Gone, Show(time, "Clear", false, value, events).View.FindViewById<Button>(Resource.Id.clearButon).Visibility);

            DialogFragment cleared = Show(time, "Clear", true, value, events);
            Assert.Equal(ViewStates.Visible, cleared.View.FindViewById<Button>(Resource.Id.clearButon).Visibility);
            Tap(cleared, Resource.Id.clearButon);
            // Clear raises OnClear alone, with no OnOk, and closes the dialog.
            Assert.Equal(new[] { "OnClear" }, events);
            Assert.False(cleared.Dialog.IsShowing);

            DialogFragment cancelled = Show(time, "Clear", true, value, events);
            Tap(cancelled, Resource.Id.cancelButton);
            // Cancel closes the dialog without firing any event, so the list still holds only the
            // earlier OnClear.
            Assert.Equal(new[] { "OnClear" }, events);
            Assert.False(cancelled.Dialog.IsShowing);
        }

        [Theory]
        [InlineData(null, 9, 20)]
        [InlineData("America/New_York", 0, 0)]
        public void DatePicksOutsideTheLimitsGiveTheLimitsDaysAtThePassedTime(string timeZone, int minHour, int maxHour)
        {
            // Saved so that the finally block can put it back; a null value there removes the
            // variable.
            string savedTimeZone = Environment.GetEnvironmentVariable("TZ");
            try
            {
                if (timeZone != null)
                {
                    // A zone behind UTC, where a local midnight limit read as UTC falls a day early.
                    Environment.SetEnvironmentVariable("TZ", timeZone);
                    // TimeZoneInfo caches the local zone, so the cache is cleared for the new TZ
                    // to take effect.
                    TimeZoneInfo.ClearCachedData();
                }

                var picked = new List<DateTime>();
                // One pick falls before MinDate and one after MaxDate, and the picker clamps each
                // to the limit's day.
                foreach (var pick in new[] { new DateTime(2026, 12, 1), new DateTime(2027, 1, 5) })
                {
                    var dialog = new PopupOrderDateDialog("Cancel", "", new DateTime(2026, 12, 20, 18, 47, 0));
                    // The limits carry a time of day, 9:00 and 20:00 or midnight, which shows that
                    // only their day matters and the result takes 18:47 from the passed value.
                    dialog.MinDate = new DateTime(2026, 12, 10, minHour, 0, 0);
                    dialog.MaxDate = new DateTime(2026, 12, 31, maxHour, 0, 0);
                    dialog.OnOk += dateTime => picked.Add(dateTime);
                    dialog.Show(new Activity());
                    dialog.View.FindViewById<DatePicker>(Resource.Id.datePicker).DateTime = pick;
                    Tap(dialog, Resource.Id.okButton);
                }

                Assert.Equal(new[] { new DateTime(2026, 12, 10, 18, 47, 0), new DateTime(2026, 12, 31, 18, 47, 0) }, picked);
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", savedTimeZone);
                TimeZoneInfo.ClearCachedData();
            }
        }

        [Theory]
        [InlineData(false, Resource.Style.Theme_AppCompat_Dialog_Alert_Circle)]
        [InlineData(true, Resource.Style.Theme_AppCompat_Dialog_Alert_Light_Circle)]
        public void DialogsTakeTheStyleOfTheAppTheme(bool light, int theme)
        {
            bool saved = AppConfig.AppThemeLight;
            try
            {
                AppConfig.AppThemeLight = light;
                var value = new DateTime(2026, 12, 20, 18, 45, 0);

                // The date dialog and the time dialog both take the theme that the flag chooses.
                Assert.Equal(theme, Show(false, "", false, value, new List<string>()).Theme);
                Assert.Equal(theme, Show(true, "", false, value, new List<string>()).Theme);
            }
            finally
            {
                AppConfig.AppThemeLight = saved;
            }
        }

        /// <summary>
        /// time picks the dialog kind, and withClear decides whether OnClear has a handler, which
        /// the clear button needs in order to show; OnOk values are recorded in the sortable s
        /// format, to the second.
        /// </summary>
        private static DialogFragment Show(bool time, string clearText, bool withClear, DateTime value, List<string> events)
        {
            if (time)
            {
                var timeDialog = new PopupOrderTimeDialog("Cancel", clearText, value);
                timeDialog.OnOk += dateTime => events.Add("OnOk " + dateTime.ToString("s"));
                if (withClear)
                {
                    timeDialog.OnClear += () => events.Add("OnClear");
                }

                timeDialog.Show(new Activity());
                return timeDialog;
            }

            var dateDialog = new PopupOrderDateDialog("Cancel", clearText, value);
            dateDialog.OnOk += dateTime => events.Add("OnOk " + dateTime.ToString("s"));
            if (withClear)
            {
                dateDialog.OnClear += () => events.Add("OnClear");
            }

            dateDialog.Show(new Activity());
            return dateDialog;
        }

        private static void Tap(DialogFragment dialog, int id)
        {
            // FindViewById casts, so id must name a Button, and PerformClick runs that button's
            // Click handlers.
            dialog.View.FindViewById<Button>(id).PerformClick();
        }
    }
}
