using System;
using System.Globalization;
using System.Xml.Linq;

namespace Core.Serialization
{
	public class XmlOutputArchive : OutputArchive
	{
		private XElement m_node;

		public XmlOutputArchive(XElement node)
		{
			if (node == null)
			{
				throw new ArgumentNullException("node");
			}
			m_node = node;
		}

		public override void WriteSByte(string name, sbyte value)
		{
			WriteString(name, value.ToString(CultureInfo.InvariantCulture));
		}

		public override void WriteByte(string name, byte value)
		{
			WriteString(name, value.ToString(CultureInfo.InvariantCulture));
		}

		public override void WriteInt16(string name, short value)
		{
			WriteString(name, value.ToString(CultureInfo.InvariantCulture));
		}

		public override void WriteUInt16(string name, ushort value)
		{
			WriteString(name, value.ToString(CultureInfo.InvariantCulture));
		}

		public override void WriteInt32(string name, int value)
		{
			WriteString(name, value.ToString(CultureInfo.InvariantCulture));
		}

		public override void WriteUInt32(string name, uint value)
		{
			WriteString(name, value.ToString(CultureInfo.InvariantCulture));
		}

		public override void WriteInt64(string name, long value)
		{
			WriteString(name, value.ToString(CultureInfo.InvariantCulture));
		}

		public override void WriteUInt64(string name, ulong value)
		{
			WriteString(name, value.ToString(CultureInfo.InvariantCulture));
		}

		public override void WriteSingle(string name, float value)
		{
			WriteString(name, value.ToString("R", CultureInfo.InvariantCulture));
		}

		public override void WriteDouble(string name, double value)
		{
			WriteString(name, value.ToString("R", CultureInfo.InvariantCulture));
		}

		public override void WriteBoolean(string name, bool value)
		{
			WriteString(name, value ? "True"  : "False");
		}

		public override void WriteChar(string name, char value)
		{
			WriteString(name, value.ToString());
		}

		public override void WriteString(string name, string value)
		{
			if (name == null)
			{
				m_node.SetValue(value);
				return;
			}
			m_node.SetAttributeValue(name, value);
		}

		public override void WriteArray<T>(string name, T[] array)
		{
			if (name != null)
			{
				XElement xElement = new XElement(name);
				m_node.Add(xElement);
				m_node = xElement;
			}
			WriteInt32("Length", array.Length);
			for (int i = 0; i < array.Length; i++)
			{
				XElement xElement2 = new XElement("E");
				m_node.Add(xElement2);
				m_node = xElement2;
				WriteObject(null, array[i]);
				m_node = m_node.Parent;
			}
			if (name != null)
			{
				m_node = m_node.Parent;
			}
		}

		public override void WriteObject(string name, object value)
		{
			if (HumanReadableConverter.IsTypeSupported(value.GetType()))
			{
				WriteString(name, HumanReadableConverter.ConvertToString(value));
				return;
			}
			if (name == null)
			{
				base.WriteObject(null, value);
				return;
			}
			XElement xElement = new XElement(name);
			m_node.Add(xElement);
			m_node = xElement;
			base.WriteObject(null, value);
			m_node = m_node.Parent;
		}
	}
}
