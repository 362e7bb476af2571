using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using uniUIDelegate;

namespace TxtSorter
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void buttonSort_Click(object sender, EventArgs e)
        {
            string path = textBoxPath.Text;
            if (!File.Exists(path))
            {
                toolStripStatusLabel1.Text = "File not found: " + path;
                return;
            }
            // Locked here rather than on the worker, so that a second click cannot start a second sort.
            UIDelegate.TextBoxLock(this, textBoxPath, true);
            UIDelegate.ButtonEnable(this, buttonSort, false);
            Thread worker = new Thread(() => SortFile(path));
            // A background thread does not keep the process alive once the window closes.
            worker.IsBackground = true;
            worker.Start();
        }

        #region Worker thread
        /// <summary>
        /// Runs on the worker thread, so every control change goes through UIDelegate.
        /// </summary>
        void SortFile(string path)
        {
            try
            {
                string[] lines = File.ReadAllLines(path);
                Array.Sort(lines);
                // words.txt gives words.sorted.txt beside it.
                string output = Path.Combine(Path.GetDirectoryName(path),
                    Path.GetFileNameWithoutExtension(path) + ".sorted" + Path.GetExtension(path));
                UIDelegate.ProgressBarPercent(this, progressBar1, 0);
                int shown = 0;
                using (StreamWriter writer = new StreamWriter(output))
                {
                    for (int i = 0; i < lines.Length; i++)
                    {
                        writer.WriteLine(lines[i]);
                        int percent = (int)((i + 1L) * 100 / lines.Length);
                        if (percent != shown)
                        {
                            shown = percent;
                            UIDelegate.ProgressBarPercent(this, progressBar1, percent);
                        }
                    }
                }
                UIDelegate.StatusBarText(this, toolStripStatusLabel1,
                    "Sorted " + lines.Length + " lines to " + output);
            }
            catch (Exception ex)
            {
                UIDelegate.StatusBarText(this, toolStripStatusLabel1, ex.Message);
            }
            UIDelegate.TextBoxLock(this, textBoxPath, false);
            UIDelegate.ButtonEnable(this, buttonSort, true);
        }
        #endregion
    }
}
