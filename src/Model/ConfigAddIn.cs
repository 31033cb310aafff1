using System.IO;
using System.Xml.Serialization;

namespace Mitano.Model
{
    /// <summary>
    /// An installed add-in: Location is its assembly, relative to the config file's folder or
    /// absolute.
    /// </summary>
    public class ConfigAddIn : ConfigItem
    {
        System.Reflection.Assembly assembly;

        [XmlAttribute]
        public string Location { get; set; }

        [XmlIgnore]
        public System.Reflection.Assembly Assembly
        {
            get
            {
                if (assembly == null)
                {
                    var folder = Path.GetDirectoryName(App.Config.Filename ?? "");
                    assembly = System.Reflection.Assembly.LoadFrom(Path.Combine(folder, Location));
                }
                return assembly;
            }
        }

        public ConfigAddIn()
        {
            Visible = true;
        }
    }
}
