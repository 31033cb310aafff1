/*
 * Captures the primary screen into a bitmap and, depending on Action, saves it as a BMP to a
 * temporary or a configured file, listing the saved path in Results. When Hide is set, the main
 * form is hidden on its own thread before the capture and shown again afterwards, even if the
 * capture throws. The outcome is recorded in succeeded and ErrorMessage rather than thrown.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using Mitano.Common;
using Mitano.Controls;

namespace Mitano.Model
{
    public class TaskScreenPrint : Task
    {
        string filename;
        ScreenPrintAction action;
        bool hide;

        [DllImport("User32", EntryPoint = "ShowWindow")]
        private static extern int ShowWindow(IntPtr hwnd, int nCmdShow);

        public override Control GetControl() { return new ControlTaskScreenPrint(); }

        public override Type ResultType { get { return typeof(ResultFile); } }

        public override void RunInit(Project Project)
        {
            // Results are cleared on each run, so they list only that run's capture.
            Results.Clear();

            base.RunInit(Project);
        }

        public override int Run(Project Project)
        {
            try
            {
                try
                {
                    // Invoke runs hideForm on the form's thread and waits for it to finish before
                    // the screen is read.
                    if (Hide) App.CurrentApp.UI.Form.Invoke(new MethodInvoker(hideForm));

                    // The rectangle that covers the whole screen
                    Rectangle bounds = Screen.PrimaryScreen.Bounds;
                    using (Bitmap image = new Bitmap(bounds.Width, bounds.Height, PixelFormat.Format32bppArgb))
                    using (Graphics graphics = Graphics.FromImage(image))
                    {
                        graphics.CopyFromScreen(bounds.X, bounds.Y, 0, 0, bounds.Size, CopyPixelOperation.SourceCopy);

                        handleAction(image);
                    }

                    succeeded = true;
                }
                catch (Exception ex)
                {
                    // A failure becomes a failed status with its message kept, and Run still
                    // returns normally.
                    ErrorMessage = ex.Message;
                    succeeded = false;
                }
            }
            finally
            {
                if (Hide) App.CurrentApp.UI.Form.Invoke(new MethodInvoker(showForm));
            }

            return base.Run(Project);
        }

        private void handleAction(Image img)
        {
            switch (Action)
            {
                case ScreenPrintAction.SaveToTempFile:
                    // GetTempFileName creates an empty .tmp file. Its name is reused with a .bmp
                    // extension, for example tmpA1.tmp becomes tmpA1.bmp, and the placeholder file
                    // is deleted.
                    String tempFile = Path.GetTempFileName();
                    String bmpFile = Path.ChangeExtension(tempFile, "bmp");
                    File.Delete(tempFile);
                    Results.Add(new ResultFile(bmpFile));
                    img.Save(bmpFile, ImageFormat.Bmp);
                    break;

                case ScreenPrintAction.SaveToFile:
                    // An empty Filename saves nothing, yet the run still counts as succeeded. The
                    // image is written as BMP whatever the extension.
                    if (!string.IsNullOrEmpty(Filename))
                    {
                        Results.Add(new ResultFile(Filename));
                        img.Save(Filename, ImageFormat.Bmp);
                    }
                    break;

                default:
                    break;
            }
        }

        #region app application thread invokers
        private void showForm()
        {
            App.CurrentApp.UI.Form.Show();
        }

        private void hideForm()
        {
            App.CurrentApp.UI.Form.Hide();
            // DoEvents processes pending messages, including the repaint after hiding, before the
            // capture starts.
            Application.DoEvents();
        }
        #endregion

        [XmlAttribute]
        public string Filename 
        {
            get { return filename; }
            set { UpdateField(ref filename, value, "Filename"); }
        }

        [XmlAttribute]
        public ScreenPrintAction Action
        {
            get { return action; }
            set { UpdateField(ref action, value, "Action"); }
        }

        [XmlAttribute]
        public bool Hide
        {
            get { return hide; }
            set { UpdateField(ref hide, value, "Hide"); }
        }
    }
}
