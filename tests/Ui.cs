using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Tests share the data file and open one form at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Predictor1.Tests
{
    /// <summary>
    /// Drives Form1 as a user would: the data file box, the options, the menus and the output pane.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Eight records of two columns; the first column grows steadily.
        /// </summary>
        internal static readonly double[][] Records =
        {
            new double[] { 10, 100 }, new double[] { 12, 90 }, new double[] { 15, 95 }, new double[] { 19, 85 },
            new double[] { 24, 90 }, new double[] { 30, 80 }, new double[] { 37, 85 }, new double[] { 45, 75 },
        };

        internal static readonly string DataFile = write();

        private static string write()
        {
            string file = Path.Combine(Path.GetTempPath(), "predictor1-tests-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllLines(file, Records.Select(r => string.Join(" ", r)));
            return file;
        }

        /// <summary>
        /// The main window as Program opens it, shown, with the data file entered.
        /// </summary>
        internal static Form1 open(string dataFile)
        {
            Form1 f = new Form1();
            f.Show();
            f.Controls["textBox1"].Text = dataFile;
            Application.DoEvents();
            return f;
        }

        internal static void click(Form f, string menu, string item)
        {
            ToolStripMenuItem top = f.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == menu);
            top.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == item).PerformClick();
            Application.DoEvents();
        }

        internal static void check(Form f, string radioButton)
        {
            ((RadioButton)f.Controls.Find(radioButton, true)[0]).Checked = true;
        }

        internal static string output(Form f)
        {
            Application.DoEvents();
            return f.Controls["richTextBox1"].Text;
        }

        /// <summary>
        /// Pumps the form's messages until the workers have done what done() looks for.
        /// </summary>
        internal static void waitFor(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(60), "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
        }

        /// <summary>
        /// The records that the output pane shows after each index line "0".."9" of a ten-step
        /// forecast.
        /// </summary>
        internal static double[][] tenForecasts(Form f)
        {
            string[] lines = null;
            waitFor(() =>
            {
                lines = output(f).Split('\n');
                int i = Array.IndexOf(lines, "9");
                return i >= 0 && i + 1 < lines.Length && lines[i + 1].Contains("\t");
            });
            return Enumerable.Range(0, 10)
                .Select(b => lines[Array.IndexOf(lines, "" + b) + 1].Split(new[] { '\t' }, StringSplitOptions.RemoveEmptyEntries).Select(double.Parse).ToArray())
                .ToArray();
        }
    }
}
