/*
 * Starts an external program with the saved file name and arguments. It can wait for the program
 * to exit, showing a modeless message window while it waits. Each setter marks the task dirty only
 * when the value changes.
 */
namespace Mitano.Model
{
    public class TaskRunProcess : Task
    {
        public override System.Type ResultType { get { return null; } }

        public override System.Windows.Forms.Control GetControl()
        {
            return new Controls.ControlTaskRunProcess();
        }

        string filename;
        [System.Xml.Serialization.XmlAttribute]
        public string Filename { get { return filename; } set { if (filename == value) return; filename = value; MakeDirty(); } }

        string arguments;
        [System.Xml.Serialization.XmlAttribute]
        public string Arguments { get { return arguments; } set { if (arguments == value) return; arguments = value; MakeDirty(); } }

        bool waitForFinish;
        [System.Xml.Serialization.XmlAttribute]
        public bool WaitForFinish { get { return waitForFinish; } set { if (waitForFinish == value) return; waitForFinish = value; MakeDirty(); } }

        string waitMessage;
        [System.Xml.Serialization.XmlAttribute]
        public string WaitMessage { get { return waitMessage; } set { if (waitMessage == value) return; waitMessage = value; MakeDirty(); } }

        public override int Run(Project Project)
        {
            var process = new System.Diagnostics.Process();
            process.StartInfo.FileName = Filename;
            process.StartInfo.Arguments = Arguments;

            // Process.Start returns false when no new process was started, and then there is no
            // wait.
            if (process.Start() && waitForFinish)
            {
                Forms.UserMessage message = null;
                // The window is shown modeless, so this thread goes on to WaitForExit. It has an
                // OK button, so the user may close it first.
                if (!string.IsNullOrEmpty(waitMessage)) (message = new Forms.UserMessage()).Show(Project, waitMessage, MessageButtons.OK, null);
                process.WaitForExit();
                // The IsDisposed check covers a window the user already closed. Close runs on the
                // window's own thread.
                if (message != null && !message.IsDisposed) message.Close();
            }
            process.Dispose();
            return -1;
        }
    }
}
