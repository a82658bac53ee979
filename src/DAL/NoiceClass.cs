/*
 * Maps one row of the Noice table onto six string properties and runs its SQL through SQLDBTools.
 * GetNoice and GetMaxNoiceID read, while CreateNoice, ModifyNoice and DelNoice write from the
 * current property values, so callers set the properties first and then call the method. Text
 * values are quoted with SqlText and built into the SQL string, and the ID is passed as a ?
 * parameter.
 */
using System;
using System.Data;
using PriteRix.DBTools;

namespace PriteRix.DAL
{
    /// <summary>
    /// NoiceClass 的摘要说明。
    /// </summary>
    public class NoiceClass
    {
        #region 类变量

        /// <summary>
        /// Each method assigns this before running it, so it holds only the last statement built
        /// and carries nothing from one call to the next.
        /// </summary>
        private string strSQL = string.Empty;

        private string _ID_Noice = string.Empty;
        private string _TX_NoiceTitle = string.Empty;
        private string _TX_NoiceMemo = string.Empty;
        private string _DT_NoiceStartDate = string.Empty;
        private string _DT_NoiceEndDate = string.Empty;
        private string _DT_OpDate = string.Empty;

        #endregion

        #region 类属性

        /// <summary>
        /// 通知编号ID
        /// </summary>
        public string NoiceID
        {
            get { return this._ID_Noice; }
            set { this._ID_Noice = value; }
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string NoiceTitle
        {
            get { return this._TX_NoiceTitle; }
            set { this._TX_NoiceTitle = value; }
        }

        /// <summary>
        /// 正文
        /// </summary>
        public string NoiceMemo
        {
            get { return this._TX_NoiceMemo; }
            set { this._TX_NoiceMemo = value; }
        }

        /// <summary>
        /// 开始日期
        /// </summary>
        public string NoiceStartDate
        {
            get { return this._DT_NoiceStartDate; }
            set { this._DT_NoiceStartDate = value; }
        }

        /// <summary>
        /// 结束日期
        /// </summary>
        public string NoiceEndDate
        {
            get { return this._DT_NoiceEndDate; }
            set { this._DT_NoiceEndDate = value; }
        }

        /// <summary>
        /// 操作日期
        /// </summary>
        public string NoiceOpDate
        {
            get { return this._DT_OpDate; }
            set { this._DT_OpDate = value; }
        }
        #endregion

        #region 类方法
        /// <summary>
        /// 取得通知表
        /// </summary>
        /// <param name="sWhere">Where条件</param>
        /// <returns>包含通知表的DataTable</returns>
        public DataTable GetNoice(string sWhere)
        {
            DataTable objDT = new DataTable();

            // sWhere is appended as written, so it must bring its own WHERE keyword; an empty
            // string selects every row, and "WHERE ID_Noice=3" yields SELECT * FROM Noice WHERE
            // ID_Noice=3.
            strSQL = "SELECT * FROM Noice " + sWhere;
            objDT = SQLDBTools.GetTable(strSQL);

            return objDT;
        }

        /// <summary>
        /// Noice表中得到最大的ID
        /// </summary>
        /// <returns>最大的ID</returns>
        public string GetMaxNoiceID()
        {
            strSQL = "SELECT MAX(ID_Noice) FROM Noice";

            DataTable objDT = new DataTable();
            objDT = SQLDBTools.GetTable(strSQL);

            // MAX over an empty table still returns one row holding DBNull, whose ToString is
            // empty, so that case returns "0" rather than an empty string.
            if (objDT.Rows[0][0].ToString() != "")
                return objDT.Rows[0][0].ToString();
            else
                return "0";
        }

        /// <summary>
        /// 增加新的通知
        /// </summary>
        /// <returns>Boolean is successed</returns>
        public Boolean CreateNoice()
        {
            // NoiceID is not written by this insert; the other five properties are quoted through
            // SqlText.
            strSQL = "INSERT INTO Noice(TX_NoiceTitle,TX_NoiceMemo,DT_NoiceStartDate,DT_NoiceEndDate,DT_OpDate) VALUES ('" + SqlText(NoiceTitle)
                    + "','" + SqlText(NoiceMemo) + "','" + SqlText(NoiceStartDate) + "','" + SqlText(NoiceEndDate) + "','" + SqlText(NoiceOpDate) + "')";

            return SQLDBTools.ExecSQL(strSQL);

        }

        /// <summary>
        /// 更改通知内容
        /// </summary>
        /// <returns>Boolean is successed</returns>
        public Boolean ModifyNoice()
        {
            // NoiceOpDate is left unchanged here; only the title, text and the two dates are
            // rewritten, for the row whose ID_Noice equals NoiceID.
            strSQL = "UPDATE Noice SET TX_NoiceTitle='" + SqlText(NoiceTitle) + "',TX_NoiceMemo='" + SqlText(NoiceMemo)
                    + "',DT_NoiceStartDate='" + SqlText(NoiceStartDate) + "',DT_NoiceEndDate='" + SqlText(NoiceEndDate) + "' WHERE ID_Noice=?";

            return SQLDBTools.ExecSQL(strSQL, NoiceID);
        }

        /// <summary>
        /// 删除通知
        /// </summary>
        /// <returns>Boolean is successed</returns>
        public Boolean DelNoice()
        {
            strSQL = "DELETE * FROM Noice WHERE ID_Noice=?";
            return SQLDBTools.ExecSQL(strSQL, NoiceID);
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. it's
            // becomes it''s; null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion
    }
}
