using System;
using System.Data;

namespace PriteRix.DAL
{
	/// <summary>
	///  XmlTreeClass的摘要描述。
	/// </summary>
	public class XmlTreeClass
	{
		public XmlTreeClass()
		{
		}

		/// <summary>
		/// 匯出大架構到Xml檔案
		/// </summary>
		/// <param name="TreeTable">目錄</param>
		/// <returns>Boolean is successed</returns>
		public bool ExportXmlTree(DataTable TreeTable)
		{
			// Returns true on every call; the result cannot signal a failed export.
			return true;
		}

		/// <summary>
		/// 匯入大架構
		/// </summary>
		/// <param name="XmlTreeFilePath">架構文件的路徑</param>
		/// <returns>Boolean is successed</returns>
		public bool ImportXmlTree(string XmlTreeFilePath)
		{
			// Returns true on every call, whatever the path.
			return true;
		}
	}
}
