/*
 * Keeps a bounded, ordered list of visited URLs in the WebAddressAccessHistory table, where the ID
 * column is a 1-based position and the highest ID is the most recently used address.
 * UpdateHistoryRec is the entry point: it either moves a stored URL to the top position or inserts
 * a new one, dropping position 1 when the list is full. The private helpers each run one SQL
 * statement through SQLDBTools, and they keep IDs contiguous only when called in
 * UpdateHistoryRec's order.
 */
using System;
using System.Data;
using PriteRix.DBTools;
using System.Data.SqlClient;

namespace PriteRix.DAL
{
	/// <summary>
	/// 数据访问类:WebAddressAccessHistory
	/// </summary>
	public class WebAddressAccessHistory
	{
        #region 实体变量
        private string _WebAddressAccessID;
        private string _WebAddressAccessUrl;
        #endregion

        #region 公共变量
        public string WebAddressAccessID
        {
            set { _WebAddressAccessID = value; }
            get { return _WebAddressAccessID; }
        }
        public string WebAddressAccessUrl
        {
            set { _WebAddressAccessUrl = value; }
            get { return _WebAddressAccessUrl; }
        }
        #endregion

        /// <summary>
        /// SQL text shared by every method; each one assigns it just before executing, so it only
        /// holds the last statement built.
        /// </summary>
        private string strSQL;
        /// <summary>
        /// 存储地址栏历史地址记录
        /// </summary>
        /// <param name="WebAddressUrl">url地址</param>
        /// <param name="HistoryRec">最大记录</param>
        public void UpdateHistoryRec(string WebAddressUrl,int HistoryRec)
        {
            // Zero means the URL is not stored, since stored positions start at 1.
            int addressID = IsHaveAddress(WebAddressUrl);
            // Example with IDs 1 to 5 and the URL at 2: it is parked at 0, IDs 3 to 5 become 2 to
            // 4, then the 0 becomes the count 5, so the gap closes and the URL is last.
            if (addressID > 0)
            {
                //将相同地址的ID为0
                UpdateWebAddressToZero(addressID);
                //将比该ID大的自动减1
                UpdateWebAddressLargeToSubOne(addressID);
                //将ID为0的变为最后一个ID
                UpdateWebAddressZeroToLarge();
            }
            else
            {
                int addressNum = GetHistoryAddressNum();
                // With room left the new row takes ID count+1, e.g. 3 rows give ID 4.
                if(addressNum < HistoryRec)
                {
                    InsertHistoryWebAddress(WebAddressUrl, addressNum);
                }
                else
                {
                    //删除第一条记录
                    DelHistoryWebAddressForOne();
                    // After position 1 is dropped and the rest shift down, count-1 plus the +1 in
                    // InsertHistoryWebAddress lands on the freed top ID, e.g. a limit of 5 gives
                    // ID 5 again.
                    InsertHistoryWebAddress(WebAddressUrl, addressNum - 1);
                }
            }
        }

        /// <summary>
        /// 删除第一行历史地址
        /// </summary>
        /// <returns></returns>
        private bool DelHistoryWebAddressForOne()
        {
            // Removes the oldest entry; the following shift renumbers the rest so positions start
            // at 1 again, and the result reports only that shift.
            strSQL = "DELETE * FROM WebAddressAccessHistory WHERE WebAddressAccessID=1";
            SQLDBTools.ExecSQL(strSQL);
            return UpdateWebAddressLargeToSubOne(1);

        }
        /// <summary>
        /// 判断是否有该地址，若有该地址返回该记录ID，否则为0
        /// </summary>
        /// <param name="WebAddressUrl"></param>
        /// <returns></returns>
        private int IsHaveAddress(string WebAddressUrl)
        {
            // Quotes in the URL are doubled so it stays inside the string literal; only the first
            // matching row's ID is used.
            strSQL = "SELECT WebAddressAccessID FROM WebAddressAccessHistory WHERE WebAddressAccessUrl='" + EscapeSqlText(WebAddressUrl) + "'";
            DataTable dt = new DataTable();
            dt = SQLDBTools.GetTable(strSQL);
            int ID = 0;
            if(dt.Rows.Count>0)
            {
                ID = int.Parse(dt.Rows[0][0].ToString());
            }
            return ID;
        }
        /// <summary>
        /// 将指定的历史地址改为0
        /// </summary>
        /// <param name="WebID">记录ID</param>
        /// <returns></returns>
        private bool UpdateWebAddressToZero(int WebID)
        {
            // Parks the row at 0, a position no other row holds, so the following decrement skips
            // it.
            strSQL = "UPDATE WebAddressAccessHistory SET WebAddressAccessID=0 WHERE WebAddressAccessID="+WebID.ToString();
            return SQLDBTools.ExecSQL(strSQL);
        }
        /// <summary>
        /// 将指定历史地址之后的记录统一减1
        /// </summary>
        /// <param name="WebID">记录ID</param>
        /// <returns></returns>
        private bool UpdateWebAddressLargeToSubOne(int WebID)
        {
            strSQL = "UPDATE WebAddressAccessHistory SET WebAddressAccessID=WebAddressAccessID-1 WHERE WebAddressAccessID>" + WebID.ToString();
            return SQLDBTools.ExecSQL(strSQL);
        }
        /// <summary>
        /// 将ID为0的记录改为最后一位
        /// </summary>
        /// <returns></returns>
        private bool UpdateWebAddressZeroToLarge()
        {
            // The count includes the parked row, so it lands on the highest position.
            int historyRec = GetHistoryAddressNum();
            strSQL = "UPDATE WebAddressAccessHistory SET WebAddressAccessID=" + historyRec.ToString() + " WHERE WebAddressAccessID=0";
            return SQLDBTools.ExecSQL(strSQL);
        }
        /// <summary>
        /// 插入最新使用的历史地址
        /// </summary>
        /// <param name="WebUrl"></param>
        /// <param name="AddressNum"></param>
        /// <returns></returns>
        private bool InsertHistoryWebAddress(string WebUrl,int AddressNum)
        {
            // Callers pass the position before the new one; the +1 makes it the next ID.
            AddressNum = AddressNum + 1;
            strSQL = "INSERT INTO WebAddressAccessHistory(WebAddressAccessID,WebAddressAccessUrl) VALUES (" + AddressNum.ToString() + ",'" + EscapeSqlText(WebUrl) + "')";
            return SQLDBTools.ExecSQL(strSQL);


        }

        /// <summary>
        /// 获取历史地址
        /// </summary>
        /// <returns></returns>
        public DataTable GetHistoryWebAddress()
        {
            // Descending ID order lists the most recent address first.
            strSQL = "SELECT WebAddressAccessID,WebAddressAccessUrl FROM WebAddressAccessHistory ORDER BY WebAddressAccessID DESC";
            DataTable dt = new DataTable();
            dt = SQLDBTools.GetTable(strSQL);
            return dt;

        }
        /// <summary>
        /// 获取历史记录总数
        /// </summary>
        /// <returns></returns>
        public int GetHistoryAddressNum()
        {
            strSQL = "SELECT COUNT(*) FROM WebAddressAccessHistory";
            DataTable dt = new DataTable();
            dt = SQLDBTools.GetTable(strSQL);
            // COUNT(*) yields one row with one column, parsed from its text form.
            int i = int.Parse(dt.Rows[0][0].ToString());
            return i;
        }

        /// <summary>
        /// 删除历史地址
        /// </summary>
        /// <returns></returns>
        public bool DelHistoryWebAddress()
        {
            // Clears every entry; numbering restarts at 1 on the next insert because new IDs come
            // from the count.
            strSQL = "DELETE * FROM WebAddressAccessHistory";
            return SQLDBTools.ExecSQL(strSQL);
        }

        public bool DelHistoryWebAddressLargeOne(string WebID)
        {
            int id;
            // Non-numeric input returns false without running any SQL.
            if (!int.TryParse(WebID, out id))
            {
                return false;
            }
            // Keeps positions 1 through id and removes newer ones, e.g. "3" leaves IDs 1 to 3.
            strSQL = "DELETE * FROM WebAddressAccessHistory WHERE WebAddressAccessID>" + id.ToString();
            return SQLDBTools.ExecSQL(strSQL);

        }

        private static string EscapeSqlText(string value)
        {
            // Null stays null, which the callers' string concatenation turns into an empty
            // literal.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
