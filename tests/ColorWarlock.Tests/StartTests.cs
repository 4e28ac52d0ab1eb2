/*
 * Exercises the colour picker form through the ChartBuilder helper, which opens a form and reaches
 * its members by name. Every test that opens a form pairs Open with Discard in a finally block, so
 * the form is torn down even when an assertion fails. The tests cover the starting state, the
 * owner-draw handlers of three lists and the text colour chosen by the custom menu renderer.
 */
using System.Drawing;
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
            frmColorPicker form = ChartBuilder.Open();
            try
            {
                Assert.True(form.colorCombo.Items.Count > 100);
                // Both text boxes show the same colour: F0, F8 and FF in hex are 240, 248 and 255.
                Assert.Equal("#F0F8FF", form.txtHTMLValue.Text);
                Assert.Equal("RGB(240, 248, 255)", form.txtRGBValue.Text);
                Assert.Equal("New Color Chart", ChartBuilder.Get<ToolStripStatusLabel>(form, "ColorChartColorFile").Text);
                Assert.Equal(Color.Black, form.crosshairCombo.SelectedItem);
            }
            finally
            {
                ChartBuilder.Discard(form);
            }
        }

        [Theory]
        [InlineData("colorCombo")]
        [InlineData("colorList")]
        [InlineData("colorBlendList")]
        public void OwnerDrawLeavesTheControlsGraphicsUsable(string list)
        {
            frmColorPicker form = ChartBuilder.Open();
            try
            {
                // The two lists are given entries in a "name::hex" form so each handler has an
                // item at index 0 to paint.
                form.colorList.Items.Add("Sea::2A4ADA");
                form.colorBlendList.Items.Add("#2A4ADA::2A4ADA");
                Control control = ChartBuilder.Get<Control>(form, list);
                using (Bitmap bitmap = new Bitmap(200, 24))
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    ChartBuilder.Call(form, list + "_DrawItem", control, new DrawItemEventArgs(graphics, control.Font, new Rectangle(0, 0, 200, 24), 0, DrawItemState.Selected));
                    // This fill is the real check, since it would throw if the handler had
                    // disposed the Graphics it was given.
                    graphics.FillRectangle(Brushes.White, 0, 0, 1, 1);
                }
            }
            finally
            {
                ChartBuilder.Discard(form);
            }
        }

        [Fact]
        public void SelectedMenuItemTextIsDarkOnTheTranslucentHighlight()
        {
            using (ContextMenuStrip menu = new ContextMenuStrip())
            using (Bitmap bitmap = new Bitmap(100, 20))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                ToolStripMenuItem item = new ToolStripMenuItem("Open");
                menu.Items.Add(item);
                // Selecting the item sends the renderer down its highlighted path.
                item.Select();
                MenuRenderer.CW_CustomMenus renderer = new MenuRenderer.CW_CustomMenus();
                renderer.DrawMenuItemBackground(new ToolStripItemRenderEventArgs(graphics, item));
                ToolStripItemTextRenderEventArgs text = new ToolStripItemTextRenderEventArgs(graphics, item, "Open", new Rectangle(0, 0, 100, 20), Color.Empty, menu.Font, TextFormatFlags.Default);
                renderer.DrawItemText(text);
                // The renderer writes its chosen colour back into the event args, so the test
                // reads it from there.
                Assert.Equal(Color.FromArgb(0, 0, 0), text.TextColor);
            }
        }
    }
}
