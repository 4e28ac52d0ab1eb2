using System;
using System.Reflection;
using System.Windows.Forms;
using ColorWarlock;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ColorWarlock.Tests
{
    /// <summary>
    /// Opens the real chart builder window and reaches its private controls and handlers.
    /// </summary>
    static class ChartBuilder
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static frmColorPicker Open()
        {
            frmColorPicker form = new frmColorPicker();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Members).GetValue(form);
        }

        public static object Call(object form, string name, params object[] args)
        {
            try
            {
                return form.GetType().GetMethod(name, Members).Invoke(form, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Calls a designer-wired handler with empty event arguments.
        /// </summary>
        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        public static void KeyUp(object form, string box, string text)
        {
            Get<TextBox>(form, box).Text = text;
            Call(form, box + "_KeyUp", form, new KeyEventArgs(Keys.A));
        }

        public static string Modified(object form)
        {
            return Get<ToolStripStatusLabel>(form, "ColorChartColorFileModified").Text;
        }

        /// <summary>
        /// Closes the form without its closing question, so no MessageBox can hang the test.
        /// </summary>
        public static void Discard(Form form)
        {
            Get<ToolStripStatusLabel>(form, "ColorChartColorFileModified").Text = "";
            form.Close();
            form.Dispose();
        }
    }
}
