/*
 * Shows a message window, either modal or modeless, with an optional countdown that closes it.
 * Both show methods first call setup to fill the text, buttons and countdown. If the caller is off
 * the main window's thread, they then invoke the show on that thread. The Shown event starts the
 * timer. Each tick counts down, and at zero the window closes with an OK result. Close also
 * marshals to the window's thread, so a worker thread can close the window.
 */
using System;
using System.Windows.Forms;
using Mitano.Model;

namespace Mitano.Forms
{
    public partial class UserMessage : Form
    {
        int? secondsLeft;

        public UserMessage()
        {
            InitializeComponent();
        }

        public DialogResult ShowDialog(Project Project, string Message, MessageButtons Buttons)
        {
            return ShowDialog(Project, Message, Buttons, null);
        }

        public DialogResult ShowDialog(Project Project, string Message, MessageButtons Buttons, int? WaitSeconds)
        {
            setup(Message, Buttons, WaitSeconds);
            // Invoke blocks the calling thread until the dialog closes. It then hands back the
            // dialog's result.
            if (uiThreadForm != null)
                return (DialogResult)uiThreadForm.Invoke(new Func<DialogResult>(delegate { return ShowDialog(uiThreadForm); }));
            return ShowDialog();
        }

        public void Show(Project Project, string Message, MessageButtons Buttons, int? WaitSeconds)
        {
            setup(Message, Buttons, WaitSeconds);
            if (uiThreadForm != null)
                uiThreadForm.Invoke(new MethodInvoker(Show));
            else
                Show();
        }

        /// <summary>
        /// Closes the window on the thread that shows it, so a run's worker thread can close it.
        /// </summary>
        public new void Close()
        {
            if (InvokeRequired)
                Invoke(new MethodInvoker(base.Close));
            else
                base.Close();
        }

        /// <summary>
        /// The main window, when the caller is not on its thread.
        /// </summary>
        private static Form uiThreadForm
        {
            get
            {
                var ui = App.CurrentApp.UI;
                // With no UI, or when the caller is already on the UI thread, this gives null, and
                // the window is shown directly.
                if (ui != null && ui.Form.InvokeRequired)
                    return ui.Form;
                return null;
            }
        }

        private void setup(string Message, MessageButtons Buttons, int? WaitSeconds)
        {
            label1.Text = Message;
            okButton.Visible = Buttons != MessageButtons.None;
            cancelButton.Visible = Buttons == MessageButtons.OKCancel;
            // With only OK shown, OK takes Cancel's place.
            if (Buttons != MessageButtons.OKCancel) okButton.Left = cancelButton.Left;
            // A null, zero or negative wait compares false, so it becomes null and there is no
            // countdown. For example, 5 counts down and 0 does not.
            secondsLeft = WaitSeconds > 0 ? WaitSeconds : null;
            showCountdown();
        }

        private void showCountdown()
        {
            countdownLabel.Text = secondsLeft.HasValue ? string.Format("Closing in {0} seconds", secondsLeft) : "";
        }

        private void UserMessage_Shown(object sender, EventArgs e)
        {
            if (secondsLeft.HasValue)
                timer1.Start();
        }

        // A button's DialogResult closes a modal window only
        private void button_Click(object sender, EventArgs e)
        {
            if (!Modal)
                base.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Starting from 3, the ticks show 2, then 1, then 0, and the window closes on the
            // third tick.
            secondsLeft--;
            showCountdown();
            if (secondsLeft > 0)
                return;
            timer1.Stop();
            // OK here makes a modal ShowDialog return OK rather than Cancel.
            DialogResult = DialogResult.OK;
            base.Close();
        }
    }
}
