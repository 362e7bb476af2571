/*
 * Checks each UIDelegate helper by calling it from a worker thread against one shown form that the
 * test thread owns. xunit creates a fresh instance per test, so each test gets new controls, and
 * Dispose disposes the form afterwards. OnWorker pumps the test thread until the worker ends, so
 * the asserts read the controls only after the worker's calls have returned. The last test checks
 * that a form with no handle is left unchanged.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using uniUIDelegate;
using Xunit;

namespace TxtSorter.Tests
{
    public class UIDelegateTests : IDisposable
    {
        /// <summary>
        /// The field initialisers run on the test thread, so that thread owns the form and every
        /// control.
        /// </summary>
        readonly Form form = new Form();
        readonly Label label = new Label();
        readonly TextBox textBox = new TextBox();
        readonly Button button = new Button();
        readonly Panel panel = new Panel();
        readonly PictureBox pictureBox = new PictureBox();
        readonly PictureBox pictureBoxUrl = new PictureBox();
        readonly ProgressBar progressBar = new ProgressBar();
        readonly StatusStrip statusStrip = new StatusStrip();
        readonly ToolStripStatusLabel statusLabel = new ToolStripStatusLabel();

        public UIDelegateTests()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // The status label is a ToolStripItem, so it joins through the strip's Items rather
            // than form.Controls.
            statusStrip.Items.Add(statusLabel);
            form.Controls.AddRange(new Control[] { label, textBox, button, panel, pictureBox, pictureBoxUrl, progressBar, statusStrip });
            // Show creates the form's handle; the last test shows that without one the helpers
            // change nothing.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        // Runs the calls on a worker thread while this thread, which owns the form, pumps messages.
        static void OnWorker(ThreadStart calls)
        {
            Thread worker = new Thread(calls);
            worker.Start();
            // Pumping instead of calling Join keeps this thread processing messages, so calls the
            // worker marshals here can run.
            Form1Tests.PumpUntil(() => !worker.IsAlive);
        }

        [Fact]
        public void LabelColours()
        {
            OnWorker(() =>
            {
                UIDelegate.LabelBackColor(form, label, Color.Yellow);
                UIDelegate.LabelTextColor(form, label, Color.Blue);
            });
            Assert.Equal(Color.Yellow, label.BackColor);
            Assert.Equal(Color.Blue, label.ForeColor);
        }

        [Fact]
        public void Texts()
        {
            OnWorker(() =>
            {
                UIDelegate.LabelText(form, label, "label");
                UIDelegate.TextBoxText(form, textBox, "box");
                UIDelegate.ButtonText(form, button, "button");
                UIDelegate.StatusBarText(form, statusLabel, "status");
            });
            Assert.Equal("label", label.Text);
            Assert.Equal("box", textBox.Text);
            Assert.Equal("button", button.Text);
            Assert.Equal("status", statusLabel.Text);
        }

        [Fact]
        public void EnablingWithTextBoxLockInverted()
        {
            OnWorker(() =>
            {
                UIDelegate.ButtonEnable(form, button, false);
                UIDelegate.TextBoxLock(form, textBox, true);
            });
            Assert.False(button.Enabled);
            // TextBoxLock is inverted: true leaves Enabled false, and the false call below turns
            // it back on.
            Assert.False(textBox.Enabled);
            OnWorker(() => UIDelegate.TextBoxLock(form, textBox, false));
            Assert.True(textBox.Enabled);
        }

        [Fact]
        public void ShowingAndHiding()
        {
            OnWorker(() =>
            {
                UIDelegate.PanelVisible(form, panel, false);
                UIDelegate.PictureBoxVisible(form, pictureBox, false);
            });
            Assert.False(panel.Visible);
            // Both controls started visible because the form is shown, so false is a real change.
            Assert.False(pictureBox.Visible);
        }

        [Fact]
        public void PictureBox()
        {
            // The lambda captures the bitmap, and using disposes it only after the asserts.
            using (Bitmap image = new Bitmap(4, 4))
            {
                OnWorker(() =>
                {
                    UIDelegate.PictureBoxImage(form, pictureBox, image);
                    UIDelegate.PictureBoxImageUrl(form, pictureBoxUrl, "picture.png");
                    UIDelegate.PictureBoxSize(form, pictureBox, 30, 20);
                    UIDelegate.PictureBoxDock(form, pictureBox, DockStyle.Bottom);
                });
                // Same checks that the helper stored this very bitmap, not a copy.
                Assert.Same(image, pictureBox.Image);
                Assert.Equal("picture.png", pictureBoxUrl.ImageLocation);
                // Only Height is checked, because the later Bottom dock stretches the width to the
                // form while the height stays 20 from PictureBoxSize(30, 20).
                Assert.Equal(20, pictureBox.Height);
                Assert.Equal(DockStyle.Bottom, pictureBox.Dock);
            }
        }

        [Fact]
        public void ProgressOutsideTheRangeLeavesTheValue()
        {
            OnWorker(() => UIDelegate.ProgressBarPercent(form, progressBar, 40));
            Assert.Equal(40, progressBar.Value);
            OnWorker(() => UIDelegate.ProgressBarPercent(form, progressBar, 150));
            // 150 is above the bar's default Maximum of 100, so the 40 set before stays.
            Assert.Equal(40, progressBar.Value);
        }

        [Fact]
        public void FormWithoutHandleChangesNothing()
        {
            using (Form hidden = new Form())
            {
                Label hiddenLabel = new Label();
                hidden.Controls.Add(hiddenLabel);
                OnWorker(() => UIDelegate.LabelText(hidden, hiddenLabel, "changed"));
                // The form was never shown, so it has no handle, and the helper did not create
                // one.
                Assert.False(hidden.IsHandleCreated);
                // A new Label's Text is empty, so this shows the change was skipped.
                Assert.Equal("", hiddenLabel.Text);
            }
        }
    }
}
