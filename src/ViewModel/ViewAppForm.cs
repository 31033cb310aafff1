/*
 * Persists a form's window state and chosen control settings in the app's shared FormState list.
 * Ready hooks the form: Load restores the window, ResizeEnd and FormClosing save it, Shown
 * reapplies each listed control's stored text, and FormClosing captures new text. Control settings
 * are stored as "Name=value;" strings: SplitContainers keep SplitterDistance, PropertyGrids keep a
 * line count and label width read from private fields. FormState entries are matched by form name,
 * or by type name when the form has no name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Mitano.Common;
using Mitano.Model;

namespace Mitano.ViewModel {
	public class ViewAppForm : ViewBase {
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Content)]
		[XmlIgnore]
		public List<ViewAppControl> Controls { get; set; }

		[DefaultValue(true)]
		public bool StoreSize { get; set; }

		public ViewAppForm ()
		{
			this.StoreSize = true;
			this.Controls = new List<ViewAppControl>();
		}
		
		/// <summary>
		/// Does nothing in the designer or when the container is not a Form; ViewBase.EndInit sets
		/// Form and then calls this.
		/// </summary>
		public override void Ready ()
		{
			if (DesignMode || Form == null) {
				return;
			}
			// Restored on Load, after the form has scaled itself to its font, so that the restored
			// size is not scaled again
			this.Form.Load += delegate { this.FormStateLoad (); };
			this.Form.ResizeEnd += new EventHandler (Form_ResizeEnd);
			this.Form.FormClosing += new FormClosingEventHandler (Form_FormClosing);
			this.Form.Shown += new EventHandler (Form_Shown);
		}

		private void Form_ResizeEnd (object sender, EventArgs e)
		{
			FormState fs = ViewAppForm.GetFormState (this.Form, true);
			fs.SaveWindowState (this.Form);
		}

		private void Form_Shown (object sender, EventArgs e)
		{
			FormState fs = ViewAppForm.GetFormState (this.Form, true);
			foreach (ViewAppControl v in this.Controls) {
				Control c = v.Control;
				if (c != null) {
					ControlState cs = fs.GetControlState (c, true);
					// PropertyGrids use their own reflective loader; other controls go through the
					// generic Int32 and Size parser.
					if (c is PropertyGrid) {
						this.loadPropertyGrid (cs.Value, (PropertyGrid)c);
					} else {
						this.stringToProperties (cs.Value, c);
					}
				}
			}
		}

		private void Form_FormClosing (object sender, FormClosingEventArgs e)
		{
			FormState fs = ViewAppForm.GetFormState (this.Form, true);
			fs.SaveWindowState (this.Form);
			foreach (ViewAppControl v in this.Controls) {
				Control c = v.Control;
				if (c != null) {
					ControlState cs = fs.GetControlState (c, true);
					// Only SplitContainers and PropertyGrids get a new value; other listed
					// controls keep whatever value they already held.
					if (c is SplitContainer) {
						cs.Value = propertiesToString (c, new string[]{"SplitterDistance"});
					} else if (c is PropertyGrid) {
						cs.Value = this.savePropertyGrid ((PropertyGrid)c);
					}
				}
			}
		}

		private FormState FormStateLoad ()
		{
			FormState fs = ViewAppForm.GetFormState (this.Form, true);
			fs.RestoreWindowState (this.Form, this.StoreSize);
			return fs;
		}

		/// <summary>
		/// Linear search of App.CurrentApp.Forms; an unknown form gives null when CreateIfNew is
		/// false, otherwise a new FormState for it is added and returned.
		/// </summary>
		public static FormState GetFormState (Form Form, bool CreateIfNew)
		{
			string name = Form.Name;
			if (string.IsNullOrEmpty (name)) {
				name = Form.GetType ().ToString ();
			}

			foreach (FormState fs in App.CurrentApp.Forms) {
				if (fs.Name == name) {
					return fs;
				}
			}

			if (!CreateIfNew) {
				return null;
			}

			FormState fsnew = new FormState (Form);
			App.CurrentApp.Forms.Add (fsnew);
			return fsnew;
		}

		/// <summary>
		/// Int32 properties take the text after "=", e.g. "SplitterDistance=250". Size properties
		/// expect Size.ToString text: "Size={Width=300, Height=200}" splits on '=', ',' and '}'
		/// into "Size", "{Width", "300", " Height", "200", "", so pieces 2 and 4 give 300 by 200.
		/// Unknown names and other types are skipped.
		/// </summary>
		private void stringToProperties (string s, object obj)
		{
			if (string.IsNullOrEmpty (s)) {
				return;
			}
			string[] parts = s.Split (new char[]{';'}, StringSplitOptions.RemoveEmptyEntries);
			foreach (string part in parts) {
				string[] pair = part.Split (new char[]{'=', ',', '}'});
				PropertyInfo pi = obj.GetType ().GetProperty (pair [0]);
				if (pi != null) {
					string typeName = pi.PropertyType.Name;
					if (typeName != null) {
						if (typeName == "Int32") {
							pi.SetValue (obj, Int32.Parse (pair [1]), null);
							continue;
						} else {
							if (typeName != "Size") {
								continue;
							}
						}

						pi.SetValue (obj, new Size (Int32.Parse (pair [2]), Int32.Parse (pair [4])), null);
					}
				}
			}
		}

		/// <summary>
		/// Names the type lacks are skipped; e.g. a SplitterDistance of 250 gives
		/// "SplitterDistance=250;", which stringToProperties reads back.
		/// </summary>
		private string propertiesToString (object obj, string[] names)
		{
			Type type = obj.GetType ();
			System.Text.StringBuilder sb = new System.Text.StringBuilder ();
			foreach (string str in names) {
				PropertyInfo pi = type.GetProperty (str);
				if (pi != null) {
					sb.AppendFormat ("{0}={1};", str, pi.GetValue (obj, null).ToString ());
				}
			}
			return sb.ToString ();
		}

		/// <summary>
		/// Reads the grid's private "doccomment" control's Lines property and its "gridView"
		/// control's labelWidth field by name through Useful, giving text like
		/// "Lines=3;labelWidth=120;".
		/// </summary>
		private string savePropertyGrid (PropertyGrid grid)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder ();
			Control dc = (Control)Useful.GetField (grid.GetType (), grid, "doccomment");
			sb.AppendFormat ("Lines={0};", Useful.GetProperty (dc.GetType (), dc, "Lines"));
			Control gv = (Control)Useful.GetField (grid.GetType (), grid, "gridView");
			sb.AppendFormat ("labelWidth={0};", Useful.GetField (gv.GetType (), gv, "labelWidth"));
			return sb.ToString ();
		}

		private void loadPropertyGrid (string s, PropertyGrid grid)
		{
			string o;
			Dictionary<string, string> dict = this.stringToDictionary (s);
			// Empty stored text means nothing was saved, so the grid keeps its defaults; otherwise
			// both keys must be present, since dictionary indexing throws on a missing key.
			if (dict.Count == 0) {
				return;
			}
			Control dc = (Control)Useful.GetField (grid.GetType (), grid, "doccomment");
			o = dict ["Lines"];
			if (!string.IsNullOrEmpty (o)) {
				// userSized is looked up on the doccomment control's base type and set before
				// Lines is applied.
				Useful.SetField (dc.GetType ().BaseType, dc, "userSized", true);
				Useful.SetProperty (dc.GetType (), dc, "Lines", Int32.Parse (dict ["Lines"]));
			}
			Control gv = (Control)Useful.GetField (grid.GetType (), grid, "gridView");
			o = dict ["labelWidth"];
			if (!string.IsNullOrEmpty (o)) {
				Useful.CallMethod (gv.GetType (), gv, "MoveSplitterTo", new object[]{Int32.Parse (o)});
			}
			// Shrinking and restoring the width by one pixel makes the grid lay itself out again
			// with the restored values.
			grid.Width -= 1;
			grid.Width += 1;
		}

		/// <summary>
		/// E.g. "Lines=3;labelWidth=120;" gives Lines to "3" and labelWidth to "120"; text after a
		/// second "=" in an item is dropped, and a repeated key throws from Dictionary.Add.
		/// </summary>
		private Dictionary<string, string> stringToDictionary (string s)
		{
			Dictionary<string, string> dict = new Dictionary<string, string> ();
			if (string.IsNullOrEmpty (s)) {
				return dict;
			}
			string[] parts = s.Split (new char[]{';'}, StringSplitOptions.RemoveEmptyEntries);
			foreach (string item in parts) {
				string[] pair = item.Split (new char[]{'='});
				dict.Add (pair [0], pair [1]);
			}
			return dict;
		}
	}
}
