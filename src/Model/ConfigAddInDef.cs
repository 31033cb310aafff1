/*
 * Config subclass serialized under a fixed XML root name, whose AddIn and Location values are
 * written as XML attributes rather than child elements.
 */
using System.Xml;
using System.Xml.Serialization;
using System.Management;

using Mitano.Common;

namespace Mitano.Model
{
    [XmlRoot("RalneLor.ConfigAddInDef")]
    public class ConfigAddInDef : Config
    {
        [XmlAttribute]
        public string AddIn { get; set; }
        [XmlAttribute]
        public string Location { get; set; }
    }
}
