using System.Windows.Forms;
using ColorWarlock;
using Xunit;

namespace ColorWarlock.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheChartBuilderStartsWithTheFirstNamedColourCurrent()
        {
            frmColorPicker form = new frmColorPicker();
            form.Show();
            try
            {
                Assert.True(form.colorCombo.Items.Count > 100);
                Assert.Equal("#F0F8FF", form.txtHTMLValue.Text);
                Assert.Equal("RGB(240, 248, 255)", form.txtRGBValue.Text);
                Assert.Equal("New Color Chart", ChartBuilder.Get<ToolStripStatusLabel>(form, "ColorChartColorFile").Text);
            }
            finally
            {
                ChartBuilder.Discard(form);
            }
        }
    }
}
