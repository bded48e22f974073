// Stand-in for the Android framework, so that the library runs here: colours, typefaces and
// drawables.
using System;
using System.Globalization;

namespace Android.Graphics
{
    /// <summary>
    /// A colour as alpha, red, green and blue bytes.
    /// </summary>
    public struct Color
    {
        private readonly uint argb;

        public Color(int argb)
        {
            this.argb = (uint)argb;
        }

        public byte A { get { return (byte)(argb >> 24); } }

        public byte R { get { return (byte)(argb >> 16); } }

        public byte G { get { return (byte)(argb >> 8); } }

        public byte B { get { return (byte)argb; } }

        public static Color Transparent { get { return new Color(0); } }

        /// <summary>
        /// Reads "#RRGGBB", opaque, or "#AARRGGBB", alpha first; hex digits in either case.
        /// </summary>
        public static Color ParseColor(string colorString)
        {
            if (colorString == null || (colorString.Length != 7 && colorString.Length != 9) || colorString[0] != '#'
                || !uint.TryParse(colorString.Substring(1), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out uint value))
            {
                throw new ArgumentException("Unknown color: " + colorString);
            }

            return new Color((int)(colorString.Length == 7 ? value | 0xff000000 : value));
        }
    }

    public enum TypefaceStyle
    {
        Normal = 0
    }

    /// <summary>
    /// A font family in a style.
    /// </summary>
    public class Typeface
    {
        public string FamilyName { get; private set; }

        public TypefaceStyle Style { get; private set; }

        public static Typeface Create(string familyName, TypefaceStyle style)
        {
            return new Typeface { FamilyName = familyName, Style = style };
        }
    }
}

namespace Android.Graphics.Drawables
{
    public abstract class Drawable
    {
    }

    /// <summary>
    /// Fills its bounds with one colour.
    /// </summary>
    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public Color Color { get; private set; }
    }
}
