/*
 * Wraps XmlDocument to load one XML file at construction and to look up nodes by XPath. When the
 * path matches nothing, FindNode returns null and the other two lookups throw
 * NullReferenceException.
 */
using System.Xml;

namespace PriteRix
{
	public class XmlFiles:XmlDocument
	{
		#region Fields
		private string _xmlFileName;
		#endregion
		#region Properties
		public string XmlFileName
		{
			set{_xmlFileName=value;}
			get{return _xmlFileName;}
		}
		#endregion

		public XmlFiles(string xmlFile)
		{
			XmlFileName=xmlFile;
			// With no resolver, external resources such as DTDs are not fetched during loading.
			XmlResolver=null;
			Load(xmlFile);
		}

		/// <summary>
		/// Find XmlNode By XPath
		/// </summary>
		public XmlNode FindNode(string xPath)
		{
			XmlNode xNode=this.SelectSingleNode(xPath);
			return xNode;
		}

		public string GetNodeValue(string xPath){
			XmlNode xNode=this.SelectSingleNode(xPath);
			return xNode.InnerText;
		}

		/// <summary>
		/// Get The XmlNodeList By XPath
		/// </summary>
		public XmlNodeList GetNodeList(string xPath)
		{
			XmlNodeList xNodeList=this.SelectSingleNode(xPath).ChildNodes;
			return xNodeList;
		}

	}
}
