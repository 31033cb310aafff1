/*
 * Event arguments and handler type carrying one file name, raised when a recent file entry is
 * chosen.
 */
using System;

namespace Mitano.ViewModel {
	public delegate void RecentFileEventHandler(object sender, RecentFileEventArgs e);

	public class RecentFileEventArgs : EventArgs {
		private string filename;

		public string Filename {
			get {
				return this.filename;
			}
		}

		public RecentFileEventArgs (string Filename)
		{
			this.filename = Filename;
		}
	}
}
