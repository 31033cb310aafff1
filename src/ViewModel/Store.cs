/*
 * Base for stores that reads strings from the assembly's resources and sets owner links through an
 * object graph. The resource table is found under the namespace text before the first dot of
 * Store's full type name, e.g. "Mitano.ViewModel.Store" gives "Mitano.Properties.Resources".
 * SetOwner walks public parameterless getters by reflection, gives each ITrackState child its
 * parent as owner, and recurses.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Xml.Serialization;

using Mitano.Common;
using Mitano.Model;

namespace Mitano.ViewModel {
	public abstract class Store : ViewBase {
		public static string GetResourceString (string Name)
		{
			Assembly assembly = Assembly.GetExecutingAssembly ();

			string baseNamespace = substringBefore ('.', typeof(Store).ToString ());

			return GetResourceString (assembly, baseNamespace + ".Properties.Resources", Name, "");
		}

		public static string GetResourceString (Assembly Assembly, string BaseName, string Name, string Default)
		{
			try {
				ResourceManager m = new ResourceManager (BaseName, Assembly);
				return m.GetString (Name);
			} catch {
				// Any exception while building the manager or reading the key yields Default
				// instead.
				return Default;
			}
		}

		static string substringBefore (char c, string src)
		{
			int i = src.IndexOf (c);
			if (i >= 0) {
				return src.Substring (0, i);
			}

			return src;
		}

		protected static void SetOwner (ITrackState TrackState)
		{
			SetOwner (TrackState, null, new List<ITrackState> ());
		}

		protected static void SetOwner (ITrackState TrackState, ITrackState Owner, List<ITrackState> Processed)
		{
			// The processed list stops cycles and shared children from being visited twice.
			if (Processed.IndexOf (TrackState) >= 0) {
				return;
			}

			Processed.Add (TrackState);
			TrackState.SetOwner (Owner);

			Type t = TrackState.GetType ();
			PropertyInfo[] infos = t.GetProperties ();
			foreach (PropertyInfo pi in infos) {
				try {
					MethodInfo m = pi.GetGetMethod ();
					// Skips indexers, getters whose type cannot be ITrackState, and Owner itself,
					// so the walk never climbs back to the parent.
					if ((m == null) || (m.GetParameters ().Length != 0) || !typeof(ITrackState).IsAssignableFrom (m.ReturnType) || (m.Name == "get_Owner")) {
						continue;
					}

					object o = m.Invoke (TrackState, null);
					if (o is ITrackState) {
						SetOwner ((ITrackState)o, TrackState, Processed);
					}

				} catch {
				}
			}
		}
	}
}
