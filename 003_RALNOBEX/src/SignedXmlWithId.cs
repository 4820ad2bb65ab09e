/*
 * Extends SignedXml so that reference IDs also resolve to elements with a matching eb_id attribute
 * when the standard lookup finds none.
 */
namespace RALNOBEX
{
	public class SignedXmlWithId : System.Security.Cryptography.Xml.SignedXml
	{
		public SignedXmlWithId(System.Xml.XmlDocument xml) : base(xml)
		{
		}

		public SignedXmlWithId(System.Xml.XmlElement xmlElement) : base(xmlElement)
		{
		}

		public override System.Xml.XmlElement GetIdElement(System.Xml.XmlDocument doc, string id)
		{
			System.Xml.XmlElement elem = base.GetIdElement(doc, id);
			// IDs containing a single quote skip this lookup, because the quote would end the
			// XPath literal early.
			if (elem == null && (id == null || id.IndexOf('\'') < 0))
			{
				elem = doc.SelectSingleNode("//*[@eb_id='" + id + "']") as System.Xml.XmlElement;
			}
			return elem;
		}
	}
}
