/*
 * Drives the order dialogs from the command line as the host app would. The first argument picks a
 * case, and each case builds a dialog, subscribes to its events and shows it on a new Activity. It
 * then sets pickers and taps buttons found by Resource id, and prints what the events deliver.
 * Show must come before any FindViewById, because the dialog's View is built during Show. Exit
 * code 0 means a case ran, and 2 means the arguments matched no case.
 */
using System;
using System.Globalization;
using System.Reflection;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace DeliveryMobile
{
    /// <summary>
    /// Plays the host app: shows a real dialog on an Activity, taps its views as a user would and
    /// prints what the dialog's events deliver.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var activity = new Activity();

            // With no arguments the switch value is empty, which matches no case and falls to the
            // usage text.
            switch (args.Length > 0 ? args[0] : string.Empty)
            {
                // Three arguments give VALUE and PICK, and five add MIN and MAX; any other count
                // fails the when guard and falls to default.
                case "date" when args.Length == 3 || args.Length == 5:
                {
                    var dialog = new PopupOrderDateDialog("Cancel", string.Empty, Parse(args[1]));
                    if (args.Length == 5)
                    {
                        // The limits are set before Show, so the dialog has them when it builds
                        // its picker.
                        dialog.MinDate = Parse(args[3]);
                        dialog.MaxDate = Parse(args[4]);
                    }

                    dialog.OnOk += dateTime => Print("OnOk", dateTime);
                    dialog.Show(activity);
                    // Setting the picker after Show stands in for the user's pick, and the date
                    // picker keeps only the day; for example, date 2026-12-20T18:47 2026-12-25
                    // prints OnOk 2026-12-25 18:47.
                    dialog.View.FindViewById<DatePicker>(Resource.Id.datePicker).DateTime = Parse(args[2]);
                    dialog.View.FindViewById<Button>(Resource.Id.okButton).PerformClick();
                    return 0;
                }
                case "time" when args.Length == 3:
                {
                    var dialog = new PopupOrderTimeDialog("Cancel", string.Empty, Parse(args[1]));
                    dialog.OnOk += dateTime => Print("OnOk", dateTime);
                    dialog.Show(activity);

                    TimePicker timePicker = dialog.View.FindViewById<TimePicker>(Resource.Id.timePicker);
                    // The listener is attached after Show, so it hears only the changes made below
                    // and not the dialog's own setup of the picker.
                    var listener = new TimeChangedListener();
                    listener.TimeChanged += (picker, hour, minute) => Console.WriteLine($"TimeChanged {hour:00}:{minute:00}");
                    timePicker.SetOnTimeChangedListener(listener);
                    // Prints the time the dialog opened on, which the tests expect to be VALUE
                    // rounded to the nearest 5 minutes.
                    Console.WriteLine($"shown {timePicker.CurrentHour:00}:{timePicker.CurrentMinute:00}");

                    TimeSpan time = TimeSpan.ParseExact(args[2], @"hh\:mm", CultureInfo.InvariantCulture);
                    // Hour and minute are set one at a time, and each change that alters the value
                    // fires the listener; so time 2026-12-20T18:47 19:05 prints TimeChanged 19:45,
                    // then 19:05, and an unchanged value prints nothing.
                    timePicker.CurrentHour = time.Hours;
                    timePicker.CurrentMinute = time.Minutes;
                    dialog.View.FindViewById<Button>(Resource.Id.okButton).PerformClick();
                    return 0;
                }
                // The guard needs exactly four arguments and a kind of date or time; anything else
                // falls to the usage text.
                case "clear" when args.Length == 4 && (args[1] == "date" || args[1] == "time"):
                {
                    DialogFragment dialog;
                    if (args[1] == "date")
                    {
                        var dateDialog = new PopupOrderDateDialog("Cancel", args[3], Parse(args[2]));
                        // OnClear is subscribed in both branches, so whether the clear button
                        // shows turns on TEXT alone, and an empty TEXT leaves it Gone.
                        dateDialog.OnClear += () => Console.WriteLine("OnClear");
                        dateDialog.Show(activity);
                        dialog = dateDialog;
                    }
                    else
                    {
                        var timeDialog = new PopupOrderTimeDialog("Cancel", args[3], Parse(args[2]));
                        timeDialog.OnClear += () => Console.WriteLine("OnClear");
                        timeDialog.Show(activity);
                        dialog = timeDialog;
                    }

                    Button clearButon = dialog.View.FindViewById<Button>(Resource.Id.clearButon);
                    // PerformClick would also run the handlers of a hidden button, so the check
                    // keeps to what a user could tap.
                    if (clearButon.Visibility == ViewStates.Visible)
                    {
                        clearButon.PerformClick();
                    }
                    else
                    {
                        Console.WriteLine("no clear button");
                    }

                    return 0;
                }
                case "colors":
                    // Every public static property of AppColor is read and cast to Color, and a
                    // property of another type would throw InvalidCastException.
                    foreach (PropertyInfo property in typeof(AppColor).GetProperties(BindingFlags.Public | BindingFlags.Static))
                    {
                        var color = (Color)property.GetValue(null);
                        Console.WriteLine($"{property.Name} {color.A} {color.R} {color.G} {color.B}");
                    }

                    return 0;
                default:
                    Console.Error.WriteLine("usage: date VALUE PICK [MIN MAX] | time VALUE HH:mm | clear date|time VALUE TEXT | colors");
                    return 2;
            }
        }

        private static DateTime Parse(string value)
        {
            // Invariant culture makes ISO text read the same on every machine, and unreadable text
            // throws FormatException.
            return DateTime.Parse(value, CultureInfo.InvariantCulture);
        }

        private static void Print(string name, DateTime dateTime)
        {
            // Seconds are dropped from the printed value.
            Console.WriteLine(name + " " + dateTime.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture));
        }
    }
}
