/*
 * Lets code on any thread change WinForms controls by moving each property write onto the thread
 * that owns a given form. Every public method has a private static setter beside it: it wraps that
 * setter in one of the declared delegate types and passes it, with the arguments, to Form.Invoke.
 * Invoke runs the setter on the form's UI thread and blocks the caller until it finishes. No state
 * is kept between calls, so the methods can be used in any order. Any exception from Invoke or
 * from the setter is caught and dropped, so a failed update leaves the control unchanged and the
 * caller is not told.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace uniUIDelegate
{
    /// <summary>
    /// All members are static; the form argument alone decides which thread runs the setter, while
    /// the control is only touched inside that setter.
    /// </summary>
    public class UIDelegate
    {
        #region Delegate type list
        /// <summary>
        /// Delegate types list
        /// </summary>
        delegate void delegateButtonCtrl(Button button, bool control);
        delegate void delegateButtonText(Button button, string text);
        /// <summary>
        /// delegateLabelColor serves both the back-color and text-color setters, and the
        /// bool-taking types carry Enabled, lock or Visible flags; a concrete delegate type is
        /// needed because Invoke takes a Delegate, and a bare method group cannot convert to it.
        /// </summary>
        delegate void delegateLabelColor(Label label, Color color);
        delegate void delegateLabelText(Label label, string text);
        delegate void delegatePanelControl(Panel panel, bool control);
        delegate void delegatePictureBoxControl(PictureBox pictureBox, bool control);
        delegate void delegatePictureBoxDock(PictureBox pictureBox, DockStyle dock);
        delegate void delegatePictureBoxImage(PictureBox pictureBox, Image image);
        delegate void delegatePictureBoxImageUrl(PictureBox pictureBox, string url);
        delegate void delegatePictureBoxSize(PictureBox pictureBox, int width, int height);
        delegate void delegateProgressBarPercent(ProgressBar progress, int percent);
        delegate void delegateTextBoxCtrl(TextBox textBox, bool control);
        delegate void delegateTextBoxText(TextBox textBox, string text);
        delegate void delegateToolStripStatusLabelText(ToolStripStatusLabel label, string text);
        #endregion

        #region BackColor
        //label
        static void DelegateLabelBackColor(Label label, Color color)
        {
            label.BackColor = color;
        }
        /// <summary>
        /// Same pattern as every public method below: build the delegate, Invoke it through the
        /// form, swallow any exception.
        /// </summary>
        public static void LabelBackColor(Form form, Label label, Color color)
        {
            try
            {
                delegateLabelColor deleg = DelegateLabelBackColor;
                // Invoke passes the trailing arguments to the delegate in order, so they must
                // match its parameters; if the form's handle has not been created yet or the form
                // is disposed, Invoke throws and the empty catch discards it.
                form.Invoke(deleg, label, color);
            }
            catch { }
        }
        #endregion

        #region TextColor
        //label
        static void DelegateLabelTextColor(Label label, Color color)
        {
            label.ForeColor = color;
        }
        /// <summary>
        /// Uses the same delegate type as LabelBackColor; only the setter differs, writing
        /// ForeColor instead of BackColor.
        /// </summary>
        public static void LabelTextColor(Form form, Label label, Color color)
        {
            try
            {
                delegateLabelColor deleg = DelegateLabelTextColor;
                form.Invoke(deleg, label, color);
            }
            catch { }
        }
        #endregion

        #region Text
        //label
        static void DelegateLabelText(Label label, string text)
        {
            label.Text = text;
        }
        public static void LabelText(Form form, Label label, string text)
        {
            try
            {
                delegateLabelText deleg = DelegateLabelText;
                form.Invoke(deleg, label, text);
            }
            catch { }
        }
        //textbox
        static void DelegateTextBoxText(TextBox textBox, string text)
        {
            textBox.Text = text;
        }
        public static void TextBoxText(Form form, TextBox textBox, string text)
        {
            try
            {
                delegateTextBoxText deleg = DelegateTextBoxText;
                form.Invoke(deleg, textBox, text);
            }
            catch { }
        }
        //button
        static void DelegateButtonEnable(Button button, bool enable)
        {
            button.Enabled = enable;
        }
        public static void ButtonEnable(Form form, Button button, bool enable)
        {
            try
            {
                delegateButtonCtrl deleg = DelegateButtonEnable;
                form.Invoke(deleg, button, enable);
            }
            catch { }
        }
        //button
        static void DelegateButtonText(Button button, string text)
        {
            button.Text = text;
        }
        public static void ButtonText(Form form, Button button, string text)
        {
            try
            {
                delegateButtonText deleg = DelegateButtonText;
                form.Invoke(deleg, button, text);
            }
            catch { }
        }
        #endregion

        #region TextBox Lock
        //textbox
        static void DelegateTextBoxLock(TextBox textBox, bool bLock)
        {
            // The flag is inverted: TextBoxLock(form, box, true) sets Enabled to false, and
            // passing false enables the box again.
            textBox.Enabled = !bLock;
        }
        public static void TextBoxLock(Form form, TextBox textBox, bool bLock)
        {
            try
            {
                delegateTextBoxCtrl deleg = DelegateTextBoxLock;
                form.Invoke(deleg, textBox, bLock);
            }
            catch { }
        }
        #endregion

        #region PictureBox
        //pictureBox
        static void DelegatePictureBoxImageUrl(PictureBox pictureBox, string url)
        {
            // Setting ImageLocation makes the PictureBox load the image from this path or URL
            // itself, rather than the caller supplying an Image object.
            pictureBox.ImageLocation = url;
        }
        public static void PictureBoxImageUrl(Form form, PictureBox pictureBox, string url)
        {
            try
            {
                delegatePictureBoxImageUrl deleg = DelegatePictureBoxImageUrl;
                form.Invoke(deleg, pictureBox, url);
            }
            catch { }
        }

        //pictureBox
        static void DelegatePictureBoxImage(PictureBox pictureBox, Image image)
        {
            pictureBox.Image = image;
        }
        public static void PictureBoxImage(Form form, PictureBox pictureBox, Image image)
        {
            try
            {
                delegatePictureBoxImage deleg = DelegatePictureBoxImage;
                form.Invoke(deleg, pictureBox, image);
            }
            catch { }
        }

        //pictureBox
        static void DelegatePictureBoxSize(PictureBox pictureBox, int width, int height)
        {
            // Width and height travel as two ints and become a Size only on the UI thread; for
            // example (120, 80) gives a 120 by 80 box, though a docked box has its size set by
            // layout instead.
            pictureBox.Size = new Size(width, height);
        }
        public static void PictureBoxSize(Form form, PictureBox pictureBox, int width, int height)
        {
            try
            {
                delegatePictureBoxSize deleg = DelegatePictureBoxSize;
                form.Invoke(deleg, pictureBox, width, height);
            }
            catch { }
        }

        //pictureBox
        static void DelegatePictureBoxDock(PictureBox pictureBox, DockStyle dock)
        {
            pictureBox.Dock = dock;
        }
        public static void PictureBoxDock(Form form, PictureBox pictureBox, DockStyle dock)
        {
            try
            {
                delegatePictureBoxDock deleg = DelegatePictureBoxDock;
                form.Invoke(deleg, pictureBox, dock);
            }
            catch { }
        }

        //pictureBox
        static void DelegatePictureBoxVisible(PictureBox pictureBox, bool control)
        {
            // Also used through delegatePictureBoxControl, which is the bool-carrying type for
            // PictureBox.
            pictureBox.Visible = control;
        }
        public static void PictureBoxVisible(Form form, PictureBox pictureBox, bool control)
        {
            try
            {
                delegatePictureBoxControl deleg = DelegatePictureBoxVisible;
                form.Invoke(deleg, pictureBox, control);
            }
            catch { }
        }
        #endregion

        #region StatusBar Text
        static void DelegateToolStripStatusLabelText(ToolStripStatusLabel label, string text)
        {
            label.Text = text;
        }
        /// <summary>
        /// ToolStripStatusLabel is not a Control and has no Invoke of its own, so the owning form
        /// is what moves the write onto the UI thread.
        /// </summary>
        public static void StatusBarText(Form form, ToolStripStatusLabel label, string text)
        {
            try
            {
                delegateToolStripStatusLabelText deleg = DelegateToolStripStatusLabelText;
                form.Invoke(deleg, label, text);
            }
            catch { }
        }
        #endregion

        #region Visible Panel
        static void DelegatePanelVisible(Panel panel, bool control)
        {
            panel.Visible = control;
        }
        /// <summary>
        /// Hides or shows the panel and, with it, every child control it contains.
        /// </summary>
        public static void PanelVisible(Form form, Panel panel, bool control)
        {
            try
            {
                delegatePanelControl deleg = DelegatePanelVisible;
                form.Invoke(deleg, panel, control);
            }
            catch { }
        }
        #endregion

        #region ProgressBar
        static void DelegateProgressBarPercent(ProgressBar progress, int percent)
        {
            // Value must lie between the bar's Minimum and Maximum; with the default 0 to 100
            // range, 150 throws ArgumentOutOfRangeException, which ProgressBarPercent catches,
            // leaving the bar at its previous value.
            progress.Value = percent;
        }
        /// <summary>
        /// percent is passed on unscaled, so it reads as a percentage only when the bar's range is
        /// 0 to 100; a bar set to 0 to 500 would show 50 as one tenth full.
        /// </summary>
        public static void ProgressBarPercent(Form form, ProgressBar progress, int percent)
        {
            try
            {
                delegateProgressBarPercent deleg = DelegateProgressBarPercent;
                form.Invoke(deleg, progress, percent);
            }
            catch { }
        }
        #endregion
    }
}
