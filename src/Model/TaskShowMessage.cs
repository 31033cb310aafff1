/*
 * Shows a message window as a task. With BlockTasks, the window is modal. Cancel then marks the
 * task failed and returns -2, and any other result returns -1. Otherwise the window is modeless
 * and Run returns at once. The window is kept so that RunEnded can close it when ShowForProjectRun
 * is set. IsValid rejects settings under which no button, countdown or run end closes the window,
 * unless the mode is Batch.
 */
namespace Mitano.Model
{
    public class TaskShowMessage : Task
    {
        /// <summary>
        /// Holds the last window shown, so RunEnded can close it. Each run replaces it.
        /// </summary>
        Mitano.Forms.UserMessage userMessage;

        string message;
        [System.Xml.Serialization.XmlAttribute]
        public string Message { get { return message; } set { if (message == value) return; message = value; MakeDirty(); } }

        bool blockTasks;
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DefaultValue(true)]
        public bool BlockTasks { get { return blockTasks; } set { if (blockTasks == value) return; blockTasks = value; MakeDirty(); } }

        bool showForProjectRun;
        [System.Xml.Serialization.XmlAttribute]
        public bool ShowForProjectRun { get { return showForProjectRun; } set { if (showForProjectRun == value) return; showForProjectRun = value; MakeDirty(); } }

        MessageButtons messageButtons;
        [System.Xml.Serialization.XmlAttribute]
        public MessageButtons MessageButtons { get { return messageButtons; } set { if (messageButtons == value) return; messageButtons = value; MakeDirty(); } }

        /// <summary>
        /// XmlSerializer skips this nullable value. Wait stands in for it as an int attribute, and
        /// ShouldSerializeWait leaves Wait out while the value is null.
        /// </summary>
        int? waitSeconds;
        [System.Xml.Serialization.XmlIgnore]
        public int? WaitSeconds { get { return waitSeconds; } set { if (waitSeconds == value) return; waitSeconds = value; MakeDirty(); } }
        public bool ShouldSerializeWait() { return WaitSeconds.HasValue; }
        /// <summary>
        /// Reading Wait back sets WaitSeconds, so a saved 0 returns as 0, not null. UserMessage
        /// shows no countdown for 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public int Wait { get { return waitSeconds ?? 0; } set { WaitSeconds = value; } }

        public override System.Windows.Forms.Control GetControl()
        {
            return new Controls.ControlTaskShowMessage();
        }

        public override System.Type ResultType { get { return null; } }

        protected override void SetDefaultName()
        {
            var result = new System.Text.StringBuilder();
            // Adding "" turns a null message into an empty one. For example, a 25-character
            // message becomes its first 20 characters followed by "...".
            var m = (message+"").Replace('\n',' ').Replace("\r","");
            if (m.Length > 20) m = m.Substring(0, 20) + "...";
            result.AppendFormat("Display \"{0}\"", m);
            // Blocking is checked first. So BlockTasks with a 10-second wait still reads "and wait
            // for user input".
            if (blockTasks)
                result.Append(" and wait for user input");
            else if (waitSeconds > 0 && waitSeconds != null)
                result.AppendFormat(" for {0} seconds", waitSeconds);
            else if (showForProjectRun)
                result.Append(" while the project is running");
            else
                result.Append(" and continue");
            defaultName = result.ToString();
        }

        public TaskShowMessage()
        {
            // This matches DefaultValue(true). When the attribute is omitted for true, loading
            // keeps it true.
            blockTasks = true;
        }

        public override int Run(Project Project)
        {
            userMessage = new Mitano.Forms.UserMessage();
            if (blockTasks)
            {
                // Closing a modal window with its close box also yields Cancel. The countdown
                // yields OK.
                if (userMessage.ShowDialog(Project, Message, MessageButtons, WaitSeconds) == System.Windows.Forms.DialogResult.Cancel)
                {
                    succeeded = false;
                    return -2;
                }
            }
            else
                userMessage.Show(Project, Message, MessageButtons, WaitSeconds);

            return -1;
        }

        public override void RunEnded(Project Project)
        {
            // Close marshals to the window's thread, so this works from the run's thread.
            if (showForProjectRun && userMessage != null) userMessage.Close();
        }

        public override bool IsValid
        {
            get
            {
                if (base.IsValid)
                {
                    // For example, no buttons, a wait of 0 and ShowForProjectRun off is valid only
                    // in Batch mode.
                    if (MessageButtons == MessageButtons.None)
                        if (!(WaitSeconds > 0))
                            if (!ShowForProjectRun)
                                return Mode == RunMode.Batch;
                    return true;
                }
                return false;
            }
        }

        public override string ErrorMessage
        {
            get
            {
                if (!IsValid)
                    return
                        "With these options, neither the user nor the task will close the message window";
                return "";
            }
        }
    }
}
