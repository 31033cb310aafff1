/*
 * Appends a new child element, named by the constructor's tag, under the given element and returns
 * a writer that fills that child.
 */
using System.Xml;

namespace Mitano.ViewModel {
	public class AppStoreTextWriter : AppStoreWriter{
		string tag;

		public AppStoreTextWriter (string Tag)
		{
			tag = Tag;
		}

		public override XmlWriter GetXmlWriter (XmlElement Element)
		{
			XmlElement e = Element.OwnerDocument.CreateElement (tag);
			Element.AppendChild (e);
			return e.CreateNavigator ().AppendChild ();
		}
	}
}
