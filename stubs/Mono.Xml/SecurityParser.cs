// Stand-in for Mono's Mono.Xml.SecurityParser (Mono corlib, exposed by Unity): reads XML text with
// System.Xml into a System.Security.SecurityElement tree; an element without child elements has Children null.
using System.Security;
using System.Xml;

namespace Mono.Xml
{
    public class SecurityParser
    {
        SecurityElement root;

        public void LoadXml(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            root = ToElement(doc.DocumentElement);
        }

        public SecurityElement ToXml()
        {
            return root;
        }

        static SecurityElement ToElement(XmlElement node)
        {
            var element = new SecurityElement(node.Name);
            foreach (XmlAttribute a in node.Attributes)
                element.AddAttribute(a.Name, SecurityElement.Escape(a.Value));
            string text = null;
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child is XmlElement) element.AddChild(ToElement((XmlElement)child));
                else if (child is XmlText || child is XmlCDataSection) text += child.Value;
            }
            if (text != null) element.Text = SecurityElement.Escape(text);
            return element;
        }
    }
}
