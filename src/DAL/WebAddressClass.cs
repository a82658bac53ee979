/*
 * Maps one row of the WebAddress table onto string properties and builds SQL text from them for
 * inserts, updates, deletes and selects, which it passes to DBTools.SQLDBTools.ExecSQL or
 * GetTable. Callers set WebID and the other properties first, because each method reads them at
 * the moment it is called. Text columns go through SqlText and numeric columns through SqlNumber
 * before being joined into the statement. strSQL is shared by every method and keeps the last
 * statement built.
 */
using System;
using System.Globalization;
using System.Data;

namespace PriteRix.DAL
{
	public class WebAddressClass
	{
		#region 字段
		/// <summary>
		/// Every field starts as an empty string, so an unset WebID reaches SqlNumber as "" and
		/// becomes the quoted literal '' in the WHERE clause.
		/// </summary>
		private string _ID_WebID=string.Empty;
		private string _TreeID=string.Empty;
		private string _TX_WebName=string.Empty;
		private string _TX_WebAddress=string.Empty;
		private string _MN_BrowseNum=string.Empty;
		private string _TX_UserName=string.Empty;
		private string _TX_PassWord=string.Empty;
		private string _ME_WebMemo=string.Empty;
        private string _TX_UserNameID = string.Empty;
        private string _TX_PassWordID = string.Empty;

		/// <summary>
		/// Overwritten by each method call, so concurrent calls on one instance share this buffer.
		/// </summary>
		private string strSQL=string.Empty;
		#endregion

		#region 属性
	    public string WebID
		{
			set{_ID_WebID=value;}
			get{return _ID_WebID;}
		}//get

		public string TreeID
		{
			set{_TreeID=value;}
			get{return _TreeID;}
		}//get

        public string WebName
		{
			set{_TX_WebName=value;}
			get{return _TX_WebName;}
		}//get

		public string WebAddress
		{
			set{_TX_WebAddress=value;}
			get{return _TX_WebAddress;}
		}//get

		public string BrowseNum
		{
			set{_MN_BrowseNum=value;}
			get{return _MN_BrowseNum;}
		}//get

		public string UserName
		{
			set{_TX_UserName=value;}
			get{return _TX_UserName;}
		}//get

		public string PassWord
		{
			set{_TX_PassWord=value;}
			get{return _TX_PassWord;}
		}//get

		public string WebMemo
		{
			set{_ME_WebMemo=value;}
			get{return _ME_WebMemo;}
		}//get

        public string PassWordID
        {
            set { _TX_PassWordID = value; }
            get { return _TX_PassWordID; }
        }//get

        public string UserNameID
        {
            set { _TX_UserNameID = value; }
            get { return _TX_UserNameID; }
        }//get
		#endregion

		#region 方法
        //文本值转义单引号
        private static string SqlText(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            // Doubling the quote keeps it inside the literal, so O'Brien becomes O''Brien, and
            // null becomes an empty string.
            return value.Replace("'", "''");
        }

        //数值原样使用，非数值按文本处理
        private static string SqlNumber(string value)
        {
            decimal number;
            // NumberStyles.Number accepts a sign, a decimal point, thousands separators and
            // surrounding spaces, so "1,234.50" parses to 1234.50.
            if (value != null && decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                // Invariant culture writes the number with a '.' decimal point and no separators,
                // whatever the thread culture is.
                return number.ToString(CultureInfo.InvariantCulture);
            }
            // Text that is not a number, such as "abc", is emitted as the quoted literal 'abc'.
            return "'" + SqlText(value) + "'";
        }

        //新增资料
        public bool CreateWebAddress()
        {
            // ID_WebID is not in the column list, and MN_BrowseNum is always written as 0, so the
            // BrowseNum property is ignored here.
            strSQL = "INSERT INTO WebAddress(TreeID,TX_WebName,TX_WebAddress,"
              + "MN_BrowseNum,TX_UserName,TX_PassWord,ME_WebMemo,TX_UserNameID,TX_PassWordID) VALUES ("
              + SqlNumber(this.TreeID) + ",'"
              + SqlText(this.WebName) + "','"
              + SqlText(this.WebAddress) + "'," + "0,'"
              + SqlText(this.UserName) + "','"
              + SqlText(this.PassWord) + "','"
              + SqlText(this.WebMemo) + "','" + SqlText(this.UserNameID) + "','" + SqlText(this.PassWordID) + "')";
            return DBTools.SQLDBTools.ExecSQL(strSQL);
        }//	end of function CreateWebAddress

        //删除资料

		public  bool DelWebAddress()
		{
            // Matches rows by WebID alone, so an unparsable WebID compares against a quoted text
            // value.
            strSQL = "DELETE * FROM WebAddress WHERE ID_WebID=" + SqlNumber(this.WebID);
            return DBTools.SQLDBTools.ExecSQL(strSQL);
		}//	end of function DelWebAddress

        //修改资料
        public bool ModifyBrowseNumWebAddress()
        {
            strSQL = "UPDATE WebAddress SET MN_BrowseNum=" + SqlNumber(this.BrowseNum) + " WHERE ID_WebID=" + SqlNumber(this.WebID);
            return DBTools.SQLDBTools.ExecSQL(strSQL);
        }//	end of function ModifyBrowseNumWebAddress

        /// <summary>
        /// Rewrites every editable column except MN_BrowseNum; ModifyBrowseNumWebAddress and
        /// ModifyNumWebAddressAutoAddBrowseNum change that column.
        /// </summary>
        public bool ModifyWebAddress()
        {
            strSQL = "UPDATE WebAddress SET TreeID=" + SqlNumber(this.TreeID) + ",TX_WebName='" + SqlText(this.WebName) + "',"
                + "TX_WebAddress='" + SqlText(this.WebAddress)
                + "',TX_UserName='" + SqlText(this.UserName) + "',TX_PassWord='" + SqlText(this.PassWord)
                + "',ME_WebMemo='" + SqlText(this.WebMemo) + "'"
                + ",TX_UserNameID='" + SqlText(this.UserNameID) + "',TX_PassWordID='" + SqlText(this.PassWordID)
                + "' WHERE ID_WebID=" + SqlNumber(this.WebID);
            return DBTools.SQLDBTools.ExecSQL(strSQL);
        }//	end of function ModifyWebAddress

        public bool ModifyWebAddressForTreeID()
        {
            strSQL = "UPDATE WebAddress SET TreeID=" + SqlNumber(this.TreeID) + " WHERE ID_WebID=" + SqlNumber(this.WebID);
            return DBTools.SQLDBTools.ExecSQL(strSQL);
        }

        //查询资料
        public DataTable GetWebAddress()
        {
            DataTable dt = new DataTable();
            // Rows with the highest browse count come first, and equal counts are ordered by id
            // ascending.
            strSQL = "SELECT * FROM WebAddress ORDER BY MN_BrowseNum DESC,ID_WebID ASC";
            dt = DBTools.SQLDBTools.GetTable(strSQL);
            return dt;
        }
        //查询资料
        public DataTable GetWebAddressForWebID()
        {
            DataTable dt = new DataTable();
            strSQL = "SELECT * FROM WebAddress WHERE ID_WebID=" + SqlNumber(this.WebID);
            dt = DBTools.SQLDBTools.GetTable(strSQL);
            return dt;
        }//	end of function GetWebAddressForWebID

        public bool ModifyNumWebAddressAutoAddBrowseNum()
        {
            // The increment is done inside the database, so no prior read of BrowseNum is needed.
            strSQL = "UPDATE WebAddress SET MN_BrowseNum = MN_BrowseNum + 1 WHERE ID_WebID=" + SqlNumber(this.WebID);
            return DBTools.SQLDBTools.ExecSQL(strSQL);
        }
        public string GetMaxWebAddressID()
        {
            DataTable dt = new DataTable();
            strSQL = "SELECT MAX(ID_WebID) FROM WebAddress";
            dt = DBTools.SQLDBTools.GetTable(strSQL);
            // Reads the first cell and assumes GetTable returned at least one row.
            return dt.Rows[0][0].ToString();
        }

        //查询网站地址是否已存在
        public bool isWebUrlInWebAddress()
        {
            DataTable dt = new DataTable();
            strSQL = "SELECT COUNT(*) FROM WebAddress WHERE TX_WebAddress = '" + SqlText(this.WebAddress) + "'";
            dt = DBTools.SQLDBTools.GetTable(strSQL);
            // The count is compared as text, so any value other than "0" returns true; the match
            // is exact on the stored address string.
            if(dt.Rows[0][0].ToString() == "0")
            {
                return false;
            }else
            {
                return true;
            }
        }//	end of function isWebUrlInWebAddress
	    #endregion
	}
}
