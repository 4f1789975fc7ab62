/*
 * Maps one row of the Master_User table onto an object and writes it back. Master_User keeps each
 * column in a private field with a public Edit flag that its setter raises. Master_User_Command is
 * built around one Master_User: Load sets the fields and flags from a data row, and Insert and
 * Update read the flags to choose which columns they write. The usual order is to construct the
 * object, either empty or loaded by Id, set the properties to be written, then call Insert, Update
 * or Delete through ExecCommand, passing a Connection each time.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using ICON.Provider;

namespace ICON.Database
{
	/// <summary>
	/// Once a flag is raised it stays raised until Load(DataRow) lowers it, and Load only does so
	/// for columns present in the row. A reused instance therefore writes every earlier flagged
	/// value again unless the caller clears the public Edit fields.
	/// </summary>
	public class Master_User
	{
		/// <summary>
		/// Both constructors set this to a command that holds a reference back to this object, so
		/// calls through it read and write this instance's fields and flags. XmlIgnore keeps it,
		/// like the Edit flags, out of XmlSerializer output.
		/// </summary>
		[NonSerialized]
		[XmlIgnore]
		public Master_User_Command ExecCommand;
		private string _CreateBy;
		/// <summary>
		/// Each Edit flag is false on a new object and turns true in the matching setter, even when
		/// the value assigned is unchanged or null. Insert and Update include a column only when
		/// its flag is true.
		/// </summary>
		[NonSerialized]
		[XmlIgnore]
		public bool EditCreateBy;
		/// <summary>
		/// As a value type this starts at DateTime.MinValue, so reading CreateDate before any set
		/// or load gives that value rather than null.
		/// </summary>
		private System.DateTime _CreateDate;
		[NonSerialized]
		[XmlIgnore]
		public bool EditCreateDate;
		private string _Id;
		[NonSerialized]
		[XmlIgnore]
		public bool EditId;
		private string _MidifyBy;
		[NonSerialized]
		[XmlIgnore]
		public bool EditMidifyBy;
		private System.DateTime _ModifyDate;
		[NonSerialized]
		[XmlIgnore]
		public bool EditModifyDate;
		private string _Name;
		[NonSerialized]
		[XmlIgnore]
		public bool EditName;
		private string _Password;
		[NonSerialized]
		[XmlIgnore]
		public bool EditPassword;
		private string _Status;
		[NonSerialized]
		[XmlIgnore]
		public bool EditStatus;
		private string _Tel;
		[NonSerialized]
		[XmlIgnore]
		public bool EditTel;
		private string _Username;
		[NonSerialized]
		[XmlIgnore]
		public bool EditUsername;

		/// <summary>
		/// Assigning through the property is what marks the column as changed. Writing the private
		/// field directly would leave the column out of Insert and Update.
		/// </summary>
		public string CreateBy
		{
			get { return _CreateBy; }
			set { _CreateBy = value; EditCreateBy = true; }
		}

		public System.DateTime CreateDate
		{
			get { return _CreateDate; }
			set { _CreateDate = value; EditCreateDate = true; }
		}

		public string Id
		{
			get { return _Id; }
			set { _Id = value; EditId = true; }
		}

		public string MidifyBy
		{
			get { return _MidifyBy; }
			set { _MidifyBy = value; EditMidifyBy = true; }
		}

		public System.DateTime ModifyDate
		{
			get { return _ModifyDate; }
			set { _ModifyDate = value; EditModifyDate = true; }
		}

		public string Name
		{
			get { return _Name; }
			set { _Name = value; EditName = true; }
		}

		public string Password
		{
			get { return _Password; }
			set { _Password = value; EditPassword = true; }
		}

		public string Status
		{
			get { return _Status; }
			set { _Status = value; EditStatus = true; }
		}

		public string Tel
		{
			get { return _Tel; }
			set { _Tel = value; EditTel = true; }
		}

		public string Username
		{
			get { return _Username; }
			set { _Username = value; EditUsername = true; }
		}

		/// <summary>
		/// Leaves every field at its default and every flag false, so an Insert made right away
		/// would list no columns.
		/// </summary>
		public Master_User()
		{
			ExecCommand = new Master_User_Command(this);
		}
		/// <summary>
		/// Loads by Id at once. When no row matches, the object stays as the parameterless
		/// constructor leaves it, with every flag false.
		/// </summary>
		public Master_User(Connection con, string varid)
		{
			ExecCommand = new Master_User_Command(this);
			ExecCommand.Load(con, varid);	
		}
	}

	[Serializable]
	public class Master_User_Command
	{
		/// <summary>
		/// This is the only entity the command works on. The constructor is internal, so only code
		/// in the same assembly, such as Master_User's constructors, can create a command.
		/// </summary>
		private Master_User Master_User;
		internal Master_User_Command (Master_User master_user)
		{
			this.Master_User = master_user;
		}

		/// <summary>
		/// Walks the row's own columns, so a column absent from the query leaves its field and flag
		/// untouched, and any column the switch does not name is skipped. Column names are
		/// upper-cased before matching. For each column that is present, the flag is first lowered
		/// and then raised again only when the value is not DBNull. A DBNull therefore leaves the
		/// flag false but keeps whatever the field held before.
		/// </summary>
		public void Load(System.Data.DataRow dr)
		{
			foreach (System.Data.DataColumn colm in dr.Table.Columns) 
			{
				switch (colm.ColumnName.ToUpper())
				{
					case "CREATEBY":
					{
					Master_User.EditCreateBy = false;
					if (dr["CreateBy"] != DBNull.Value)  { Master_User.CreateBy = Convert.ToString(dr["CreateBy"]); Master_User.EditCreateBy = true; }
					break;
					}
					case "CREATEDATE":
					{
					Master_User.EditCreateDate = false;
					if (dr["CreateDate"] != DBNull.Value)  { Master_User.CreateDate = Convert.ToDateTime(dr["CreateDate"]); Master_User.EditCreateDate = true; }
					break;
					}
					case "ID":
					{
					Master_User.EditId = false;
					if (dr["Id"] != DBNull.Value)  { Master_User.Id = Convert.ToString(dr["Id"]); Master_User.EditId = true; }
					break;
					}
					case "MIDIFYBY":
					{
					Master_User.EditMidifyBy = false;
					if (dr["MidifyBy"] != DBNull.Value)  { Master_User.MidifyBy = Convert.ToString(dr["MidifyBy"]); Master_User.EditMidifyBy = true; }
					break;
					}
					case "MODIFYDATE":
					{
					Master_User.EditModifyDate = false;
					if (dr["ModifyDate"] != DBNull.Value)  { Master_User.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]); Master_User.EditModifyDate = true; }
					break;
					}
					case "NAME":
					{
					Master_User.EditName = false;
					if (dr["Name"] != DBNull.Value)  { Master_User.Name = Convert.ToString(dr["Name"]); Master_User.EditName = true; }
					break;
					}
					case "PASSWORD":
					{
					Master_User.EditPassword = false;
					if (dr["Password"] != DBNull.Value)  { Master_User.Password = Convert.ToString(dr["Password"]); Master_User.EditPassword = true; }
					break;
					}
					case "STATUS":
					{
					Master_User.EditStatus = false;
					if (dr["Status"] != DBNull.Value)  { Master_User.Status = Convert.ToString(dr["Status"]); Master_User.EditStatus = true; }
					break;
					}
					case "TEL":
					{
					Master_User.EditTel = false;
					if (dr["Tel"] != DBNull.Value)  { Master_User.Tel = Convert.ToString(dr["Tel"]); Master_User.EditTel = true; }
					break;
					}
					case "USERNAME":
					{
					Master_User.EditUsername = false;
					if (dr["Username"] != DBNull.Value)  { Master_User.Username = Convert.ToString(dr["Username"]); Master_User.EditUsername = true; }
					break;
					}
				}
			}
		}
		
		public void Load(Connection con, string varid)
		{
			ParameterCollection pc = new ParameterCollection();
			pc.AddWithValue("@Id", varid);
			DataTable dt = con.ExecuteQuery(" SELECT * FROM Master_User where  1 = 1 And Id=@Id", pc);
			pc.Dispose();
			
			if (dt.Rows.Count > 0)
			{
				Load(dt.Rows[0]);
			}
		}
		
		public void Insert(Connection con)
		{
			string cmd = "INSERT INTO Master_User (";
			string fields = "";
			string values = "";
			ParameterCollection pc = new ParameterCollection();
			if (Master_User.EditCreateBy)
			{
				// The comma goes in only when the list already holds an entry, so whichever
				// flagged column comes first has no leading comma.
				if (fields != "") { fields += ","; }
				fields += "CreateBy";
				if (values != "") { values += ","; }
				values += "@CreateBy";
				pc.AddWithValue("@CreateBy", Master_User.CreateBy);}
			if (Master_User.EditCreateDate)
			{
				if (fields != "") { fields += ","; }
				fields += "CreateDate";
				if (values != "") { values += ","; }
				values += "@CreateDate";
				pc.AddWithValue("@CreateDate", Master_User.CreateDate);}
			if (Master_User.EditId)
			{
				if (fields != "") { fields += ","; }
				fields += "Id";
				if (values != "") { values += ","; }
				values += "@Id";
				pc.AddWithValue("@Id", Master_User.Id);}
			if (Master_User.EditMidifyBy)
			{
				if (fields != "") { fields += ","; }
				fields += "MidifyBy";
				if (values != "") { values += ","; }
				values += "@MidifyBy";
				pc.AddWithValue("@MidifyBy", Master_User.MidifyBy);}
			if (Master_User.EditModifyDate)
			{
				if (fields != "") { fields += ","; }
				fields += "ModifyDate";
				if (values != "") { values += ","; }
				values += "@ModifyDate";
				pc.AddWithValue("@ModifyDate", Master_User.ModifyDate);}
			if (Master_User.EditName)
			{
				if (fields != "") { fields += ","; }
				fields += "Name";
				if (values != "") { values += ","; }
				values += "@Name";
				pc.AddWithValue("@Name", Master_User.Name);}
			if (Master_User.EditPassword)
			{
				if (fields != "") { fields += ","; }
				fields += "Password";
				if (values != "") { values += ","; }
				values += "@Password";
				pc.AddWithValue("@Password", Master_User.Password);}
			if (Master_User.EditStatus)
			{
				if (fields != "") { fields += ","; }
				fields += "Status";
				if (values != "") { values += ","; }
				values += "@Status";
				pc.AddWithValue("@Status", Master_User.Status);}
			if (Master_User.EditTel)
			{
				if (fields != "") { fields += ","; }
				fields += "Tel";
				if (values != "") { values += ","; }
				values += "@Tel";
				pc.AddWithValue("@Tel", Master_User.Tel);}
			if (Master_User.EditUsername)
			{
				if (fields != "") { fields += ","; }
				fields += "Username";
				if (values != "") { values += ","; }
				values += "@Username";
				pc.AddWithValue("@Username", Master_User.Username);}
			// Assembled only after every flag has been checked, then run once through
			// ExecuteCommand with the parameters collected above.
			cmd = cmd + fields + ") Values(" + values + ")";
				con.ExecuteCommand(cmd, pc);
		}
			
		/// <summary>
		/// Gives the insert with inline literals made by ToDataTypeSQL and runs nothing; a flagged
		/// string that is null is written as NULL.
		/// </summary>
		public string CommandInsert()
		{
			string cmd = "INSERT INTO Master_User (";
			string fields = "";
			string values = "";
			if (Master_User.EditCreateBy)
			{
				if (fields != "") { fields += ","; }
				fields += "CreateBy";
				if (values != "") { values += ","; }
				values += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Master_User.CreateBy);}
			if (Master_User.EditCreateDate)
			{
				if (fields != "") { fields += ","; }
				fields += "CreateDate";
				if (values != "") { values += ","; }
				// DateTime.ToString() with no format uses the current culture, so the literal text
				// for a date depends on the thread's culture settings.
				values += ICON.Utilities.Convert.ToDataTypeSQL("datetime", Master_User.CreateDate.ToString());}
			if (Master_User.EditId)
			{
				if (fields != "") { fields += ","; }
				fields += "Id";
				if (values != "") { values += ","; }
				values += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Master_User.Id);}
			if (Master_User.EditMidifyBy)
			{
				if (fields != "") { fields += ","; }
				fields += "MidifyBy";
				if (values != "") { values += ","; }
				values += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Master_User.MidifyBy);}
			if (Master_User.EditModifyDate)
			{
				if (fields != "") { fields += ","; }
				fields += "ModifyDate";
				if (values != "") { values += ","; }
				values += ICON.Utilities.Convert.ToDataTypeSQL("datetime", Master_User.ModifyDate.ToString());}
			if (Master_User.EditName)
			{
				if (fields != "") { fields += ","; }
				fields += "Name";
				if (values != "") { values += ","; }
				values += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Master_User.Name);}
			if (Master_User.EditPassword)
			{
				if (fields != "") { fields += ","; }
				fields += "Password";
				if (values != "") { values += ","; }
				values += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Master_User.Password);}
			if (Master_User.EditStatus)
			{
				if (fields != "") { fields += ","; }
				fields += "Status";
				if (values != "") { values += ","; }
				values += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Master_User.Status);}
			if (Master_User.EditTel)
			{
				if (fields != "") { fields += ","; }
				fields += "Tel";
				if (values != "") { values += ","; }
				values += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Master_User.Tel);}
			if (Master_User.EditUsername)
			{
				if (fields != "") { fields += ","; }
				fields += "Username";
				if (values != "") { values += ","; }
				values += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Master_User.Username);}
			cmd = cmd + fields + ") Values(" + values + ")";
			return cmd;
		}
		
		/// <summary>
		/// Only the flagged columns appear in SET; the row is found by the current Id, and when no
		/// flag is set the SET clause writes Id back onto itself.
		/// </summary>
		public void Update(Connection con)
		{
			// Builds Col=@Col pairs the same way Insert builds its lists. For example, with only
			// EditName and EditTel set the text becomes UPDATE Master_User SET Name=@Name,Tel=@Tel
			// where Id=@Id. Load raises the flag of every non-null column, so an object that is
			// loaded and then changed writes all of those loaded columns back, not only the
			// changed ones.
			ParameterCollection pc = new ParameterCollection();
			string cmd = "UPDATE Master_User SET ";
			string value = "";
			if (Master_User.EditCreateBy)
			{
				if (value != "") { value += ","; }
				value += "CreateBy=@CreateBy";
				pc.AddWithValue("@CreateBy", Master_User.CreateBy); }
			if (Master_User.EditCreateDate)
			{
				if (value != "") { value += ","; }
				value += "CreateDate=@CreateDate";
				pc.AddWithValue("@CreateDate", Master_User.CreateDate); }
			// @Id is added in every case so that the WHERE clause can bind it; Id itself is only
			// written back onto itself, when no other column is flagged.
			pc.AddWithValue("@Id", Master_User.Id);
			if (Master_User.EditMidifyBy)
			{
				if (value != "") { value += ","; }
				value += "MidifyBy=@MidifyBy";
				pc.AddWithValue("@MidifyBy", Master_User.MidifyBy); }
			if (Master_User.EditModifyDate)
			{
				if (value != "") { value += ","; }
				value += "ModifyDate=@ModifyDate";
				pc.AddWithValue("@ModifyDate", Master_User.ModifyDate); }
			if (Master_User.EditName)
			{
				if (value != "") { value += ","; }
				value += "Name=@Name";
				pc.AddWithValue("@Name", Master_User.Name); }
			if (Master_User.EditPassword)
			{
				if (value != "") { value += ","; }
				value += "Password=@Password";
				pc.AddWithValue("@Password", Master_User.Password); }
			if (Master_User.EditStatus)
			{
				if (value != "") { value += ","; }
				value += "Status=@Status";
				pc.AddWithValue("@Status", Master_User.Status); }
			if (Master_User.EditTel)
			{
				if (value != "") { value += ","; }
				value += "Tel=@Tel";
				pc.AddWithValue("@Tel", Master_User.Tel); }
			if (Master_User.EditUsername)
			{
				if (value != "") { value += ","; }
				value += "Username=@Username";
				pc.AddWithValue("@Username", Master_User.Username); }
			// This fallback keeps the SET list from being empty, so the statement is still
			// complete SQL when nothing is flagged.
			if (value == "") { value = "Id=@Id"; }
			cmd = cmd + value;
			cmd += " where Id=@Id";
			con.ExecuteCommand(cmd, pc);
		}

		/// <summary>
		/// Uses only the current Id; the Edit flags play no part. The object's fields and flags are
		/// left as they were after the row is removed.
		/// </summary>
		public void Delete(Connection con)
		{
			ParameterCollection pc = new ParameterCollection();
			string cmd = "Delete From Master_User where Id=@Id";
			pc.AddWithValue("@Id", Master_User.Id);
			con.ExecuteCommand(cmd, pc);
		}
	}
}
