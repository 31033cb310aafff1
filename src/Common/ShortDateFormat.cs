/*
 * Lists the two ways a short date can be formatted; Absolute is zero, the default.
 */
using System.Xml.Serialization;
using System.Management;
using System.Windows.Forms;
using System.Xml.Schema;

namespace Mitano.Common
{
    public enum ShortDateFormat
    {
        Absolute = 0,
        Relative = 1
    }
}
