/*
 * Lists where a screen print is saved, a temporary file or a nominated one, each with display
 * text.
 */
using System.Xml.Serialization;
using System.Management;

using Mitano.Common;

namespace Mitano.Model
{
    public enum ScreenPrintAction
    {
        [StringValue("Save to temporary file")]
        SaveToTempFile = 0,
        [StringValue("Save to nominated file")]
        SaveToFile = 1
    }
}
