/*
 * Converts objects to and from UTF-8 XML bytes with DataContractSerializer. Writing goes through
 * XmlNoNamespaceWriter, which emits indented elements and attributes without prefixes or
 * namespaces and drops prefixed xmlns declarations. Reading parses the bytes back into the
 * requested type.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Runtime.Serialization;
namespace Dravodor.eArchiwum.ePodpisywanie
{
	internal class SerializatorXml
	{
		public byte[] ObiektDoXmlByteArray(object obiekt)
		{
			Type typ = obiekt.GetType();
			using (MemoryStream strumien = new MemoryStream())
			{
				using (XmlNoNamespaceWriter writer = new XmlNoNamespaceWriter(strumien, Encoding.UTF8))
				{
					try
					{
						writer.Formatting = Formatting.Indented;
						new DataContractSerializer(typ).WriteObject(writer, obiekt);
						writer.Flush();
						// ToArray is taken after Flush so that output still buffered in the writer
						// is included in the returned bytes.
						return strumien.ToArray();
					}
					finally
					{
						writer.Close();
					}
				}
			}
		}

		public T XmlDoObiekt<T>(byte[] dane)
		{
			using (MemoryStream strumien = new MemoryStream(dane))
			{
				strumien.Position = 0L;
				using (XmlDictionaryReader reader = XmlDictionaryReader.CreateTextReader(strumien, new XmlDictionaryReaderQuotas()))
				{
					// Passing true makes ReadObject check that the root element's name and
					// namespace match the contract of T before reading.
					return (T)new DataContractSerializer(typeof(T)).ReadObject(reader, true);
				}
			}
		}

		private class XmlNoNamespaceWriter : XmlTextWriter
		{
			/// <summary>
			/// Set when an xmlns attribute starts and cleared when it ends. While it is set,
			/// WriteString and WriteEndAttribute write nothing, so the attribute's value is dropped
			/// along with its name.
			/// </summary>
			private bool skipAttribute;

			public XmlNoNamespaceWriter(TextWriter writer)
				: base(writer)
			{
			}

			public XmlNoNamespaceWriter(Stream stream, Encoding encoding)
				: base(stream, encoding)
			{
			}

			public override void WriteStartElement(string prefix, string localName, string ns)
			{
				base.WriteStartElement(null, localName, null);
			}

			public override void WriteStartAttribute(string prefix, string localName, string ns)
			{
				if (prefix != null)
				{
					// Only attributes given a non-null prefix are tested here; either the prefix
					// or the local name being xmlns suppresses the whole attribute.
					if (prefix.CompareTo("xmlns") == 0 || localName.CompareTo("xmlns") == 0)
					{
						skipAttribute = true;
						return;
					}
				}
				base.WriteStartAttribute(null, localName, null);
			}

			public override void WriteString(string text)
			{
				if (!skipAttribute)
				{
					base.WriteString(text);
				}
			}

			public override void WriteEndAttribute()
			{
				if (!skipAttribute)
				{
					base.WriteEndAttribute();
				}
				skipAttribute = false;
			}

			public override void WriteQualifiedName(string localName, string ns)
			{
				base.WriteQualifiedName(localName, null);
			}
		}
	}
}
