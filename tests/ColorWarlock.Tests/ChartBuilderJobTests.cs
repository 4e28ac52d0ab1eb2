/*
 * Drives the chart builder through its real handlers, one test a job. Each test gets a newly shown
 * window from the field initializer, and Dispose discards it with the modified mark cleared, so no
 * closing question can block the run. Private handlers are called by reflection with the sender
 * and arguments the designer would pass.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ColorWarlock;
using Xunit;

namespace ColorWarlock.Tests
{
    /// <summary>
    /// One test a job of the chart builder, run through the real window.
    /// </summary>
    public class ChartBuilderJobTests : IDisposable
    {
        readonly frmColorPicker form = ChartBuilder.Open();

        public void Dispose()
        {
            ChartBuilder.Discard(form);
        }

        [Fact]
        public void CurrentColourFollowsTheListTypedValuesAndTheGenerators()
        {
            form.colorCombo.SelectedItem = Color.FromName("Aquamarine");
            Assert.Equal("#7FFFD4", form.txtHTMLValue.Text);
            Assert.Equal("Aquamarine", form.lblCurrentColor.Text);

            // Only the first text is valid: 10, 20, 30 become #0A141E. A channel above 255 and
            // trailing text after the closing bracket must both be ignored, so the hex and the
            // green value stay as the first call set them.
            ChartBuilder.KeyUp(form, "txtRGBValue", "RGB(10, 20, 30)");
            ChartBuilder.KeyUp(form, "txtRGBValue", "RGB(300, 20, 30)");
            ChartBuilder.KeyUp(form, "txtRGBValue", "RGB(1, 2, 3)x");
            Assert.Equal("#0A141E", form.txtHTMLValue.Text);
            Assert.Equal(20, form.scGValue.Value);

            // #abc doubles to AABBCC, that is 170, 187, 204; with no chart entry or known colour
            // of that value, the label falls back to the hex.
            ChartBuilder.KeyUp(form, "txtHTMLValue", "#abc");
            Assert.Equal("RGB(170, 187, 204)", form.txtRGBValue.Text);
            Assert.Equal("#AABBCC", form.lblCurrentColor.Text);

            // The dark generator must keep each channel at most 127 and update the boxes and
            // labels like any other colour change.
            ChartBuilder.Click(form, "CreateRandomDarkColor_Click");
            Color dark = form.picCurrentColor.BackColor;
            Assert.True(dark.R <= 127 && dark.G <= 127 && dark.B <= 127);
            Assert.Equal(ColorChartFunctions.FullHexColor(dark), form.txtHTMLValue.Text);
            Assert.Equal(dark.B.ToString(), form.lblBlueColor.Text);
        }

        [Fact]
        public void AddingAndRenamingEntriesMarksTheChartModified()
        {
            // The second add is expected to name its entry by the hex, so the same value may be
            // stored twice in one chart.
            ChartBuilder.KeyUp(form, "txtHTMLValue", "#00A4FF");
            form.txtColorName.Text = "Sky";
            ChartBuilder.Click(form, "ColorAdd_Click");
            ChartBuilder.Click(form, "ColorAdd_Click");
            Assert.Equal(new object[] { "Sky::00A4FF", "#00A4FF::00A4FF" }, form.colorList.Items.Cast<object>());
            Assert.Equal("2", form.lblColorCount.Text);
            Assert.Equal("Modified", ChartBuilder.Modified(form));

            // F5 opens the in-place name editor; Enter sent to EditOver commits the new name and
            // keeps the stored hex.
            form.colorList.SelectedIndex = 1;
            ChartBuilder.Call(form, "colorList_KeyDown", form.colorList, new KeyEventArgs(Keys.F5));
            TextBox editor = ChartBuilder.Get<TextBox>(form, "ChartColorNameEditTextBox");
            editor.Text = "Sea";
            ChartBuilder.Call(form, "EditOver", editor, new KeyPressEventArgs('\r'));
            Assert.Equal("Sea::00A4FF", form.colorList.Items[1]);
        }

        [Fact]
        public void BlendIsBuiltSentToTheChartAndDraggedOntoIt()
        {
            ChartBuilder.Click(form, "ColorBlendMini_Click");
            Assert.Equal(6, form.colorBlendList.Items.Count);
            Assert.Equal("#33B6FF::33B6FF", form.colorBlendList.Items[1]);

            // With nothing selected the whole six-entry blend is sent; with items 1 and 2 selected
            // only those two go, landing at chart indexes 6 and 7.
            ChartBuilder.Click(form, "ColorBlend_Click");
            Assert.Equal("6", form.lblColorCount.Text);

            form.colorBlendList.SetSelected(1, true);
            form.colorBlendList.SetSelected(2, true);
            ChartBuilder.Click(form, "ColorBlend_Click");
            Assert.Equal("#66C8FF::66C8FF", form.colorList.Items[7]);

            // A dropped entry string is appended as the ninth entry; dropped text not in name::hex
            // form must leave the chart as it was.
            DataObject drag = new DataObject(DataFormats.StringFormat, form.colorBlendList.Items[5]);
            ChartBuilder.Call(form, "colorList_DragDrop", form.colorList, new DragEventArgs(drag, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            Assert.Equal("#FFFFFF::FFFFFF", form.colorList.Items[8]);
            Assert.Equal("9", form.lblColorCount.Text);
            ChartBuilder.Call(form, "colorList_DragDrop", form.colorList, new DragEventArgs(new DataObject(DataFormats.StringFormat, "plain text"), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            Assert.Equal(9, form.colorList.Items.Count);

            form.colorCombo.SelectedItem = Color.FromName("Red");
            ChartBuilder.Click(form, "picStartColor_DoubleClick");
            Assert.Equal("#FF0000", ChartBuilder.Get<TextBox>(form, "txtStartColor").Text);
        }

        [Fact]
        public void ChartIsSavedOpenedClearedAndImported()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            form.txtChartName.Text = "Greens";
            form.colorList.Items.Add("Leaf::00FF00");
            // The saved file's root must carry format version 2 and the chart name as attributes.
            ChartBuilder.Call(form, "SaveColorsToFile", Path.Combine(folder, "greens.xml"));
            Assert.Contains("<ChartDetails fileformatversion=\"2\" name=\"Greens\"", File.ReadAllText(Path.Combine(folder, "greens.xml")));

            ChartBuilder.Click(form, "MenuFileNew_Click");
            Assert.Empty(form.colorList.Items);
            Assert.Equal("", form.txtChartName.Text);

            ChartBuilder.Call(form, "LoadColorsFromFile", Path.Combine(folder, "greens.xml"));
            Assert.Equal("Leaf::00FF00", form.colorList.Items[0]);
            Assert.Equal("Greens", form.txtChartName.Text);

            // The first line of an old chart is its header and the rest are entries; importing
            // also writes an .xml with the same base name beside it.
            File.WriteAllText(Path.Combine(folder, "old.ccf"), "Old::Bob\nRed::FF0000\n");
            ChartBuilder.Call(form, "ImportVersion1ColorChart", Path.Combine(folder, "old.ccf"));
            Assert.Equal("Red::FF0000", form.colorList.Items[0]);
            Assert.True(File.Exists(Path.Combine(folder, "old.xml")));

            // The Name line names the chart, the lone # line is skipped, and 34 139 34 becomes
            // 228B22; an import leaves the chart marked modified.
            File.WriteAllText(Path.Combine(folder, "forest.gpl"), "GIMP Palette\nName: Forest\n#\n 34 139  34\tforest\n");
            ChartBuilder.Call(form, "ImportJascOrGimpPalette", Path.Combine(folder, "forest.gpl"));
            Assert.Equal("forest::228B22", form.colorList.Items[0]);
            Assert.Equal("Forest", form.txtChartName.Text);
            Assert.Equal("Modified", ChartBuilder.Modified(form));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void UnmodifiedChartClosesWithoutAsking()
        {
            // Ctrl+X goes to the focused name box as a WM_KEYDOWN message; the window must still
            // be open after it, and then close without asking because nothing was changed.
            form.txtChartName.Focus();
            ChartBuilder.Call(form.txtChartName, "ProcessCmdKey", Message.Create(form.txtChartName.Handle, 0x100, (IntPtr)Keys.X, IntPtr.Zero), Keys.Control | Keys.X);
            Assert.True(form.Visible);
            ChartBuilder.Click(form, "MenuFileClose_Click");
            Assert.True(form.IsDisposed || !form.Visible);
        }

        [Fact]
        public void EyedropperTakesThePixelUnderThePointerAndDrawsTheChosenCrosshair()
        {
            form.colorCombo.SelectedItem = Color.FromName("Orange");
            form.crosshairCombo.SelectedItem = Color.FromName("Blue");
            Application.DoEvents();
            // The pointer is put over the orange swatch after DoEvents has let it paint, so the
            // pixel read is orange, and the zoomed image must show the chosen crosshair colour at
            // one point and orange at another.
            Point swatch = form.picCurrentColor.PointToScreen(new Point(40, 8));
            Cursor.Position = swatch;
            form.GetZoomedCursorScreenShot();

            Assert.Equal(Color.Orange.ToArgb(), form.picCurrentColor.BackColor.ToArgb());
            Assert.Equal(swatch.X.ToString(), ChartBuilder.Get<Label>(form, "lblXText").Text);
            Bitmap zoomed = (Bitmap)ChartBuilder.Get<PictureBox>(form, "ScreenEyeDropper").Image;
            Assert.Equal(Color.Blue.ToArgb(), zoomed.GetPixel(70, zoomed.Height / 2 + 2).ToArgb());
            Assert.Equal(Color.Orange.ToArgb(), zoomed.GetPixel(120, 120).ToArgb());
        }
    }
}
