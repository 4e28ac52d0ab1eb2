using System;
using System.Drawing;

namespace ColorWarlock
{
    /// <summary>
    /// Turns colours into the hex and RGB texts that the chart builder shows and stores, and hex
    /// text back into colours.
    /// </summary>
    public static class ColorChartFunctions
    {
        /// <summary>
        /// "#RRGGBB" with two upper-case hex digits a channel. Alpha is left out.
        /// </summary>
        public static string FullHexColor(Color color)
        {
            return "#" + FullHexColorNoPound(color);
        }

        /// <summary>
        /// "RRGGBB", the form that chart entries store after "::".
        /// </summary>
        public static string FullHexColorNoPound(Color color)
        {
            return color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
        }

        /// <summary>
        /// "RGB(r, g, b)", the text that txtRGBValue_KeyUp parses back.
        /// </summary>
        public static string FullRGBColor(int red, int green, int blue)
        {
            return "RGB(" + red + ", " + green + ", " + blue + ")";
        }

        /// <summary>
        /// An opaque colour from 3 or 6 hex digits, with or without a leading "#". With 3 digits
        /// each one is doubled, so "#0AF" is #00AAFF.
        /// </summary>
        public static Color HexToColor(string hex)
        {
            hex = hex.TrimStart('#');
            if (hex.Length == 3)
            {
                hex = new string(new char[] { hex[0], hex[0], hex[1], hex[1], hex[2], hex[2] });
            }
            return Color.FromArgb(255, Convert.ToInt32(hex.Substring(0, 2), 16), Convert.ToInt32(hex.Substring(2, 2), 16), Convert.ToInt32(hex.Substring(4, 2), 16));
        }
    }
}
