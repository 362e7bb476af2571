/*
 * Shows every UIDelegate helper at work on one form. The constructor keeps the three command-line
 * values. Once the form is shown, a background thread calls each helper once with them. Invoke
 * then hands PrintState to the form's thread, which writes the resulting control properties to the
 * console after the worker has made all its calls.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using uniUIDelegate;

namespace UIDelegateExample
{
    public partial class ExampleForm : Form
    {
        readonly string text;
        readonly int percent;
        readonly string imagePath;

        public ExampleForm(string text, int percent, string imagePath)
        {
            InitializeComponent();
            this.text = text;
            this.percent = percent;
            this.imagePath = imagePath;
        }

        /// <summary>
        /// Shown starts the worker rather than the constructor, because by then the form's handle
        /// exists for Invoke to use.
        /// </summary>
        private void ExampleForm_Shown(object sender, EventArgs e)
        {
            Thread worker = new Thread(CallEveryHelper);
            worker.IsBackground = true;
            // As a background thread it does not keep the process alive after the window closes.
            worker.Start();
        }

        // Runs on the worker thread: each helper once, then the state is printed on the form's thread.
        void CallEveryHelper()
        {
            UIDelegate.LabelBackColor(this, label1, Color.Yellow);
            UIDelegate.LabelTextColor(this, label1, Color.Blue);
            UIDelegate.LabelText(this, label1, text);
            UIDelegate.TextBoxText(this, textBox1, text);
            UIDelegate.ButtonText(this, button1, text);
            UIDelegate.StatusBarText(this, toolStripStatusLabel1, text);
            UIDelegate.ButtonEnable(this, button1, false);
            // true disables the text box
            UIDelegate.TextBoxLock(this, textBox1, true);
            UIDelegate.PanelVisible(this, panel1, false);
            // pictureBoxUrl starts hidden
            UIDelegate.PictureBoxVisible(this, pictureBoxUrl, true);
            // The file is loaded here on the worker, and nothing in this method catches errors, so
            // a missing or unreadable path throws before the remaining helpers run.
            UIDelegate.PictureBoxImage(this, pictureBoxImage, Image.FromFile(imagePath));
            UIDelegate.PictureBoxSize(this, pictureBoxImage, 64, 48);
            UIDelegate.PictureBoxImageUrl(this, pictureBoxUrl, imagePath);
            UIDelegate.PictureBoxDock(this, pictureBoxUrl, DockStyle.Right);
            // A percent outside 0 to 100 leaves the bar as it was.
            UIDelegate.ProgressBarPercent(this, progressBar1, percent);
            // Invoke blocks this thread until PrintState has finished on the form's thread.
            Invoke(new MethodInvoker(PrintState));
        }

        void PrintState()
        {
            Console.WriteLine("label1: Text={0} BackColor={1} ForeColor={2}", label1.Text, label1.BackColor, label1.ForeColor);
            Console.WriteLine("textBox1: Text={0} Enabled={1}", textBox1.Text, textBox1.Enabled);
            Console.WriteLine("button1: Text={0} Enabled={1}", button1.Text, button1.Enabled);
            Console.WriteLine("toolStripStatusLabel1: Text={0}", toolStripStatusLabel1.Text);
            Console.WriteLine("panel1: Visible={0}", panel1.Visible);
            // Image.Size is the loaded file's own size, while Size is the box's own size, set to
            // 64 by 48 above.
            Console.WriteLine("pictureBoxImage: Image={0} Size={1}", pictureBoxImage.Image.Size, pictureBoxImage.Size);
            Console.WriteLine("pictureBoxUrl: ImageLocation={0} Visible={1} Dock={2}", pictureBoxUrl.ImageLocation, pictureBoxUrl.Visible, pictureBoxUrl.Dock);
            Console.WriteLine("progressBar1: Value={0}", progressBar1.Value);
        }
    }
}
