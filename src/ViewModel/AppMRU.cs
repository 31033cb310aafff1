/*
 * Holds the recent-file list kept in the user's state. LatestFile reads the first entry, and gives
 * null when the list is empty.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using Mitano.Common;

namespace Mitano.ViewModel
{
    /// <summary>
    /// The recently used files, latest first.
    /// </summary>
    public class AppMRU : AppBase<AppMRU>
    {
        public AppList<string> Files { get; set; }

        /// <summary>
        /// This matches the constructor's 9, so the default is left out of the saved state.
        /// </summary>
        [XmlAttribute, DefaultValue(9)]
        public int MaxFiles { get; set; }

        [XmlIgnore]
        public string LatestFile
        {
            get { return Files.Count > 0 ? Files[0] : null; }
        }

        public AppMRU()
        {
            Files = new AppList<string>(this);
            MaxFiles = 9;
        }
    }
}
