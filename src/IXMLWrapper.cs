/*
 * Reads strings from an XElement by attribute name, or element name with an optional child name.
 */
using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel
{
    public interface IXMLWrapper
    {
        string GetAttribute(XElement element, string attributeName);

        string GetValue(XElement element, string elementName);

        string GetValue(XElement element, string elementName, string childElement);
    }
}
