/*
 * Callbacks that receive country, radio, language and time XElements one at a time, followed by
 * finish.
 */
using System.Xml.Linq;

namespace BCLAssistant
{
    interface Visitor
    {
        void visitCountry(XElement xmlElem);
        void visitRadio(XElement xmlElem);
        void visitLanguage(XElement xmlElem);
        void visitTime(XElement xmlElem);
        void finish();
    }
}
