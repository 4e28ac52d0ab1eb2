/*
 * Checks the hex and RGB texts made from a colour and the parsing of hex text back into an opaque
 * colour.
 */
using System.Drawing;
using ColorWarlock;
using Xunit;

namespace ColorWarlock.Tests
{
    public class ColorChartFunctionsTests
    {
        [Fact]
        public void ColoursBecomeTheTextsTheFormShowsAndStores()
        {
            // Alpha 128 must not appear in either hex form; 164 is A4.
            Color color = Color.FromArgb(128, 0, 164, 255);
            Assert.Equal("#00A4FF", ColorChartFunctions.FullHexColor(color));
            Assert.Equal("00A4FF", ColorChartFunctions.FullHexColorNoPound(color));
            Assert.Equal("RGB(0, 164, 255)", ColorChartFunctions.FullRGBColor(color.R, color.G, color.B));
        }

        [Theory]
        [InlineData("00A4FF", 0, 164, 255)]
        [InlineData("#00a4ff", 0, 164, 255)]
        [InlineData("#0AF", 0, 170, 255)]
        [InlineData("fff", 255, 255, 255)]
        public void HexToColorReadsThreeOrSixDigitsWithOrWithoutPound(string hex, int red, int green, int blue)
        {
            // ToArgb also compares alpha, always 255 here; lower-case digits and a missing # are
            // accepted.
            Assert.Equal(Color.FromArgb(255, red, green, blue).ToArgb(), ColorChartFunctions.HexToColor(hex).ToArgb());
        }
    }
}
