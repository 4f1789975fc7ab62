/*
 * Reads and writes rows of the Master_Role table for one Master_Role object, using that object's
 * properties and Edit flags to choose columns. Load fills the object either from a DataRow or from
 * the first row found by Id. Insert, Update and Delete build parameterized statements from the
 * flagged columns and run them on the given Connection, while CommandInsert only returns the
 * insert as text. The command must be built around its object, through the internal constructor,
 * before any of these calls.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using ICON.Provider;

namespace ICON.Database
{
	[Serializable]
	public class Master_Role_Command
	{
		/// <summary>
		/// Every method reads and writes this one instance. The constructor sets it, and nothing
		/// here changes it afterwards.
		/// </summary>
		private Master_Role Master_Role;
		internal Master_Role_Command (Master_Role master_role)
		{
			this.Master_Role = master_role;
		}

		/// <summary>
		/// Column names are upper-cased before matching, and any column the switch does not name is
		/// ignored. For each known column that is present, the flag is lowered first and raised
		/// only for a non-DBNull value. A DBNull therefore keeps the earlier field value but leaves
		/// its flag false.
		/// </summary>
		public void Load(System.Data.DataRow dr)
		{
			foreach (System.Data.DataColumn colm in dr.Table.Columns) 
			{
				switch (colm.ColumnName.ToUpper())
				{
					case "CODE":
					{
					Master_Role.EditCode = false;
					if (dr["Code"] != DBNull.Value)  { Master_Role.Code = Convert.ToString(dr["Code"]); Master_Role.EditCode = true; }
					break;
					}
					case "CREATEBY":
					{
					Master_Role.EditCreateBy = false;
					if (dr["CreateBy"] != DBNull.Value)  { Master_Role.CreateBy = Convert.ToString(dr["CreateBy"]); Master_Role.EditCreateBy = true; }
					break;
					}
					case "CREATEDATE":
					{
					Master_Role.EditCreateDate = false;
					if (dr["CreateDate"] != DBNull.Value)  { Master_Role.CreateDate = Convert.ToDateTime(dr["CreateDate"]); Master_Role.EditCreateDate = true; }
					break;
					}
					case "ID":
					{
					Master_Role.EditId = false;
					if (dr["Id"] != DBNull.Value)  { Master_Role.Id = Convert.ToString(dr["Id"]); Master_Role.EditId = true; }
					break;
					}
					case "MODIFYBY":
					{
					Master_Role.EditModifyBy = false;
					if (dr["ModifyBy"] != DBNull.Value)  { Master_Role.ModifyBy = Convert.ToString(dr["ModifyBy"]); Master_Role.EditModifyBy = true; }
					break;
					}
					case "MODIFYDATE":
					{
					Master_Role.EditModifyDate = false;
					if (dr["ModifyDate"] != DBNull.Value)  { Master_Role.ModifyDate = Convert.ToString(dr["ModifyDate"]); Master_Role.EditModifyDate = true; }
					break;
					}
					case "NAME":
					{
					Master_Role.EditName = false;
					if (dr["Name"] != DBNull.Value)  { Master_Role.Name = Convert.ToString(dr["Name"]); Master_Role.EditName = true; }
					break;
					}
					case "STATUS":
					{
					Master_Role.EditStatus = false;
					if (dr["Status"] != DBNull.Value)  { Master_Role.Status = Convert.ToString(dr["Status"]); Master_Role.EditStatus = true; }
					break;
					}
				}
			}
		}
		
		public void Load(Connection con, string varid)
		{
			ParameterCollection pc = new ParameterCollection();
			pc.AddWithValue("@Id", varid);
			DataTable dt = con.ExecuteQuery(" SELECT * FROM Master_Role where  1 = 1 And Id=@Id", pc);
			pc.Dispose();
			
			if (dt.Rows.Count > 0)
			{
				Load(dt.Rows[0]);
			}
		}
		
		public void Insert(Connection con)
		{
			string cmd = "INSERT INTO Master_Role (";
			string fields = "";
			string values = "";
			ParameterCollection pc = new ParameterCollection();
			if (Master_Role.EditCode)
			{
				// A comma is added only when the list already holds an entry, so the first flagged
				// column has no leading comma.
				if (fields != "") { fields += ","; }
				fields += "Code";
				if (values != "") { values += ","; }
				values += "@Code";
				pc.AddWithValue("@Code", Master_Role.Code);}
			if (Master_Role.EditCreateBy)
			{
				if (fields != "") { fields += ","; }
				fields += "CreateBy";
				if (values != "") { values += ","; }
				values += "@CreateBy";
				pc.AddWithValue("@CreateBy", Master_Role.CreateBy);}
			if (Master_Role.EditCreateDate)
			{
				if (fields != "") { fields += ","; }
				fields += "CreateDate";
				if (values != "") { values += ","; }
				values += "@CreateDate";
				pc.AddWithValue("@CreateDate", Master_Role.CreateDate);}
			if (Master_Role.EditId)
			{
				if (fields != "") { fields += ","; }
				fields += "Id";
				if (values != "") { values += ","; }
				values += "@Id";
				pc.AddWithValue("@Id", Master_Role.Id);}
			if (Master_Role.EditModifyBy)
			{
				if (fields != "") { fields += ","; }
				fields += "ModifyBy";
				if (values != "") { values += ","; }
				values += "@ModifyBy";
				pc.AddWithValue("@ModifyBy", Master_Role.ModifyBy);}
			if (Master_Role.EditModifyDate)
			{
				if (fields != "") { fields += ","; }
				fields += "ModifyDate";
				if (values != "") { values += ","; }
				values += "@ModifyDate";
				pc.AddWithValue("@ModifyDate", Master_Role.ModifyDate);}
			if (Master_Role.EditName)
			{
				if (fields != "") { fields += ","; }
				fields += "Name";
				if (values != "") { values += ","; }
				values += "@Name";
				pc.AddWithValue("@Name", Master_Role.Name);}
			if (Master_Role.EditStatus)
			{
				if (fields != "") { fields += ","; }
				fields += "Status";
				if (values != "") { values += ","; }
				values += "@Status";
				pc.AddWithValue("@Status", Master_Role.Status);}
			// Runs once, after every flag has been checked. With no flag set, the column and value
			// lists are both empty.
			cmd = cmd + fields + ") Values(" + values + ")";
				con.ExecuteCommand(cmd, pc);
		}
			
		/// <summary>
		/// Returns the same insert as text, with each value turned into a literal by ToDataTypeSQL
		/// instead of being passed as a parameter; a flagged string field that is null is written as
		/// NULL.
		/// </summary>
		public string CommandInsert()
		{
			string cmd = "INSERT INTO Master_Role (";
			string fields = "";
			string values = "";
			if (Master_Role.EditCode)
			{
				if (fields != "") { fields += ","; }
				fields += "Code";
				if (values != "") { values += ","; }
				values += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Master_Role.Code);}
			if (Master_Role.EditCreateBy)
			{
				if (fields != "") { fields += ","; }
				fields += "CreateBy";
				if (values != "") { values += ","; }
				values += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Master_Role.CreateBy);}
			if (Master_Role.EditCreateDate)
			{
				if (fields != "") { fields += ","; }
				fields += "CreateDate";
				if (values != "") { values += ","; }
				// DateTime.ToString() with no format follows the current culture, so the literal
				// text depends on the thread's culture settings.
				values += ICON.Utilities.Convert.ToDataTypeSQL("datetime", Master_Role.CreateDate.ToString());}
			if (Master_Role.EditId)
			{
				if (fields != "") { fields += ","; }
				fields += "Id";
				if (values != "") { values += ","; }
				values += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Master_Role.Id);}
			if (Master_Role.EditModifyBy)
			{
				if (fields != "") { fields += ","; }
				fields += "ModifyBy";
				if (values != "") { values += ","; }
				values += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Master_Role.ModifyBy);}
			if (Master_Role.EditModifyDate)
			{
				if (fields != "") { fields += ","; }
				fields += "ModifyDate";
				if (values != "") { values += ","; }
				values += ICON.Utilities.Convert.ToDataTypeSQL("date", Master_Role.ModifyDate);}
			if (Master_Role.EditName)
			{
				if (fields != "") { fields += ","; }
				fields += "Name";
				if (values != "") { values += ","; }
				values += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Master_Role.Name);}
			if (Master_Role.EditStatus)
			{
				if (fields != "") { fields += ","; }
				fields += "Status";
				if (values != "") { values += ","; }
				values += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Master_Role.Status);}
			cmd = cmd + fields + ") Values(" + values + ")";
			return cmd;
		}
		
		public void Update(Connection con)
		{
			ParameterCollection pc = new ParameterCollection();
			string cmd = "UPDATE Master_Role SET ";
			string value = "";
			if (Master_Role.EditCode)
			{
				if (value != "") { value += ","; }
				value += "Code=@Code";
				pc.AddWithValue("@Code", Master_Role.Code); }
			if (Master_Role.EditCreateBy)
			{
				if (value != "") { value += ","; }
				value += "CreateBy=@CreateBy";
				pc.AddWithValue("@CreateBy", Master_Role.CreateBy); }
			if (Master_Role.EditCreateDate)
			{
				if (value != "") { value += ","; }
				value += "CreateDate=@CreateDate";
				pc.AddWithValue("@CreateDate", Master_Role.CreateDate); }
			// @Id is always added, whether or not EditId is set, because the WHERE clause needs
			// it; the Id column is only written back onto itself, as the SET list's Id=@Id when
			// no other column is flagged.
			pc.AddWithValue("@Id", Master_Role.Id);
			if (Master_Role.EditModifyBy)
			{
				if (value != "") { value += ","; }
				value += "ModifyBy=@ModifyBy";
				pc.AddWithValue("@ModifyBy", Master_Role.ModifyBy); }
			if (Master_Role.EditModifyDate)
			{
				if (value != "") { value += ","; }
				value += "ModifyDate=@ModifyDate";
				pc.AddWithValue("@ModifyDate", Master_Role.ModifyDate); }
			if (Master_Role.EditName)
			{
				if (value != "") { value += ","; }
				value += "Name=@Name";
				pc.AddWithValue("@Name", Master_Role.Name); }
			if (Master_Role.EditStatus)
			{
				if (value != "") { value += ","; }
				value += "Status=@Status";
				pc.AddWithValue("@Status", Master_Role.Status); }
			// Keeps the SET list from being empty, so the statement is still complete SQL when no
			// column is flagged.
			if (value == "") { value = "Id=@Id"; }
			cmd = cmd + value;
			cmd += " where Id=@Id";
			con.ExecuteCommand(cmd, pc);
		}

		/// <summary>
		/// Removes the row by the current Id only. No flag is checked, and the object keeps its
		/// values afterwards.
		/// </summary>
		public void Delete(Connection con)
		{
			ParameterCollection pc = new ParameterCollection();
			string cmd = "Delete From Master_Role where Id=@Id";
			pc.AddWithValue("@Id", Master_Role.Id);
			con.ExecuteCommand(cmd, pc);
		}
	}
}
