using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Core.Serialization;

namespace XmlUtilities
{
    public static class XmlUtils
    {
        public static T GetAttributeValue<T>(XElement node, string attributeName, T defaultValue)
        {
            XAttribute attribute = node.Attribute(attributeName);
            if (attribute == null)
            {
                return defaultValue;
            }
            return HumanReadableConverter.ConvertFromString<T>(attribute.Value);
        }

        public static void SetAttributeValue(XElement node, string attributeName, object value)
        {
            node.SetAttributeValue(attributeName, HumanReadableConverter.ConvertToString(value));
        }

        /// <summary>
        /// Reads an XML document from the stream; on a parse error gives null unless throwOnError.
        /// The encoding is detected from the stream when null.
        /// </summary>
        public static XElement LoadXmlFromStream(Stream stream, Encoding encoding, bool throwOnError)
        {
            try
            {
                using (StreamReader reader = encoding != null ? new StreamReader(stream, encoding, false, 1024, true) : new StreamReader(stream, Encoding.UTF8, true, 1024, true))
                {
                    return XElement.Load(reader, LoadOptions.None);
                }
            }
            catch (Exception)
            {
                if (throwOnError)
                {
                    throw;
                }
                return null;
            }
        }

        public static void SaveXmlToStream(XElement node, Stream stream, Encoding encoding, bool throwOnError)
        {
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings
                {
                    Encoding = encoding ?? new UTF8Encoding(false),
                    Indent = true,
                    CloseOutput = false
                };
                using (XmlWriter writer = XmlWriter.Create(stream, settings))
                {
                    node.Save(writer);
                }
            }
            catch (Exception)
            {
                if (throwOnError)
                {
                    throw;
                }
            }
        }
    }
}
