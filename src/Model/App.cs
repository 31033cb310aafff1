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
        public static string ConfigFile
        {
            get { return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Config.xml"); }
        }

        public static string StateFile
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Tasks", "State.xml"); }
        }

        // Fields, not properties, so that loading the state does not walk into them
        public static Config Config = loadConfig();
        public static App CurrentApp = StoreXml.Create<App>(StateFile);

        static Config loadConfig()
        {
            var config = StoreXml.Create<Config>(ConfigFile);
            config.Filename = ConfigFile;
            LogManager.manager = config.Logging;
            // The log is kept beside the user's state file
            StoreXml.CreateFolder(Path.GetDirectoryName(StateFile));
            return config;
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
