using System.Xml.Serialization;
using Mitano.Common;

namespace Mitano.ViewModel
{
    /// <summary>
    /// The saved state of one control of a form, such as a splitter's distance.
    /// </summary>
    public class ControlState : AppBase<ControlState>
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Value { get; set; }

        public ControlState()
        {
        }

        public ControlState(string Name)
        {
            this.Name = Name;
        }
    }
}
