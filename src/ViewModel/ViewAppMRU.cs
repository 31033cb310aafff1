/*
 * Keeps a most-recently-used file list in the app's MRU model and mirrors it as menu items on a
 * chosen tool strip component. Setting Destination picks a handler by the component's type. Each
 * change to MRU.Files (add at front, move to front, trim, remove) is followed by the matching
 * handler call with the same index, so list position i and menu entry i stay in step. Files come
 * in through AddFile or the OK of an attached open or save dialog; clicking an entry moves it to
 * the front and raises RecentFileSelected.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

using Mitano.Common;
using Mitano.Model;
using System.Xml.Serialization;

namespace Mitano.ViewModel {
	public class ViewAppMRU : ViewBase {
		/// <summary>
		/// Kept between 1 and 9 by the RecentFilesMax setter; AddFile trims the list to this
		/// length.
		/// </summary>
		private int recentFilesMax;
		private Component destination;
		private OpenFileDialog openFileDialog;
		private SaveFileDialog saveFileDialog;
		private RecentFileEventHandler recentFileSelected;
		/// <summary>
		/// Built from Destination; null while Destination is null.
		/// </summary>
		private MruHandler handler;

		[Browsable(false)]
		public AppMRU MRU {
			get {
				return App.CurrentApp.MRU;
			}
		}
		[Browsable(false)]
		public AppList<string> Files {
			get {
				return this.MRU.Files;
			}
		}

		[Browsable (false)]
		public string LatestFile {
			get {
				return this.MRU.LatestFile;
			}
		}

		[Browsable(false)]
		public int MaxFiles {
			get {
				return this.MRU.MaxFiles;
			}
		}

		public Component Destination {
			get {
				return this.destination;
			}
			set {
				// The handler is built before destination is stored, so a type MruFactory rejects
				// throws and leaves both the previous handler and destination in place.
				this.handler = MruFactory.Create (this, value, this.DesignMode);
				this.destination = value;
			}
		}

		/// <summary>
		/// Custom accessors keep the delegate in a private field so OnClick can invoke it directly;
		/// Synchronized locks the instance while combining or removing.
		/// </summary>
		public event RecentFileEventHandler RecentFileSelected {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.recentFileSelected = (RecentFileEventHandler)Delegate.Combine (this.recentFileSelected, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.recentFileSelected = (RecentFileEventHandler)Delegate.Remove (this.recentFileSelected, value);
			}
		}
		
		public override void Ready ()
		{
			if (DesignMode || Form == null) {
				return;
			}

			// Adds from oldest to newest because each handler inserts new entries at the top,
			// leaving the newest file first in the menu.
			for (int i = this.Files.Count - 1; i >= 0; i--) {
				this.handler.AddFile (this.Files [i]);
			}
			
			this.Form.FormClosing += new FormClosingEventHandler (Form_FormClosing);
		}

		private void Form_FormClosing (object sender, FormClosingEventArgs e)
		{
		}
		
		/// <summary>
		/// A new name goes to the front of list and menu; a known name at index k is moved to the
		/// front with MoveToTop(k). Example with a cap of 3 and files a, b, c: AddFile("d") gives
		/// d, a, b, c, then trimming removes index 3 (c) from list and menu, leaving d, a, b.
		/// Returns the name as given.
		/// </summary>
		public string AddFile (string Name)
		{
			int index = this.MRU.Files.IndexOf (Name);
			if (index < 0) {
				this.MRU.Files.Insert (0, Name);
				this.handler.AddFile (Name);	
			} else {
				this.MRU.Files.RemoveAt (index);
				this.MRU.Files.Insert (0, Name);
				this.handler.MoveToTop (index);
			}

			if (this.MRU.Files.Count > this.recentFilesMax) {
				// Trims from the end so each removal leaves the indexes still to be removed
				// unchanged.
				for (int i = this.MRU.Files.Count - 1; i >= this.recentFilesMax; i--) {
					this.MRU.Files.RemoveAt (i);
					this.handler.Delete (i);
				}
			}

			return Name;
		}

		public void RemoveFile (string Name)
		{
			if (this.MRU == null) {
				throw new Exception ("MRU is null");
			}

			// Unknown names are ignored; the list shrinks before the handler's Delete runs, so the
			// handler sees the new count.
			int i = this.MRU.Files.IndexOf (Name);
			if (i < 0) {
				return;
			}
			this.MRU.Files.RemoveAt (i);
			this.handler.Delete (i);
		}
		
		/// <summary>
		/// Adds every file in list order, or hides the destination when the list is empty.
		/// </summary>
		private void buildRecentFiles ()
		{
			if (this.Destination == null) {
				return;
			}

			if (this.MRU.Files.Count == 0) {
				this.handler.Hide ();
				return;
			}

			foreach (string s in this.MRU.Files) {
				this.handler.AddFile (s);
			}
		}

		/// <summary>
		/// Moves the clicked name to the front of the list, has the handler move the same index,
		/// then notifies subscribers with that name.
		/// </summary>
		internal void OnClick (string Filename)
		{
			int index = this.MRU.Files.IndexOf (Filename);
			this.MRU.Files.RemoveAt (index);
			this.MRU.Files.Insert (0, Filename);
			this.handler.MoveToTop (index);
			if (this.recentFileSelected != null) {
				this.recentFileSelected (this, new RecentFileEventArgs (Filename));
			}
		}

		public OpenFileDialog OpenFileDialog {
			get {
				return this.openFileDialog;
			}
			set {
				// FileOk is unhooked from the previous dialog before the new one is hooked, so a
				// replaced dialog stops adding files.
				if (this.openFileDialog != null) {
					this.openFileDialog.FileOk -= new CancelEventHandler (fileDialog_FileOk);
				}
				this.openFileDialog = value;
				if (this.openFileDialog != null) {
					this.openFileDialog.FileOk += new CancelEventHandler (fileDialog_FileOk);
				}
			}
		}

		public SaveFileDialog SaveFileDialog {
			get {
				return this.saveFileDialog;
			}
			set {
				if (this.saveFileDialog != null) {
					this.saveFileDialog.FileOk -= new CancelEventHandler (fileDialog_FileOk);
				}
				this.saveFileDialog = value;
				if (this.saveFileDialog != null) {
					this.saveFileDialog.FileOk += new CancelEventHandler (fileDialog_FileOk);
				}
			}
		}

		private void fileDialog_FileOk (object sender, CancelEventArgs e)
		{
			// The sender tells which dialog fired; any sender other than the open dialog is read
			// as the save dialog.
			this.AddFile (sender == this.openFileDialog ? this.openFileDialog.FileName : this.saveFileDialog.FileName);
		}

		[XmlAttribute]
		public int RecentFilesMax {
			get {
				return this.recentFilesMax;
			}
			set {
				// Values above 9, zero and negatives all become 9, e.g. 5 stays 5, 12 gives 9 and
				// 0 gives 9.
				this.recentFilesMax = Math.Min (value, 9);
				if (this.recentFilesMax <= 0) {
					this.recentFilesMax = 9;
				}
			}
		}
	}

	internal static class MruFactory {
		/// <summary>
		/// Chooses the handler by the destination's runtime type; null gives no handler and an
		/// unsupported type throws an exception naming that type.
		/// </summary>
		internal static MruHandler Create (ViewAppMRU Mru, Component Destination, bool DesignMode)
		{
			if (Destination == null) {
				return null;
			}
			if (Destination is ToolStripSeparator) {
				return new MruToolStripSeparator (Mru, (ToolStripSeparator)Destination, DesignMode);
			}
			if (Destination is ToolStripSplitButton) {
				return new MruToolStripSplitButton (Mru, (ToolStripSplitButton)Destination, DesignMode);
			}
			if (Destination is ToolStripMenuItem) {
				return new MruToolStripMenuItem (Mru, (ToolStripMenuItem)Destination, DesignMode);
			}
			throw new Exception (string.Format ("AppStoreMru cannot work with '{0}'", Destination.GetType ().ToString ()));
		}
	}

	/// <summary>
	/// Menu side of the MRU list: each Index refers to the same position in ViewAppMRU's file list,
	/// and item clicks are routed back through RecentFile_Click to the owning ViewAppMRU.
	/// </summary>
	internal abstract class MruHandler {
		protected ViewAppMRU mru;

		public MruHandler (ViewAppMRU Mru)
		{
			this.mru = Mru;
		}

		public abstract void Delete (int Index);

		protected void RecentFile_Click (object sender, EventArgs e)
		{
			this.mru.OnClick (this.GetFilename (sender));
		}

		public abstract string GetFilename (object Object);

		public abstract void Hide ();

		public abstract void AddFile (string File);

		public abstract void MoveToTop (int Index);
	}

	/// <summary>
	/// Places file entries in the owner's drop-down right after the destination separator, followed
	/// by one trailing separator added with the first file; with c the index just after the
	/// destination, file i sits at c + i.
	/// </summary>
	internal class MruToolStripSeparator : MruHandler {
		private ToolStripSeparator destination;
		private ToolStripMenuItem owner;
		private bool hasSome;

		public MruToolStripSeparator (ViewAppMRU Mru, ToolStripSeparator Destination, bool DesignMode) : base (Mru)
		{
			destination = Destination;
			if (!DesignMode) {
				destination.Visible = false;
			}
			// The separator must sit in a ToolStripMenuItem's drop-down; any other owner item type
			// fails this cast.
			owner = (ToolStripMenuItem)destination.OwnerItem;
		}

		public override void Delete (int Index)
		{
			int c = owner.DropDownItems.IndexOf (destination) + 1;
			owner.DropDownItems.RemoveAt (c + Index);
			// Once the list is empty, the item now at c is the trailing separator, so it is
			// removed and the marker hidden, and the next AddFile adds a fresh one.
			if (mru.Files.Count == 0) {
				destination.Visible = false;
				owner.DropDownItems.RemoveAt (c);
				this.hasSome = false;
			}
		}

		public override void MoveToTop (int Index)
		{
			if (Index < 0 || Index >= owner.DropDownItems.Count) {
				return;
			}

			int c = owner.DropDownItems.IndexOf (destination) + 1;
			// E.g. with the destination at 2, c is 3, so MoveToTop(1) takes the item at 4 and
			// reinserts it at 3.
			ToolStripItem item = owner.DropDownItems [c + Index];
			owner.DropDownItems.Remove (item);
			owner.DropDownItems.Insert (c, item);
		}

		public override void AddFile (string File)
		{
			int c = owner.DropDownItems.IndexOf (destination) + 1;
			this.addMenuItem (owner, new ToolStripMenuItem (File, null, new EventHandler (RecentFile_Click)), c);
			if (hasSome == false) {
				hasSome = true;
				destination.Visible = true;
				// The trailing separator comes only with the first file, placed after it; later
				// files are inserted above it at c.
				this.addMenuItem (owner, new ToolStripSeparator (), c + 1);	// 1 for separator
			}
		}

		/// <summary>
		/// Entry text is the file name, since AddFile creates each entry with the name as its text;
		/// non menu items give an empty string.
		/// </summary>
		public override string GetFilename (object Object)
		{
			if (!(Object is ToolStripMenuItem)) {
				return "";
			}
			return ((ToolStripMenuItem)Object).Text;
		}

		public override void Hide ()
		{
			destination.Visible = false;
		}

		private void addMenuItem (ToolStripMenuItem parent, ToolStripItem item, int offset)
		{
			if (offset >= parent.DropDownItems.Count) {
				parent.DropDownItems.Add (item);
			} else {
				parent.DropDownItems.Insert (offset, item);
			}
		}
	}

	/// <summary>
	/// Uses the destination item's own drop-down, so file i is drop-down entry i; the item stays
	/// hidden until the first file is added.
	/// </summary>
	internal class MruToolStripMenuItem : MruHandler {
		private ToolStripMenuItem destination;
		private bool hasSome;

		public MruToolStripMenuItem (ViewAppMRU Mru, ToolStripMenuItem Destination, bool DesignMode) : base (Mru)
		{
			destination = Destination;
			if (!DesignMode) {
				destination.Visible = false;
			}
		}

		public override void Delete (int Index)
		{
			if (Index < 0 || Index >= destination.DropDownItems.Count) {
				return;
			}
			destination.DropDownItems.RemoveAt (Index);
		}

		public override void AddFile (string File)
		{
			// Offset 0 puts the new file at the top, matching its place at the front of the list.
			this.addMenuItem (destination, new ToolStripMenuItem(File, null, new EventHandler(RecentFile_Click)), 0);
			if (hasSome == true) {
				return;
			}

			hasSome = true;
			destination.Visible = true;
		}

		public override void MoveToTop (int Index)
		{
			if (Index < 0 || Index >= destination.DropDownItems.Count) {
				return;
			}
			ToolStripItem item = destination.DropDownItems [Index];
			destination.DropDownItems.Remove (item);
			destination.DropDownItems.Insert (0, item);
		}


		public override void Hide ()
		{
			destination.Visible = false;
		}
		
		public override string GetFilename (object Object)
		{
			if (!(Object is ToolStripMenuItem)) {
				return "";
			}
			return ((ToolStripMenuItem)Object).Text;
		}
		
		private void addMenuItem (ToolStripMenuItem parent, ToolStripItem item, int offset)
		{
			if (offset >= parent.DropDownItems.Count) {
				parent.DropDownItems.Add (item);
			} else {
				parent.DropDownItems.Insert (offset, item);
			}
		}
	}
}
