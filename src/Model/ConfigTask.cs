using System.ComponentModel;
using System.Xml.Serialization;
using Mitano.Common;

namespace Mitano.Model
{
    /// <summary>
    /// A task type the user can pick. In a wizard, Id names the entry and Ref the entry whose task
    /// it refers to; Properties preset the new task's values, and Hide leaves its settings out of
    /// the wizard's dialog.
    /// </summary>
    public class ConfigTask : ConfigClass
    {
        [XmlAttribute]
        public string Id { get; set; }

        [XmlAttribute]
        public string Ref { get; set; }

        [XmlAttribute, DefaultValue(false)]
        public bool Hide { get; set; }

        public AppList<ConfigProperty> Properties { get; set; }

        public bool ShouldSerializeProperties()
        {
            return Properties.Count > 0;
        }

        public ConfigTask()
        {
            Properties = new AppList<ConfigProperty>(this);
            Visible = true;
        }
    }

    public class ConfigProperty : AppBase<ConfigProperty>
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Value { get; set; }
    }
}
