// Stand-in for the LRP library's XML document wrappers (CLStbXmlDocument, CLStbXmlElement, CLStbXmlAttribute), on System.Xml.Linq.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Talnovan.LRP.Core;

namespace Talnovan.LRP.STB
{
	/// <summary>An XML document with one root element.</summary>
	public class CLStbXmlDocument
	{
		private CLStbXmlElement m_root;

		public CLStbXmlDocument()
		{
		}

		/// <summary>The root element (set it before adding children).</summary>
		public CLStbXmlElement RootElement
		{
			get { return m_root; }
			set { m_root = value; }
		}

		/// <summary>Parses XML text; the document then holds its root element.</summary>
		public CLError LoadXmlString(string xml)
		{
			try
			{
				XDocument doc = XDocument.Parse(xml, LoadOptions.PreserveWhitespace);
				m_root = new CLStbXmlElement(doc.Root);
				return CLError.CL_OK;
			}
			catch (Exception ex)
			{
				return new CLError(CLError.ERRORCODE.CL_ERROR_PARAM, CLError.ERRORTYPE.CL_ERROR,
					"XML parse error: " + ex.Message, typeof(CLStbXmlDocument).Assembly.FullName, "LoadXmlString", ex);
			}
		}

		/// <summary>The document as text (the root element, without declaration); "" when there is no root.</summary>
		public string GetOuterXmlString()
		{
			return m_root == null ? "" : m_root.GetOuterXmlString();
		}
	}

	/// <summary>An attribute; src passes none (only null arrays).</summary>
	public class CLStbXmlAttribute
	{
		private CLStbXmlAttribute()
		{
		}
	}

	/// <summary>
	/// An element. Text null gives an empty element (&lt;A /&gt;), text "" gives &lt;A&gt;&lt;/A&gt;;
	/// the Value of either reads back "".
	/// Child names may be paths ("A/B": B children of A children).
	/// </summary>
	public class CLStbXmlElement
	{
		private readonly XElement m_elem;

		internal CLStbXmlElement(XElement elem)
		{
			m_elem = elem;
		}

		public CLStbXmlElement(string name)
		{
			m_elem = new XElement(name);
		}

		public CLStbXmlElement(string name, string text)
		{
			m_elem = new XElement(name);
			if (text != null)
			{
				m_elem.Value = text;
			}
		}

		public CLStbXmlElement(string name, CLStbXmlAttribute[] attributes, CLStbXmlElement[] children)
		{
			m_elem = new XElement(name);
			if (children != null)
			{
				foreach (CLStbXmlElement c in children)
				{
					AddChildNode(c);
				}
			}
		}

		/// <summary>Element name.</summary>
		public string Name { get { return m_elem.Name.LocalName; } }

		/// <summary>Text of the element; "" for an empty element (&lt;A /&gt;).</summary>
		public string Value
		{
			get { return m_elem.Value; }
		}

		/// <summary>Appends a child element and answers it.</summary>
		public CLStbXmlElement AddChildNode(CLStbXmlElement child)
		{
			m_elem.Add(child.m_elem);
			return child;
		}

		/// <summary>The child elements in document order.</summary>
		public CLStbXmlElement[] GetChildNodes()
		{
			return m_elem.Elements().Select(e => new CLStbXmlElement(e)).ToArray();
		}

		/// <summary>All elements reached by the path ("A" or "A/B"), in document order.</summary>
		public CLStbXmlElement[] GetChildNodeByName(string path)
		{
			return Find(path).Select(e => new CLStbXmlElement(e)).ToArray();
		}

		/// <summary>The first element reached by the path, or null.</summary>
		public CLStbXmlElement GetSingleChildNodeByName(string path)
		{
			XElement e = Find(path).FirstOrDefault();
			return e == null ? null : new CLStbXmlElement(e);
		}

		/// <summary>True when the path reaches at least one element.</summary>
		public bool IsExistsNode(string path)
		{
			return Find(path).Any();
		}

		private IEnumerable<XElement> Find(string path)
		{
			IEnumerable<XElement> current = new XElement[] { m_elem };
			foreach (string step in path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
			{
				current = current.SelectMany(e => e.Elements().Where(c => c.Name.LocalName == step));
			}
			return current;
		}

		/// <summary>The element as text.</summary>
		public string GetOuterXmlString()
		{
			return m_elem.ToString(SaveOptions.DisableFormatting);
		}
	}
}
