/*
 * Reads and writes a category tree in the Tree table, where each row points to its parent through
 * ParentTreeID and TreeXH numbers the children of one parent. New nodes take their ID and position
 * from GetTreeID and GetTreeXH, each a stored maximum plus one. Deleting a subtree loads the whole
 * table once, walks it in memory through DelTreeAndAddress and deletes each node's WebAddress and
 * Tree rows.
 */
using System;
using System.Data;
using PriteRix.DBTools;

namespace PriteRix.DAL
{
	/// <summary>
	/// TreeClass 的摘要說明。
	/// </summary>
	public class TreeClass
	{
		#region 類變量

		private string strSQL=string.Empty;
		
		private string _TreeID=string.Empty;
		private string _ParentTreeID=string.Empty;
		private string _TreeName=string.Empty;
		private string _TreeMemo=string.Empty;
		private string _TreeXH=string.Empty;
	
		#endregion

		#region 類屬性
		public string TreeID
		{
			set { this._TreeID = value; }
			get { return this._TreeID;}
		}

		public string ParentTreeID
		{
			set { this._ParentTreeID = value;}
			get { return this._ParentTreeID;}
		}

		public string TreeName
		{
			set { this._TreeName = value;}
			get { return this._TreeName;}
		}

		public string TreeMemo
		{
			set { this._TreeMemo = value;}
			get { return this._TreeMemo;}
		}

		public string TreeXH
		{
			set { this._TreeXH = value;}
			get { return this._TreeXH;}
		}
		#endregion
		
		#region 類方法
		/// <summary>
		/// 取得樹型目錄
		/// </summary>
		/// <returns>包含相應Tree數據的DataTable</returns>
		public DataTable GetTree()
		{
			strSQL="SELECT * FROM TREE ORDER BY TreeXH ASC";

			DataTable objDT=new DataTable();
			objDT=SQLDBTools.GetTable(strSQL);
			return objDT;
		}

		/// <summary>
		/// Tree表中得到最大的TreeID
		/// </summary>
		/// <returns>最大的TreeID</returns>
		public string GetMaxTreeID()
		{
			strSQL="SELECT MAX(TreeID) FROM Tree";

			DataTable objDT=new DataTable();
			objDT=SQLDBTools.GetTable(strSQL);
			// Unlike GetTreeID, this returns an empty string when the table has no rows, since MAX
			// then yields DBNull.
			return objDT.Rows[0][0].ToString();
		}

		/// <summary>
		/// 增加新的目錄節點
		/// </summary>
		/// <returns>Boolean isSuccessed</returns>
		public Boolean CreateTreeNode()
		{
			// GetTreeID and GetTreeXH reassign strSQL, but they run while this string is still
			// being built, before the assignment, so the insert text survives. The TreeXH property
			// is ignored here, and the position is the next free one under ParentTreeID.
			strSQL="INSERT INTO Tree (TreeID,ParentTreeID,TreeName,TreeMemo,TreeXH) VALUES ("
				+ GetTreeID() + ",?,'" + SqlText(TreeName) + "','" + SqlText(TreeMemo) + "'," + GetTreeXH(ParentTreeID) + ")";

			return SQLDBTools.ExecSQL(strSQL, ParentTreeID);

		}

		/// <summary>
		/// 更改目錄節點
		/// </summary>
		/// <returns>Boolean isSuccessed</returns>
		public Boolean ModifyTreeNode()
		{
			strSQL="UPDATE Tree SET ParentTreeID=?,TreeName='" + SqlText(TreeName)  
				+ "',TreeMemo='" + SqlText(TreeMemo)
				+ "',TreeXH=?"
				+ " WHERE TreeID=?";
			
			// The arguments follow the order of the ? marks: parent, position, then the node being
			// updated.
			return SQLDBTools.ExecSQL(strSQL, ParentTreeID, TreeXH, TreeID);
		}

		/// <summary>
		/// 更改目錄節點
		/// </summary>
		/// <returns>Boolean isSuccessed</returns>
		public Boolean ModifyParentTreeID()
		{
			strSQL="UPDATE Tree SET ParentTreeID=?"
				+ " WHERE TreeID=?";
			
			return SQLDBTools.ExecSQL(strSQL, ParentTreeID, TreeID);
		}

		/// <summary>
		/// TreeID欄位最大TreeID
		/// </summary>
		/// <returns>最大TreeID</returns>
		public string GetTreeID()
		{
			strSQL="SELECT MAX(TreeID) FROM Tree";

			DataTable objDT=new DataTable();
			objDT=SQLDBTools.GetTable(strSQL);
			// Takes the current maximum plus one, so 7 gives "8". An empty table gives DBNull, so
			// the first ID is "1".
			if(objDT.Rows[0][0].ToString() !="")
				return Convert.ToString(Convert.ToInt32(objDT.Rows[0][0])+1);
            else
				return "1";
		}

		///<summary>
		/// TreeXH欄位最大TreeXH
		/// </summary>
		/// <param name="ParentTreeID">父目錄ID</param>
		/// <returns>最大TreeXH</returns>
		public string GetTreeXH(string ParentTreeID)
		{
			// Counts within one parent only: if its children have TreeXH 1 and 2, the next is "3",
			// and a parent with no children starts at "1".
			strSQL="SELECT MAX(TreeXH) FROM Tree WHERE ParentTreeID=?";

			DataTable objDT=new DataTable();
			objDT=SQLDBTools.GetTable(strSQL, ParentTreeID);
			if(objDT.Rows[0][0].ToString() !="")
				return Convert.ToString(Convert.ToInt32(objDT.Rows[0][0])+1);
			else
				return "1";
		}

		/// <summary>
		/// 通過TreeID取得Tree表
		/// </summary>
		/// <returns>包含指定數據的DataTable</returns>
		public DataTable GetTreeByTreeID()
		{
			strSQL="SELECT * FROM Tree WHERE TreeID=?";

			DataTable objDT=new DataTable();
			objDT=SQLDBTools.GetTable(strSQL, TreeID);
			return objDT;
		}

		/// <summary>
		/// 刪除目錄節點包括WebAddress中的相應數據
		/// </summary>
		/// <returns>Boolean isSuccessed</returns>
		public Boolean DelTreeNodeAddress()
		{
			DataTable objDT=new DataTable();

			strSQL="SELECT * FROM TREE";
			objDT=SQLDBTools.GetTable(strSQL);
			
			// Returns false only when the Tree table is empty; otherwise it returns true whatever
			// the deletes report.
			if(objDT.Rows.Count>0)
			{
				DelTreeAndAddress(objDT,TreeID);
				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// 遞歸刪除目錄，包括WebAddress中的數據
		/// </summary>
		/// <param name="objDT">包含所有數據的DataTable</param>
		/// <param name="TreeID">父目錄ID</param>
		private void DelTreeAndAddress(DataTable objDT,string TreeID)
		{

			// Finds the children in the loaded table rather than in the database. The ID is
			// quote-doubled because it sits inside a filter literal.
			DataRow[] objDR=objDT.Select("ParentTreeID='" + SqlText(TreeID) + "'");
			
			if(objDR.Length>0)
				for(int i=0;i<objDR.Length;i++)
				{
					// Each child's subtree is removed before the current node's own rows, so for
					// node 1 with children 2 and 3, node 2 goes before node 1.
					DelTreeAndAddress(objDT,objDR[i]["TreeID"].ToString());
					strSQL="DELETE * FROM WebAddress WHERE TreeID=?";
					SQLDBTools.ExecSQL(strSQL, TreeID);

					strSQL="DELETE * FROM Tree WHERE TreeID=?";
					SQLDBTools.ExecSQL(strSQL, TreeID);
				}
			else
			{
				// A node with no children ends the recursion: its WebAddress rows and its own row
				// are deleted.
				strSQL="DELETE * FROM WebAddress WHERE TreeID=?";
				SQLDBTools.ExecSQL(strSQL, TreeID);

				strSQL="DELETE * FROM Tree WHERE TreeID=?";
				SQLDBTools.ExecSQL(strSQL, TreeID);

			}
		}

		/// <summary>
		/// 刪除目錄節點
		/// </summary>
		/// <returns>Boolean isSuccessed</returns>
		public Boolean DelTreeNode()
		{
			// Removes only this row, leaving its children and WebAddress rows in place, unlike
			// DelTreeNodeAddress.
			strSQL="DELETE * FROM Tree WHERE TreeID=?";
			return SQLDBTools.ExecSQL(strSQL, TreeID);
		}

		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		#endregion
	}
}
