using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using Mitano.Common;
using Mitano.ViewModel;

namespace Mitano.Model
{
    /// <summary>
    /// The program's settings: Config, the config file shipped beside the exe, and CurrentApp, the
    /// user's state (window places, recent files, options), kept in a per-user state file that is
    /// loaded on start and saved on exit.
    /// </summary>
    [XmlRoot("Tasks.State")]
    public class App : AppBase<App>
    {
        static Config config;
        static App currentApp;

        public static string ConfigFile
        {
            get { return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Config.xml"); }
        }

        public static string StateFile
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Tasks", "State.xml"); }
        }

        public static Config Config
        {
            get
            {
                if (config == null)
                {
                    config = StoreXml.Create<Config>(ConfigFile);
                    config.Filename = ConfigFile;
                    LogManager.manager = config.Logging;
                }
                return config;
            }
        }

        public static App CurrentApp
        {
            get
            {
                if (currentApp == null)
                    currentApp = StoreXml.Create<App>(StateFile);
                return currentApp;
            }
        }

        public static void SaveState()
        {
            StoreXml.CreateFolder(Path.GetDirectoryName(StateFile));
            StoreXml.Save(CurrentApp, StateFile);
        }

        [XmlIgnore]
        public IUI UI { get; set; }

        public AppList<FormState> Forms { get; set; }
        public AppMRU MRU { get; set; }
        public Options Options { get; set; }

        public App()
        {
            Forms = new AppList<FormState>(this);
            MRU = new AppMRU();
            Options = new Options();
        }
    }
}
