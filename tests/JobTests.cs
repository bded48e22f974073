/*
 * Each test drives one job of the order dialogs end to end. It builds a dialog with a known value,
 * shows it on a new Activity, then changes pickers, taps buttons found by Resource id and checks
 * what the subscribed events collected. Events land in a list, so the assertions also prove that
 * each fired exactly once.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Graphics;
using Android.Widget;
using Xunit;

namespace DeliveryMobile
{
    /// <summary>
    /// One test a job, joined as the host app joins the library.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void DateDialogOkGivesPickedDayAtPassedTime()
        {
            var dialog = new PopupOrderDateDialog("Cancel", "", new DateTime(2026, 12, 20, 18, 47, 0));
            var picked = new List<DateTime>();
            dialog.OnOk += dateTime => picked.Add(dateTime);
            dialog.Show(new Activity());

            dialog.View.FindViewById<DatePicker>(Resource.Id.datePicker).DateTime = new DateTime(2026, 12, 25);
            dialog.View.FindViewById<Button>(Resource.Id.okButton).PerformClick();

            // The day comes from the picker and the time of day from the passed value, unrounded:
            // 2026-12-25 with 18:47 gives 2026-12-25 18:47.
            Assert.Equal(new[] { new DateTime(2026, 12, 25, 18, 47, 0) }, picked);
            // OK also closes the dialog.
            Assert.False(dialog.Dialog.IsShowing);
        }

        [Fact]
        public void TimeDialogOkGivesPickedTimeOnPassedDay()
        {
            var dialog = new PopupOrderTimeDialog("Cancel", "", new DateTime(2026, 12, 20, 18, 47, 0));
            var picked = new List<DateTime>();
            dialog.OnOk += dateTime => picked.Add(dateTime);
            dialog.Show(new Activity());

            TimePicker timePicker = dialog.View.FindViewById<TimePicker>(Resource.Id.timePicker);
            // The date stays 2026-12-20 from the passed value, while the hour and minute come from
            // the picker.
            timePicker.CurrentHour = 9;
            timePicker.CurrentMinute = 30;
            dialog.View.FindViewById<Button>(Resource.Id.okButton).PerformClick();

            Assert.Equal(new[] { new DateTime(2026, 12, 20, 9, 30, 0) }, picked);
            Assert.False(dialog.Dialog.IsShowing);
        }

        [Fact]
        public void AppColorReadsSixAndEightDigitColours()
        {
            Color opaque = AppColor.TabBarItemSelect;
            Color withAlpha = AppColor.BackButtonProductBG;

            // The six-digit colour reads with alpha 255, while the eight-digit one carries its own
            // alpha, here 196.
            Assert.Equal(new byte[] { 255, 229, 53, 43 }, new[] { opaque.A, opaque.R, opaque.G, opaque.B });
            Assert.Equal(new byte[] { 196, 30, 30, 28 }, new[] { withAlpha.A, withAlpha.R, withAlpha.G, withAlpha.B });
        }

        [Fact]
        public void TimeChangedListenerHearsThePickersChanges()
        {
            var dialog = new PopupOrderTimeDialog("Cancel", "", new DateTime(2026, 12, 20, 18, 47, 0));
            dialog.Show(new Activity());
            TimePicker timePicker = dialog.View.FindViewById<TimePicker>(Resource.Id.timePicker);
            var listener = new TimeChangedListener();
            var heard = new List<string>();
            // The comparison checks that the listener passes on the very picker that changed.
            listener.TimeChanged += (picker, hour, minute) => heard.Add($"{(picker == timePicker)} {hour}:{minute}");
            timePicker.SetOnTimeChangedListener(listener);

            // The dialog opened on 18:47 rounded to 18:45, so setting the hour fires with minute
            // 45, and setting the minute fires again; the minute prints unpadded as 5.
            timePicker.CurrentHour = 19;
            timePicker.CurrentMinute = 5;

            Assert.Equal(new[] { "True 19:45", "True 19:5" }, heard);
        }
    }
}
