/*
 * Checks Program.CreateMainWindow against a settings file at a random temp path: where the window
 * opens, its topmost and maximized state, and what is written back on close. Written reads the
 * file with the same serializer, Closed raises FormClosed for a form never shown, and Dispose
 * deletes the file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using ColorWarlock;
using Xunit;

namespace ColorWarlock.Tests
{
    /// <summary>
    /// The settings file read at start, applied to the chart builder and written when it closes.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        readonly string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public void Dispose()
        {
            File.Delete(file);
        }

        ColorWarlockSettings Written()
        {
            using (StreamReader reader = new StreamReader(file))
            {
                return (ColorWarlockSettings)new XmlSerializer(typeof(ColorWarlockSettings)).Deserialize(reader);
            }
        }

        static void Closed(Form form)
        {
            // Calling OnFormClosed runs the save handler without showing or closing the form.
            typeof(Form).GetMethod("OnFormClosed", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { new FormClosedEventArgs(CloseReason.UserClosing) });
            form.Dispose();
        }

        [Fact]
        public void WindowOpensWhereTheFileSaysAndItsNewPlaceIsWrittenOnClose()
        {
            // All four placement values are set, so the window opens at exactly these bounds.
            File.WriteAllText(file, "<ColorWarlock><Main left=\"40\" top=\"50\" width=\"700\" height=\"500\" topmost=\"false\" /></ColorWarlock>");
            frmColorPicker form = Program.CreateMainWindow(file);
            form.Show();
            Application.DoEvents();
            Assert.Equal(new Rectangle(40, 50, 700, 500), form.Bounds);
            Assert.False(form.TopMost);

            form.Bounds = new Rectangle(60, 70, 720, 520);
            Application.DoEvents();
            // Closing fires FormClosed, which writes the moved bounds back to the same file.
            form.Close();
            ClosedState state = Written().ClosedState;
            Assert.Equal(new[] { 60, 70, 720, 520 }, new[] { state.Left, state.Top, state.Width, state.Height });
            Assert.False(state.TopMost || state.wasMaximized);
        }

        [Fact]
        public void UnreadPlacementIsLeftToTheForm()
        {
            // One placement value is -1, so none is applied and the form keeps its own centred
            // start.
            File.WriteAllText(file, "<ColorWarlock><Main left=\"40\" top=\"50\" width=\"-1\" height=\"500\" /></ColorWarlock>");
            frmColorPicker form = Program.CreateMainWindow(file);
            Assert.Equal(FormStartPosition.CenterScreen, form.StartPosition);
            Assert.NotEqual(40, form.Left);
            form.Dispose();
        }

        [Fact]
        public void MaximizedWindowWritesItsNormalBounds()
        {
            // The form is never shown, so its RestoreBounds are still the file's bounds, and those
            // are written rather than the maximized size, together with the maximized flag.
            File.WriteAllText(file, "<ColorWarlock><Main left=\"40\" top=\"50\" width=\"700\" height=\"500\" maximized=\"true\" /></ColorWarlock>");
            frmColorPicker form = Program.CreateMainWindow(file);
            Assert.Equal(FormWindowState.Maximized, form.WindowState);
            Closed(form);
            ClosedState state = Written().ClosedState;
            Assert.Equal(new[] { 40, 50, 700, 500 }, new[] { state.Left, state.Top, state.Width, state.Height });
            Assert.True(state.wasMaximized);
        }

        [Fact]
        public void FileWithoutMainOrOptionsGivesTheDefaults()
        {
            // An empty root leaves every setting at its default: topmost, not maximized, centred.
            File.WriteAllText(file, "<ColorWarlock />");
            frmColorPicker form = Program.CreateMainWindow(file);
            Assert.True(form.TopMost);
            Assert.Equal(FormWindowState.Normal, form.WindowState);
            Assert.Equal(FormStartPosition.CenterScreen, form.StartPosition);
            form.Dispose();
        }

        [Fact]
        public void ValuesNoWindowUsesAreWrittenBackUnchanged()
        {
            // Values the window never reads must come back unchanged, and the middle-click option,
            // absent from the file, is written back empty.
            File.WriteAllText(file, "<ColorWarlock><Main fileformatversion=\"1\" displayedchart=\"sea.xml\" />"
                + "<Options displayhexcolors=\"true\" borderstyle=\"Fixed\" sortby=\"Name\" leftclick=\"Copy\" CustomColor=\"#123456\" UseCustomColor=\"true\" /></ColorWarlock>");
            Closed(Program.CreateMainWindow(file));
            ColorWarlockSettings settings = Written();
            Options options = settings.Options;
            Assert.Equal(new object[] { 1, "sea.xml", true, "Fixed", "Name", "Copy", "", "#123456", true },
                new object[] { settings.ClosedState.FileFormatVersion, settings.ClosedState.DisplayedChart, options.DisplayHTMLHexColors, options.BorderStyle, options.SortBy, options.LeftClick, options.MiddleClick, options.CustomColor, options.UseCustomColor });
        }
    }
}
