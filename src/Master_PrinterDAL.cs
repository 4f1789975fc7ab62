/*
 * Represents one row of the Master_Printer table with seven fields, and carries a command object
 * that loads the row and writes it back. Each property setter stores the value and raises that
 * field's Edit flag. The command reads those flags, so Insert, CommandInsert and Update touch only
 * fields that were assigned or loaded. Load clears a flag when the database column is NULL,
 * keeping that field out of later statements. Load, Update and Delete all find the row by Id.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using ICON.Provider;

namespace ICON.Database
{
    #region Class Master_Printer
    public class Master_Printer  
    {
        /// <summary>
        /// Created in both constructors and tied to this instance. XmlIgnore keeps it and every
        /// Edit flag out of XML output. XmlSerializer builds objects with the parameterless
        /// constructor, so a deserialized object gets a new command. Properties read back from XML
        /// pass through their setters and therefore come back flagged.
        /// </summary>
        [NonSerialized, XmlIgnore()]
        public Master_Printer_Command ExecCommand;    // For Insert, Update, Delete

        private string _CreateBy;
        [NonSerialized, XmlIgnore()]
        public bool EditCreateBy;
        public string CreateBy
		{
			get { return _CreateBy; }
			set
			{
				_CreateBy = value;
				EditCreateBy = true;
			}
		}

        /// <summary>
        /// DateTime is a value type, so an unassigned date holds DateTime.MinValue rather than
        /// null. Only EditCreateDate tells whether the date will be written.
        /// </summary>
        private DateTime _CreateDate;
        [NonSerialized, XmlIgnore()]
        public bool EditCreateDate;
        public DateTime CreateDate
		{
			get { return _CreateDate; }
			set
			{
				_CreateDate = value;
				EditCreateDate = true;
			}
		}

        private string _Id;
        [NonSerialized, XmlIgnore()]
        public bool EditId;
        /// <summary>
        /// Assigning Id flags it for Insert. Update and Delete use Id whether or not it is flagged.
        /// </summary>
        public string Id
		{
			get { return _Id; }
			set
			{
				_Id = value;
				EditId = true;
			}
		}

        private string _ModifyBy;
        [NonSerialized, XmlIgnore()]
        public bool EditModifyBy;
        public string ModifyBy
		{
			get { return _ModifyBy; }
			set
			{
				_ModifyBy = value;
				EditModifyBy = true;
			}
		}

        private DateTime _ModifyDate;
        [NonSerialized, XmlIgnore()]
        public bool EditModifyDate;
        public DateTime ModifyDate
		{
			get { return _ModifyDate; }
			set
			{
				_ModifyDate = value;
				EditModifyDate = true;
			}
		}

        private string _Name;
        [NonSerialized, XmlIgnore()]
        public bool EditName;
        public string Name
		{
			get { return _Name; }
			set
			{
				_Name = value;
				EditName = true;
			}
		}

        private string _Status;
        [NonSerialized, XmlIgnore()]
        public bool EditStatus;
        public string Status
		{
			get { return _Status; }
			set
			{
				_Status = value;
				EditStatus = true;
			}
		}

        public Master_Printer()
        {
            ExecCommand = new Master_Printer_Command(this);     
        }
        /// <summary>
        /// Loads by Id at construction. If no row matches, every field keeps its default and no
        /// flag is raised.
        /// </summary>
        public Master_Printer(Connection con, string varid)
        {
            ExecCommand = new Master_Printer_Command(this);    
			ExecCommand.Load(con,varid);                        
        }
    }

    [Serializable]
    public class Master_Printer_Command
    {
        private Master_Printer Master_Printer;
        internal Master_Printer_Command(Master_Printer master_printer)
        {
            this.Master_Printer = master_printer;
        }
        /// <summary>
        /// Walks the row's columns and matches each name case-insensitively. Unknown columns are
        /// ignored. A field whose column is absent from the table keeps its value and flag.
        /// </summary>
        public void Load(DataRow dr)
        {
            foreach (DataColumn dc in dr.Table.Columns)
            {
                switch (dc.ColumnName.ToUpper())
                {
                    case "CREATEBY":
                        Master_Printer.EditCreateBy = false;
                        if (dr["CreateBy"]!=DBNull.Value)
                        {
                            Master_Printer.CreateBy = Convert.ToString(dr["CreateBy"]);
                            Master_Printer.EditCreateBy = true;
                        }
                        break;
                    case "CREATEDATE":
                        // The flag is cleared first so that a NULL date leaves it down while the
                        // date keeps its previous value.
                        Master_Printer.EditCreateDate = false;
                        if (dr["CreateDate"]!=DBNull.Value)
                        {
                            Master_Printer.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                            Master_Printer.EditCreateDate = true;
                        }
                        break;
                    case "ID":
                        Master_Printer.EditId = false;
                        if (dr["Id"]!=DBNull.Value)
                        {
                            Master_Printer.Id = Convert.ToString(dr["Id"]);
                            Master_Printer.EditId = true;
                        }
                        break;
                    case "MODIFYBY":
                        Master_Printer.EditModifyBy = false;
                        if (dr["ModifyBy"]!=DBNull.Value)
                        {
                            Master_Printer.ModifyBy = Convert.ToString(dr["ModifyBy"]);
                            Master_Printer.EditModifyBy = true;
                        }
                        break;
                    case "MODIFYDATE":
                        Master_Printer.EditModifyDate = false;
                        if (dr["ModifyDate"]!=DBNull.Value)
                        {
                            Master_Printer.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                            Master_Printer.EditModifyDate = true;
                        }
                        break;
                    case "NAME":
                        Master_Printer.EditName = false;
                        if (dr["Name"]!=DBNull.Value)
                        {
                            Master_Printer.Name = Convert.ToString(dr["Name"]);
                            Master_Printer.EditName = true;
                        }
                        break;
                    case "STATUS":
                        Master_Printer.EditStatus = false;
                        if (dr["Status"]!=DBNull.Value)
                        {
                            Master_Printer.Status = Convert.ToString(dr["Status"]);
                            Master_Printer.EditStatus = true;
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Zero matching rows leave the object untouched. When several rows match, only the first
        /// is used.
        /// </summary>
        public void Load(Connection con, string varid)
        {
            ParameterCollection Params = new ParameterCollection();
            Params.AddWithValue("@Id", varid);
            DataTable dtb = con.ExecuteQuery(" SELECT * FROM Master_Printer where  1 = 1 And Id=@Id", Params);
            Params.Dispose();
            if (dtb.Rows.Count > 0)
            {
                Load(dtb.Rows[0]);
            }
        }
        public void Insert(Connection con)
        {
            string str = "INSERT INTO Master_Printer (";
            string strfields = "";
            string strvalues = "";
            ParameterCollection Params = new ParameterCollection();
			if (Master_Printer.EditCreateBy)
            {
                // A comma is added only when a name is already present, so the first flagged
                // column has none. The values list uses the same test.
                if (strfields != "")
                    strfields += ",";
                strfields += "CreateBy";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += "@CreateBy";
                Params.AddWithValue("@CreateBy", Master_Printer.CreateBy);
            }
			if (Master_Printer.EditCreateDate)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "CreateDate";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += "@CreateDate";
                Params.AddWithValue("@CreateDate", Master_Printer.CreateDate);
            }
			if (Master_Printer.EditId)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "Id";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += "@Id";
                Params.AddWithValue("@Id", Master_Printer.Id);
            }
			if (Master_Printer.EditModifyBy)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "ModifyBy";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += "@ModifyBy";
                Params.AddWithValue("@ModifyBy", Master_Printer.ModifyBy);
            }
			if (Master_Printer.EditModifyDate)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "ModifyDate";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += "@ModifyDate";
                Params.AddWithValue("@ModifyDate", Master_Printer.ModifyDate);
            }
			if (Master_Printer.EditName)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "Name";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += "@Name";
                Params.AddWithValue("@Name", Master_Printer.Name);
            }
			if (Master_Printer.EditStatus)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "Status";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += "@Status";
                Params.AddWithValue("@Status", Master_Printer.Status);
            }
            // Each flagged field adds one entry to both lists, so the column and value counts
            // agree.
            str += strfields + ") Values(" + strvalues + ")";
            con.ExecuteCommand(str, Params);
        }
        /// <summary>
        /// Literal-SQL form of Insert. A flagged string field that holds null is written as NULL.
        /// </summary>
        public string CommandInsert()
        {
            // Returns the statement as text without running it, so no Connection is needed.
            string str = "INSERT INTO Master_Printer (";
            string strfields = "";
            string strvalues = "";
			if (Master_Printer.EditCreateBy)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "CreateBy";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Master_Printer.CreateBy);
            }
			if (Master_Printer.EditCreateDate)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "CreateDate";
                if (strvalues != "")
                    strvalues += ",";
                // The date goes through DateTime.ToString() first, so the literal text follows the
                // current culture's date format.
                strvalues += ICON.Utilities.Convert.ToDataTypeSQL("datetime", Master_Printer.CreateDate.ToString());
            }
			if (Master_Printer.EditId)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "Id";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Master_Printer.Id);
            }
			if (Master_Printer.EditModifyBy)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "ModifyBy";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Master_Printer.ModifyBy);
            }
			if (Master_Printer.EditModifyDate)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "ModifyDate";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += ICON.Utilities.Convert.ToDataTypeSQL("datetime", Master_Printer.ModifyDate.ToString());
            }
			if (Master_Printer.EditName)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "Name";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Master_Printer.Name);
            }
			if (Master_Printer.EditStatus)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "Status";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Master_Printer.Status);
            }
           
            return str + strfields + ") Values(" + strvalues + ")";
        }
        /// <summary>
        /// Updates the flagged fields of the row whose Id matches. Id is written in SET only onto
        /// itself, when no other field is flagged.
        /// </summary>
        public void Update(Connection con)
        {
            // EditId never puts Id into the SET list, so Update does not write a changed Id.
            // Instead, Id selects which row is changed.
            ParameterCollection Params = new ParameterCollection();
            string str = "UPDATE Master_Printer SET ";
            string strset = "";
			if (Master_Printer.EditCreateBy)
            {
                if (strset != "")
                    strset += ",";
                strset += "CreateBy=@CreateBy";
                Params.AddWithValue("@CreateBy", Master_Printer.CreateBy);
            }
			if (Master_Printer.EditCreateDate)
            {
                if (strset != "")
                    strset += ",";
                strset += "CreateDate=@CreateDate";
                Params.AddWithValue("@CreateDate", Master_Printer.CreateDate);
            }
            // @Id is added whatever the flags say, because the WHERE clause below always uses it.
            Params.AddWithValue("@Id", Master_Printer.Id);
			if (Master_Printer.EditModifyBy)
            {
                if (strset != "")
                    strset += ",";
                strset += "ModifyBy=@ModifyBy";
                Params.AddWithValue("@ModifyBy", Master_Printer.ModifyBy);
            }
			if (Master_Printer.EditModifyDate)
            {
                if (strset != "")
                    strset += ",";
                strset += "ModifyDate=@ModifyDate";
                Params.AddWithValue("@ModifyDate", Master_Printer.ModifyDate);
            }
			if (Master_Printer.EditName)
            {
                if (strset != "")
                    strset += ",";
                strset += "Name=@Name";
                Params.AddWithValue("@Name", Master_Printer.Name);
            }
			if (Master_Printer.EditStatus)
            {
                if (strset != "")
                    strset += ",";
                strset += "Status=@Status";
                Params.AddWithValue("@Status", Master_Printer.Status);
            }
            // The empty-string test is the same marker the comma checks use. Example: with only
            // Status flagged, the text becomes UPDATE Master_Printer SET Status=@Status where
            // Id=@Id.
            if (strset == "")
                strset = "Id=@Id";
            str += strset;
            str += " where Id=@Id";
            con.ExecuteCommand(str, Params);
        }
        /// <summary>
        /// Removes every row whose Id equals the current Id, whether or not EditId is set.
        /// </summary>
        public void Delete(Connection con)
        {
            ParameterCollection Params = new ParameterCollection();
            string str = "Delete From Master_Printer where Id=@Id";
            Params.AddWithValue("@Id", Master_Printer.Id);
            con.ExecuteCommand(str, Params);
        }
    }
    #endregion
}
