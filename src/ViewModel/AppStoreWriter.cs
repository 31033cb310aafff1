/*
 * Abstract source of an XML writer aimed at a given element.
 */
using System.Xml;

namespace Mitano.ViewModel {
	public abstract class AppStoreWriter {
		public abstract XmlWriter GetXmlWriter (XmlElement Element);
	}
}
