/*
 * Tests Form1 end to end on the test thread: each test shows a real form, sets the path, clicks
 * Sort through the designer's control names, and pumps messages until the sort is done. One test
 * sorts a temporary file, and the other checks the not-found messages, where no worker starts.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using TxtSorter;
using Xunit;

// Windows Forms tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TxtSorter.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// xunit builds a new instance for each test, so this runs before every test.
        /// </summary>
        public Form1Tests()
        {
            // Else xunit's continuations wait in a WinForms context that nobody pumps.
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        // Pumps this thread's messages, so that a worker's Invoke calls can run, until done.
        internal static void PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                // A worker that never finishes fails the test after 20 seconds instead of hanging
                // the run.
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(20), "timed out");
                Application.DoEvents();
            }
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Nested controls are searched too, and a name with no match throws on the [0] index.
            return (T)form.Controls.Find(name, true)[0];
        }

        static string StatusText(Form form)
        {
            // The status label is a ToolStripItem, not a Control, so it is reached through the
            // strip's first item.
            return Find<StatusStrip>(form, "statusStrip1").Items[0].Text;
        }

        static void ClickSort(Form form, string path)
        {
            Find<TextBox>(form, "textBoxPath").Text = path;
            // PerformClick runs buttonSort_Click on this thread before returning, so the worker
            // has started by the next line.
            Find<Button>(form, "buttonSort").PerformClick();
        }

        [Fact]
        public void SortWritesSortedFileBesideInput()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            string input = Path.Combine(dir, "words.txt");
            string[] lines = { "pear", "apple", "fig", "cherry", "banana" };
            File.WriteAllLines(input, lines);
            string output = Path.Combine(dir, "words.sorted.txt");
            using (Form1 form = new Form1())
            {
                form.Show();
                ClickSort(form, input);
                Assert.False(Find<Button>(form, "buttonSort").Enabled);
                // The worker's last step re-enables the button, so that marks the end of the sort.
                PumpUntil(() => Find<Button>(form, "buttonSort").Enabled);

                Assert.Equal("Sorted 5 lines to " + output, StatusText(form));
                Assert.Equal(new[] { "apple", "banana", "cherry", "fig", "pear" }, File.ReadAllLines(output));
                Assert.Equal(lines, File.ReadAllLines(input));
                // Five lines give percents of 20, 40, 60, 80 and 100, and the last one reported is
                // 100.
                Assert.Equal(100, Find<ProgressBar>(form, "progressBar1").Value);
                Assert.True(Find<TextBox>(form, "textBoxPath").Enabled);
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void SortOfMissingFileSaysNotFound()
        {
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            using (Form1 form = new Form1())
            {
                form.Show();
                // File.Exists is false for an empty path, so the message ends right after the
                // colon.
                ClickSort(form, "");
                Assert.Equal("File not found: ", StatusText(form));
                ClickSort(form, missing);
                Assert.Equal("File not found: " + missing, StatusText(form));
                // Neither click got past the existence check, so the button was never locked and
                // nothing needs pumping.
                Assert.True(Find<Button>(form, "buttonSort").Enabled);
            }
        }
    }
}
