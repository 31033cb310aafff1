/*
 * Declares a callback delegate type that receives only the sender.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Mitano.Common
{
    public delegate void AppBaseDelegate(object sender);
}
