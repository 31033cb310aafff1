using System.ComponentModel;
using System.Xml.Serialization;
using Mitano.Common;

namespace Mitano.Model
{
    /// <summary>
    /// An entry of the config file: a group, wizard, task, condition or add-in. AddIn names the
    /// add-in that brought it; it is empty for the program's own entries.
    /// </summary>
    public abstract class ConfigItem : AppBase<ConfigItem>
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute, DefaultValue(null)]
        public string AddIn { get; set; }

        [XmlAttribute, DefaultValue(true)]
        public bool Visible { get; set; }
    }

    /// <summary>
    /// An entry that names a class, found in the program's assembly or in its add-in's.
    /// </summary>
    public abstract class ConfigClass : ConfigItem
    {
        [XmlAttribute]
        public string Class { get; set; }

        [XmlIgnore]
        public System.Reflection.Assembly Assembly
        {
            get { return App.Config.AssemblyFor(this); }
        }
    }
}
