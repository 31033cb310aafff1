/*
 * ConfigClass subtype whose only added behaviour is starting out visible.
 */
using System.Xml.Serialization;

namespace Mitano.Model
{
    public class ConfigCondition : ConfigClass
    {

        public ConfigCondition()
        {
            Visible = true;
        }
    }
}
