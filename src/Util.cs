using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace DeliveryMobile
{
    /// <summary>
    /// Helpers of the app's screens: colours, the app's font and visibility.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// Reads "#RRGGBB" as an opaque colour and "#AARRGGBB" with its alpha first.
        /// </summary>
        public static Color ColorFromHex(string hex)
        {
            return Color.ParseColor(hex);
        }

        /// <summary>
        /// Gives each view the app's typeface, a system family, since no font file ships.
        /// </summary>
        public static void SetTextFont(params TextView[] views)
        {
            Typeface typeface = Typeface.Create("sans-serif-medium", TypefaceStyle.Normal);

            foreach (TextView view in views)
            {
                view.Typeface = typeface;
            }
        }

        /// <summary>
        /// Shows the view, or hides it so that it takes no room.
        /// </summary>
        public static void SetVisible(this View view, bool visible)
        {
            view.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
