using System.Collections;
using System.Globalization;
using System.IO;
using System.Security;
using System.Xml;
using UnityEngine;

namespace QuadeNo
{
    /// <summary>
    /// Base of the XML config tables: one shared Instance per table, and the reading of its file
    /// (Assets/Config/ + name) into a SecurityElement tree handed to OnAnalysis.
    /// </summary>
    public class BaseReadXML<T> where T : class, new()
    {
        private static T m_instance;

        public static T Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new T();
                }
                return m_instance;
            }
        }

        /// <summary>
        /// Folder of the config tables.
        /// </summary>
        protected static string basePath
        {
            get { return Application.dataPath + "/Config/"; }
        }

        /// <summary>
        /// Reads the file and analyses it. A missing file leaves an empty table.
        /// </summary>
        protected void ReadXML(string path)
        {
            SecurityElement root = null;
            if (File.Exists(path))
            {
                using (XmlReader reader = XmlReader.Create(path))
                {
                    reader.MoveToContent();
                    root = ReadElement(reader);
                }
            }
            else
            {
                Debug.LogWarning("config not found: " + path);
                root = new SecurityElement("root");
                root.Children = new ArrayList();
            }
            OnAnalysis(root);
        }

        private static SecurityElement ReadElement(XmlReader reader)
        {
            SecurityElement element = new SecurityElement(reader.Name);
            element.Children = new ArrayList();
            bool empty = reader.IsEmptyElement;
            if (reader.MoveToFirstAttribute())
            {
                do
                {
                    element.AddAttribute(reader.Name, SecurityElement.Escape(reader.Value));
                } while (reader.MoveToNextAttribute());
                reader.MoveToElement();
            }
            if (empty)
            {
                return element;
            }
            string text = "";
            while (reader.Read() && reader.NodeType != XmlNodeType.EndElement)
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    element.AddChild(ReadElement(reader));
                }
                else if (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA)
                {
                    text += reader.Value;
                }
            }
            if (text.Length > 0)
            {
                element.Text = SecurityElement.Escape(text.Trim());
            }
            return element;
        }

        protected virtual void OnAnalysis(SecurityElement root)
        {
        }

        /// <summary>
        /// The attribute as an integer; 0 when it is missing or empty.
        /// </summary>
        protected int ParseInt(SecurityElement node, string name)
        {
            string value = node.Attribute(name);
            double result;
            if (string.IsNullOrEmpty(value) || !double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
            {
                return 0;
            }
            return (int)result;
        }

        /// <summary>
        /// The attribute as a string; "" when it is missing.
        /// </summary>
        protected string ParseString(SecurityElement node, string name)
        {
            return node.Attribute(name) ?? "";
        }
    }
}
