/*
 * Two user options, opening the last project at start and minimizing to the tray, kept as XML
 * attributes. Each setter marks the object dirty only when the value really changes, so assigning
 * the same value leaves the unsaved-changes state alone.
 */
using System.Xml.Serialization;
using Mitano.Common;
using System.ComponentModel;

namespace Mitano.Model
{
    /// <summary>
    /// Both properties carry DefaultValue(false), so XmlSerializer leaves the attribute out of the
    /// file while the option is off.
    /// </summary>
    public class Options : AppBase<Options>
    {
        bool openLastProject;
        bool minimizeToTray;

        [XmlAttribute]
        [DefaultValue(false)]
        public bool OpenLastProject
        {
            get { return openLastProject; }
            set
            {
                // Returning early on an equal value keeps MakeDirty from flagging a save that
                // changes nothing.
                if (openLastProject == value)
                    return;
                openLastProject = value;
                MakeDirty();
            }
        }

        [XmlAttribute]
        [DefaultValue(false)]
        public bool MinimizeToTray
        {
            get { return minimizeToTray; }
            set
            {
                if (minimizeToTray == value)
                    return;
                minimizeToTray = value;
                MakeDirty();
            }
        }
    }
}
