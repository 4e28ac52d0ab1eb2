/*
 * Pins down the exact rules behind the chart builder's jobs. Each test gets a new window and its
 * own random temp folder, both removed in Dispose, and Chart reads the list back as strings so
 * whole charts compare in order.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using ColorWarlock;
using Xunit;

namespace ColorWarlock.Tests
{
    /// <summary>
    /// The rules that the chart builder's jobs rest on.
    /// </summary>
    public class ChartBuilderRuleTests : IDisposable
    {
        readonly frmColorPicker form = ChartBuilder.Open();
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public ChartBuilderRuleTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            ChartBuilder.Discard(form);
            Directory.Delete(folder, true);
        }

        string[] Chart()
        {
            return form.colorList.Items.Cast<object>().Select(item => item.ToString()).ToArray();
        }

        [Fact]
        public void BlendWeighsTheEndsAndRoundsEachChannel()
        {
            // Blender appends both ends and the given number of steps between, each channel
            // rounded: black to white in one step gives 127.5, which appears as 80. From 200,0,100
            // to 0,200,100 in three steps red falls by 50 each time, C8 96 64 32 00, while green
            // rises likewise, so the two calls add 3 + 5 = 8 entries.
            form.Blender(Color.FromArgb(0, 0, 0), Color.FromArgb(255, 255, 255), 1, false);
            form.Blender(Color.FromArgb(200, 0, 100), Color.FromArgb(0, 200, 100), 3, false);
            Assert.Equal(new[] { "#000000::000000", "#808080::808080", "#FFFFFF::FFFFFF",
                "#C80064::C80064", "#963264::963264", "#646464::646464", "#329664::329664", "#00C864::00C864" }, Chart());
            Assert.Equal("8", form.lblColorCount.Text);
        }

        [Fact]
        public void PaletteLinesBecomeNamedOrRgbEntriesAndOthersAreSkipped()
        {
            string palette = Path.Combine(folder, "mix.pal");
            // A named line keeps its name, an unnamed one takes its RGB text, the line with a
            // two-word name gives no entry, and padding round the numbers is allowed; the chart is
            // named after the file, with Unknown as author.
            File.WriteAllText(palette, "JASC-PAL\r\n0100\r\n4\r\n255 0 0 red\r\n0 255 0\r\n10 20 30 navy blue\r\n 1  2  3 \r\n");
            ChartBuilder.Call(form, "ImportJascOrGimpPalette", palette);
            Assert.Equal(new[] { "red::FF0000", "RGB(0, 255, 0)::00FF00", "RGB(1, 2, 3)::010203" }, Chart());
            Assert.Equal("mix", form.txtChartName.Text);
            Assert.Equal("Unknown", form.txtChartAuthor.Text);
        }

        [Theory]
        [InlineData("Old", "Old", "", "")]
        [InlineData("Old::Bob", "Old", "Bob", "")]
        [InlineData("Old :: Bob :: http://bob.example", "Old", "Bob", "http://bob.example")]
        public void ChartFileHeaderFillsNameAuthorAndWebsite(string header, string name, string author, string website)
        {
            // The author is set beforehand so the shorter headers show it being cleared; the
            // header splits on ::, each part trimmed, and missing parts come out empty.
            form.txtChartAuthor.Text = "Someone";
            string chart = Path.Combine(folder, "old.ccf");
            File.WriteAllText(chart, header + "\nRed::FF0000\nBlue::0000FF\n");
            ChartBuilder.Call(form, "ImportVersion1ColorChart", chart);
            Assert.Equal(new[] { name, author, website, "2" }, new[] { form.txtChartName.Text, form.txtChartAuthor.Text, form.txtChartAuthorWebsite.Text, form.lblColorCount.Text });
            Assert.Equal(new[] { "Red::FF0000", "Blue::0000FF" }, Chart());
        }

        [Fact]
        public void ExistingXmlBesideAnImportedChartIsKept()
        {
            // A file already at the conversion's target path must be left untouched.
            File.WriteAllText(Path.Combine(folder, "old.xml"), "kept");
            File.WriteAllText(Path.Combine(folder, "old.ccf"), "Old\nRed::FF0000\n");
            ChartBuilder.Call(form, "ImportVersion1ColorChart", Path.Combine(folder, "old.ccf"));
            Assert.Equal("kept", File.ReadAllText(Path.Combine(folder, "old.xml")));
        }

        [Fact]
        public void MovingPastEitherEndWrapsAround()
        {
            form.colorList.Items.AddRange(new object[] { "A::000001", "B::000002", "C::000003" });
            // Up from the first row sends it to the end, giving B,C,A rather than a swap with the
            // last, and the selection follows to 2; down from the last row brings it back to the
            // front, and down from 0 swaps with its neighbour.
            form.colorList.SelectedIndex = 0;
            ChartBuilder.Click(form, "MoveColorUp_Click");
            Assert.Equal(new[] { "B::000002", "C::000003", "A::000001" }, Chart());
            Assert.Equal(2, form.colorList.SelectedIndex);
            ChartBuilder.Click(form, "MoveColorDown_Click");
            Assert.Equal(new[] { "A::000001", "B::000002", "C::000003" }, Chart());
            ChartBuilder.Click(form, "MoveColorDown_Click");
            Assert.Equal(new[] { "B::000002", "A::000001", "C::000003" }, Chart());
            Assert.Equal("Modified", ChartBuilder.Modified(form));
        }

        [Fact]
        public void SavedChartOpensWithEveryColourAndDetail()
        {
            string[] colors = { "Sea::2A4ADA", "#00A4FF::00A4FF", "Sand::ECE9D8" };
            form.colorList.Items.AddRange(colors);
            // The padded name must come back trimmed, and opening must leave the modified mark
            // empty.
            form.txtChartName.Text = " Coast ";
            form.txtChartAuthor.Text = "Ann";
            form.txtChartAuthorWebsite.Text = "http://ann.example";
            string file = Path.Combine(folder, "coast.xml");
            ChartBuilder.Call(form, "SaveColorsToFile", file);

            ChartBuilder.Click(form, "MenuFileNew_Click");
            ChartBuilder.Call(form, "LoadColorsFromFile", file);
            Assert.Equal(colors, Chart());
            Assert.Equal(new[] { "Coast", "Ann", "http://ann.example", "3", "" }, new[] { form.txtChartName.Text, form.txtChartAuthor.Text, form.txtChartAuthorWebsite.Text, form.lblColorCount.Text, ChartBuilder.Modified(form) });
        }

        [Fact]
        public void LabelNamesTheChartEntryBeforeTheKnownColourAndTheHex()
        {
            // The label prefers a chart entry's name, then a known colour's name, then the hex.
            form.colorList.Items.Add("Alice::F0F8FF");
            ChartBuilder.KeyUp(form, "txtHTMLValue", "#F0F8FF");
            Assert.Equal("Alice", form.lblCurrentColor.Text);
            ChartBuilder.KeyUp(form, "txtHTMLValue", "#FF0000");
            Assert.Equal("Red", form.lblCurrentColor.Text);
            ChartBuilder.KeyUp(form, "txtHTMLValue", "#123456");
            Assert.Equal("#123456", form.lblCurrentColor.Text);
        }
    }
}
