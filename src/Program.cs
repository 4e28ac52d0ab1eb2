using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ColorWarlock
{
    /// <summary>
    /// Starts the program with the chart builder as its main window.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateMainWindow(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "settings.xml")));
        }

        /// <summary>
        /// Creates the chart builder placed as the settings file says, and writes the file back
        /// once the window has closed. With no file, the settings' own defaults stand.
        /// </summary>
        internal static frmColorPicker CreateMainWindow(string settingsFile)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(ColorWarlockSettings));
            ColorWarlockSettings settings = new ColorWarlockSettings();
            if (File.Exists(settingsFile))
            {
                using (StreamReader reader = new StreamReader(settingsFile))
                {
                    settings = (ColorWarlockSettings)serializer.Deserialize(reader);
                }
            }
            ClosedState state = settings.ClosedState;
            frmColorPicker form = new frmColorPicker();
            if (state.Left != -1 && state.Top != -1 && state.Width != -1 && state.Height != -1)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Bounds = new Rectangle(state.Left, state.Top, state.Width, state.Height);
            }
            form.TopMost = state.TopMost;
            if (state.wasMaximized)
            {
                form.WindowState = FormWindowState.Maximized;
            }
            form.FormClosed += delegate
            {
                Rectangle bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
                state.Left = bounds.Left;
                state.Top = bounds.Top;
                state.Width = bounds.Width;
                state.Height = bounds.Height;
                state.wasMaximized = form.WindowState == FormWindowState.Maximized;
                state.TopMost = form.TopMost;
                // As in the chart file, the empty namespace keeps xsi and xsd off the root.
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add(String.Empty, String.Empty);
                using (StreamWriter writer = new StreamWriter(settingsFile))
                {
                    serializer.Serialize(writer, settings, ns);
                }
            };
            return form;
        }
    }
}
