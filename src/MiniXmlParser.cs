/*
 * ParseXml loads the bytes into an XmlDocument, and ToElement copies its root recursively into
 * SecurityElements, escaping attribute values and text as it copies. Comments and any other node
 * kinds are dropped.
 */
using System.IO;
using System.Security;
using System.Xml;

/// <summary>
/// Reads XML bytes into a SecurityElement tree: an element without child elements has null
/// Children.
/// </summary>
public class MiniXmlParser
{
    private static readonly MiniXmlParser _instance = new MiniXmlParser();

    public static MiniXmlParser Instance
    {
        get { return _instance; }
    }

    public SecurityElement ParseXml(byte[] data)
    {
        XmlDocument doc = new XmlDocument();
        doc.Load(new MemoryStream(data));
        return ToElement(doc.DocumentElement);
    }

    private static SecurityElement ToElement(XmlElement xml)
    {
        SecurityElement element = new SecurityElement(xml.Name);
        foreach (XmlAttribute a in xml.Attributes)
        {
            element.AddAttribute(a.Name, SecurityElement.Escape(a.Value));
        }
        foreach (XmlNode child in xml.ChildNodes)
        {
            // Each XmlText child overwrites Text, so when text is split around child elements,
            // only the last piece is kept.
            if (child is XmlElement) element.AddChild(ToElement((XmlElement)child));
            else if (child is XmlText) element.Text = SecurityElement.Escape(child.Value);
        }
        return element;
    }
}
