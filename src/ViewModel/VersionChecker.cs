/*
 * Checks a remote XML manifest for a newer release of the running assembly on a background worker
 * and raises AppNewVersionAvailable when the worker completes. Ready starts the check except in
 * design mode or without a form. The worker thread loads the manifest, compares major.minor
 * versions as decimals, and returns the manifest element annotated with the current version.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Reflection;
using System.IO;

using Mitano.Model;

namespace Mitano.ViewModel
{
    public delegate void NewVersionEventHandler(NewVersionEventArgs e);

    public class NewVersionEventArgs : EventArgs
    {
        public XmlElement AppXml { get; set; }

        public NewVersionEventArgs(XmlElement AppXml)
        {
            this.AppXml = AppXml;    
        }
    }

    public class VersionChecker : ViewBase
    {
        private static ILog log = LogManager.GetLogger(typeof(VersionChecker));

        public event NewVersionEventHandler AppNewVersionAvailable;

        public string Url { get; set; }

        public VersionChecker()
        {
            // The VersionUrl app setting, when present, overrides the built-in default address.
            this.Url = System.Configuration.ConfigurationManager.AppSettings["VersionUrl"] ?? "http://support.example/downloads/AppVersions.xml?attredirects=0&d=1";
        }

        public override void Ready()
        {
            if (DesignMode || Form == null) { return; }

            CheckForNewVersion();
        }

        public void CheckForNewVersion()
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result covers all three outcomes with nothing to report: no newer version, no
            // matching entry, or a failed check.
            if (e.Result == null) { return; }
            if (AppNewVersionAvailable == null) { return; }

            AppNewVersionAvailable(new NewVersionEventArgs((XmlElement)e.Result));
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            XmlDocument xml = new XmlDocument();
            // With no resolver, external entities and DTDs referenced by the downloaded file are
            // not fetched.
            xml.XmlResolver = null;
            Assembly assembly = Assembly.GetExecutingAssembly();

            e.Result = null;
            
            try
            {
                xml.Load(this.Url);

                string name = Path.GetFileNameWithoutExtension(assembly.Location);
                // The entry is looked up by the executable's file name without extension under the
                // Mitano root, e.g. /Mitano/Foo for Foo.exe.
                XmlElement app = xml.SelectSingleNode(string.Format("/Mitano/{0}", name)) as XmlElement;

                if (app == null) { return; }

                // Minor is divided by 100, so version 2.5 becomes 2.05, which compares below 2.10.
                double currentVersion = assembly.GetName().Version.Major + (assembly.GetName().Version.Minor / 100.0);
                string verstring = app.GetAttribute("Version");
                string[] parts = verstring.Split(new char[] { '.' });
                // A Version attribute without a dot makes parts[1] throw. The catch below logs it
                // and leaves Result null.
                double availableVersion = int.Parse(parts[0]) + (double.Parse(parts[1]) / 100.0);

                if (currentVersion >= availableVersion) { return; }

                // Adds the running version as major.minor to the element that handlers receive.
                app.SetAttribute("Current", string.Format("{0}.{1}", assembly.GetName().Version.Major, assembly.GetName().Version.Minor));
                e.Result = app;
            }
            catch (Exception ex)
            {
                log.Write(LogLevel.Error, "Checking Version", ex);
            }
        }
    }
}
