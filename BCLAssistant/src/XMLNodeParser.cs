/*
 * Walks the XElement tree depth-first, handing country, radio, language and time elements to the
 * visitor and skipping any other names. finish is called once, after the whole walk.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace BCLAssistant {
	class XMLNodeParser {
		private XElement document;
		
		public XMLNodeParser(XElement xmlDoc) {
			document=xmlDoc;
		}

		private void parseNode(Visitor v, XElement xmlElem) {
	
			// Each element is dispatched before its children, so context set by a parent is
			// already in place. A namespaced name prints as "{ns}name" and will not match.
			switch (xmlElem.Name.ToString()) {
				case "country":v.visitCountry(xmlElem);	break;
				case "radio":v.visitRadio(xmlElem);	break;
				case "language":v.visitLanguage(xmlElem);break;
				case "time":v.visitTime(xmlElem);	break;
			}
			IEnumerable<XElement> e = xmlElem.Elements();
			foreach(XElement elem in e){
				parseNode(v,elem);
			}
		}
	
		public void parse(Visitor v) {
			parseNode(v,document);
			v.finish();
		}
	}
}
