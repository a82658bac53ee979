/*
 * Manages rows of the WebManager table, each holding a site's name, address, memo, last browse
 * date, a sort position ID_XH and a stored user name and password. Writes take their values from
 * the properties, quoting text through SqlText and passing positions and IDs as ? parameters.
 * UpWebSit and DnWebSit move a site one place by swapping its ID_XH with the nearest neighbour's.
 */
using System;
using System.Data;
using PriteRix.DBTools;

namespace PriteRix.DAL
{
	/// <summary>
	/// WebManageClass 的摘要說明。
	/// </summary>
	public class WebManageClass
	{
		#region 类变量

		private string strSQL = string.Empty;
		
		private string ID_WebID;
		private string TX_WebName;
		private string TX_WebAddress;
		private string ME_WebMemo;
		private string DT_LastBrowse;
		private string ID_XH;
		private string TX_UserName;
		private string TX_PassWord;

		#endregion

		#region 类属性
		public string UserName
		{
			set	{this.TX_UserName = value;}
			get {return this.TX_UserName;}
		}

		public string PassWord
		{
			set	{this.TX_PassWord = value;}
			get {return this.TX_PassWord;}
		}

		public string XH
		{
			set	{this.ID_XH = value;}
			get {return this.ID_XH;}
		}

		public string WebID
		{
			set	{this.ID_WebID = value;}
			get {return this.ID_WebID;}
		}

		public string WebName
		{
			set { this.TX_WebName = value; }
			get { return this.TX_WebName;}
		}

		public string WebAddress
		{
			set { this.TX_WebAddress = value;}
			get { return this.TX_WebAddress;}
		}

		public string WebMemo
		{
			set { this.ME_WebMemo = value;}
			get { return this.ME_WebMemo;}
		}

		public string LastBrowse
		{
			set { this.DT_LastBrowse = value;}
			get { return this.DT_LastBrowse;}
		}

		#endregion

		#region 类方法

		public bool Large(int num)
		{
			// TOP num returns at most num rows, so the result is true when the table holds at
			// least num rows. With num 20, a table of 25 rows gives true and one of 12 rows gives
			// false; num 0 gives true.
			strSQL="SELECT TOP " + num.ToString() + " * FROM WebManager";

			DataTable objDT=new DataTable();
			objDT=SQLDBTools.GetTable(strSQL);
			if(objDT.Rows.Count==num)
				return true;
			else
				return false;
		}

		/// <summary>
		/// 增加新的網站資訊
		/// </summary>
		/// <returns>Boolean isSuccessed</returns>
		public Boolean CreateWebInfo()
		{
			// The browse date is always today's date as yyyy-MM-dd; the LastBrowse property is not
			// used on insert.
			string strToday=string.Format("{0:yyyy-MM-dd}",DateTime.Now);

			strSQL="INSERT INTO WebManager " + 
           		"(TX_WebName,TX_WebAddress,ME_WebMemo,DT_LastBrowse,ID_XH,TX_UserName,TX_PassWord) VALUES ('"
				+ SqlText(WebName) + "','" + SqlText(WebAddress) + "','" + SqlText(WebMemo) + "','" + strToday + "',?,'" + SqlText(UserName) + "','" + SqlText(PassWord) +"')";

			return SQLDBTools.ExecSQL(strSQL, XH);

		}

		/// <summary>
		/// 更改網站資訊
		/// </summary>
		/// <returns>Boolean isSuccessed</returns>
		public Boolean ModifyWebInfo()
		{
			strSQL="UPDATE WebManager SET TX_WebName='" + SqlText(WebName) + "',TX_WebAddress='" + SqlText(WebAddress) 
				+ "',ME_WebMemo='" + SqlText(WebMemo) 
				+ "',ID_XH=?"
				+ ",TX_UserName='" + SqlText(UserName)
				+ "',TX_PassWord='" + SqlText(PassWord)+"'" 
				+ " WHERE ID_WebID=?";
			
			// The arguments follow the order of the ? marks: the new position, then the site ID.
			// DT_LastBrowse is not touched.
			return SQLDBTools.ExecSQL(strSQL, XH, WebID);
		}

		/// <summary>
		/// 更改最後瀏覽時間
		/// </summary>
		/// <returns>Boolean isSuccessed</returns>
		public Boolean ModifyBrowseDate()
		{
			// The date comes from LastBrowse as the caller set it, not from the clock.
			string strToday=this.LastBrowse;

			strSQL="UPDATE WebManager SET DT_LastBrowse='" + SqlText(strToday) + "' WHERE ID_WebID=?";

			return SQLDBTools.ExecSQL(strSQL, WebID);
		}

		/// <summary>
		/// 取得網站資訊
		/// </summary>
		/// <returns>包含相應網站數據的DataTable</returns>
		public DataTable GetWebInfo()
		{
			strSQL="SELECT * FROM WebManager ORDER BY ID_XH";

			DataTable objDT=new DataTable();
			objDT=SQLDBTools.GetTable(strSQL);
			return objDT;
		}


		/// <summary>
		/// 取得指定網站的資訊
		/// </summary>
		/// <param name="WebID">網站編號ID</param>
		/// <returns>包含相應網站數據的DataTable</returns>
		public DataTable GetWebInfo(string WebID)
		{
			// The WebID parameter hides the property of the same name, so the property's value is
			// not used here.
			strSQL="SELECT * FROM WebManager WHERE ID_WebID=?";

			DataTable objDT=new DataTable();
			objDT=SQLDBTools.GetTable(strSQL, WebID);

			return objDT;
		}

		/// <summary>
		/// 刪除指定網站的資訊
		/// </summary>
		/// <returns>Boolean isSuccessed</returns>
		public Boolean DelWebInfo()
		{
			strSQL="DELETE FROM WebManager WHERE ID_WebID=?";
			return SQLDBTools.ExecSQL(strSQL, WebID);
		}

		/// <summary>
		/// 上升網站順序
		/// </summary>
		/// <returns>Boolean isSuccessed</returns>
		public Boolean UpWebSit()
		{
			// Picks the site directly above, the one with the largest ID_XH below XH. XH and WebID
			// must hold the current site's values.
			strSQL="SELECT TOP 1 * FROM WebManager WHERE ID_XH<? ORDER BY ID_XH DESC";

			DataTable objDT=new DataTable();
			objDT=SQLDBTools.GetTable(strSQL, XH);
 
			if(objDT.Rows.Count>0)
			{
				string UpWebID=objDT.Rows[0]["ID_WebID"].ToString();
				string UpXH=objDT.Rows[0]["ID_XH"].ToString();

				strSQL="UPDATE WebManager SET ID_XH=? WHERE ID_WebID=?";
				// Swaps the two positions: with current XH 5 and neighbour 3, the current site
				// gets 3 and the neighbour gets 5.
				SQLDBTools.ExecSQL(strSQL, UpXH, WebID);
              
				strSQL="UPDATE WebManager SET ID_XH=? WHERE ID_WebID=?";
				SQLDBTools.ExecSQL(strSQL, XH, UpWebID);
			}

			// Also returns true when no site lies above, in which case nothing changes.
			return true;
		}

		/// <summary>
		/// 下降網站順序
		/// </summary>
		/// <returns>Boolean isSuccessed</returns>
		public Boolean DnWebSit()
		{
			// Mirrors UpWebSit: picks the smallest ID_XH above XH and swaps the two positions, so
			// 5 and 8 become 8 and 5.
			strSQL="SELECT TOP 1 * FROM WebManager WHERE ID_XH>? ORDER BY ID_XH ASC";

			DataTable objDT=new DataTable();
			objDT=SQLDBTools.GetTable(strSQL, XH);
 
			if(objDT.Rows.Count>0)
			{
				string DnWebID=objDT.Rows[0]["ID_WebID"].ToString();
				string DnXH=objDT.Rows[0]["ID_XH"].ToString();

				strSQL="UPDATE WebManager SET ID_XH=? WHERE ID_WebID=?";
				SQLDBTools.ExecSQL(strSQL, DnXH, WebID);
              
				strSQL="UPDATE WebManager SET ID_XH=? WHERE ID_WebID=?";
				SQLDBTools.ExecSQL(strSQL, XH, DnWebID);
			}

			return true;
		}

		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		#endregion
	}
}
