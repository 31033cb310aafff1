using System;

namespace Mitano.Model
{
    public class TaskZipFiles : TaskRef
    {
        public override Type ResultType { get { return typeof(ResultFile); } }

        public override System.Windows.Forms.Control GetControl()
        {
            return new Controls.ControlTaskZipFiles();
        }

        #region Public Methods
        public override int Run(Project Project)
        {
            Ionic.Zip.ZipFile zf = new Ionic.Zip.ZipFile();
            return base.Run(Project);
        }
        #endregion
    }
}
