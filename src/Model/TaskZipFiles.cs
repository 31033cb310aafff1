/*
 * Zips each file named in the referenced task's results into the archive at Filename with the
 * Ionic.Zip library. It then reports that archive as its only result before handing on to the base
 * Run.
 */
using System;
using System.Xml.Serialization;

namespace Mitano.Model
{
    public class TaskZipFiles : TaskRef
    {
        string filename;

        public override Type ResultType { get { return typeof(ResultFile); } }

        public override System.Windows.Forms.Control GetControl()
        {
            return new Controls.ControlTaskZipFiles();
        }

        [XmlAttribute]
        public string Filename
        {
            get { return filename; }
            set { UpdateField(ref filename, value, "Filename"); }
        }

        #region Public Methods
        public override int Run(Project Project)
        {
            // Results are cleared first, so a rerun reports only the new archive.
            Results.Clear();
            using (Ionic.Zip.ZipFile zf = new Ionic.Zip.ZipFile())
            {
                foreach (ResultFile file in RefTask.Results)
                    zf.AddFile(file.Filename);
                zf.Save(Filename);
            }
            Results.Add(new ResultFile(Filename));
            return base.Run(Project);
        }
        #endregion
    }
}
