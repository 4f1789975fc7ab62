/*
 * Moves one Sys_FileAttach entity between memory and the database table of the same name. The
 * entity's per-field Edit flags record which columns hold meaningful values. Load reads a DataRow,
 * or fetches one by ID, into the entity and sets each flag to whether that column was non-null.
 * Insert and CommandInsert walk the eleven fields in a fixed order, and Update walks the ten other
 * than ID; each includes only the fields whose flag is true. Insert and Update send named
 * parameters through Connection, CommandInsert returns literal SQL text without running it, and
 * Update and Delete target the row whose ID equals the entity's current ID.
 */
using System;
using System.Data;

using ICON.Provider;



namespace ICON.Database
{
    /// <summary>
    /// The class holds no state of its own beyond the entity reference. Every method reads or
    /// writes through that reference, so one instance works on the single entity it was built with.
    /// </summary>
    [Serializable()]
    public class Sys_FileAttach_Command 
    {

        #region " Variables "


        /// <summary>
        /// The entity is shared with the caller. Load writes into it, and the other methods read
        /// its values and Edit flags at the moment they are called, so changes the caller makes
        /// after construction are seen by the next call.
        /// </summary>
        private Sys_FileAttach Sys_FileAttach;
        #endregion


        #region " Constructors "


        /// <summary>
        /// Because the constructor is internal, only code in the same assembly can create a command
        /// object. The entity passed in is the one every later call reads from or writes to.
        /// </summary>
        internal Sys_FileAttach_Command(Sys_FileAttach sys_fileattach)
        {
            this.Sys_FileAttach = sys_fileattach;
        }
        #endregion

        #region " Public Functions "

        /// <summary>
        /// Copies values from a row into the entity one column at a time. Each column name is
        /// upper-cased before the switch, so a column named createby is handled the same as
        /// CreateBy. Columns with any other name are skipped. A field whose column is not in the
        /// row keeps its current value and flag.
        /// </summary>
        public void Load(DataRow dr)
        {            
            foreach (DataColumn column in dr.Table.Columns)
            {
                switch (column.ColumnName.ToUpper())
                {
                    case "CREATEBY":
                         
                        // The flag is cleared first so that a DBNull column leaves it false. A
                        // later Insert or Update then leaves that column out instead of writing
                        // whatever value the entity held before.
                        Sys_FileAttach.EditCreateBy = false;
                        
                        if (dr["CreateBy"] != System.DBNull.Value)
                        {
                            Sys_FileAttach.CreateBy = Convert.ToString(dr["CreateBy"]);
                            // The flag is set after the value is loaded. As a result, every
                            // non-null column read here is written back by a later Insert or
                            // Update, even if the caller never changes it.
                            Sys_FileAttach.EditCreateBy = true;
                        }
                         

                        break;

                    case "CREATEDATE":
                         
                        Sys_FileAttach.EditCreateDate = false;
                        if (dr["CreateDate"] != System.DBNull.Value)
                        {
                            Sys_FileAttach.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                            Sys_FileAttach.EditCreateDate = true;
                        }
                         

                        break;

                    case  "FILEDATA":
                         
                        Sys_FileAttach.EditFileData = false;
                        
                        if (dr["FileData"] != System.DBNull.Value)
                        {
                            // FileData is kept as a string. CommandInsert later passes it to
                            // ToDataTypeSQL with the type name text, unlike the other string
                            // fields, which use nvarchar.
                            Sys_FileAttach.FileData = Convert.ToString(dr["FileData"]);
                            Sys_FileAttach.EditFileData = true;
                        }
                         

                        break;

                    case  "FILEDESCRIPTION":                          
                        Sys_FileAttach.EditFileDescription = false;                        
                        if (dr["FileDescription"] != System.DBNull.Value)
                        {
                            Sys_FileAttach.FileDescription = Convert.ToString(dr["FileDescription"]);
                            Sys_FileAttach.EditFileDescription = true;
                        }
                         

                        break;

                    case "FILENAME":
                         
                        Sys_FileAttach.EditFileName = false;
                        
                        if (dr["FileName"] != System.DBNull.Value)
                        {
                            Sys_FileAttach.FileName = Convert.ToString(dr["FileName"]);
                            Sys_FileAttach.EditFileName = true;
                        }
                         

                        break;

                    case "ID":
                         
                        Sys_FileAttach.EditID = false;
                        
                        if (dr["ID"] != System.DBNull.Value)
                        {
                            Sys_FileAttach.ID = Convert.ToString(dr["ID"]);
                            Sys_FileAttach.EditID = true;
                        }
                         

                        break;

                    case "ISTEMP":
                         
                        Sys_FileAttach.EditIsTemp = false;
                        
                        if (dr["IsTemp"] != System.DBNull.Value)
                        {
                            // IsTemp is converted to a bool here. CommandInsert later hands its
                            // string form to ToDataTypeSQL as a bit value.
                            Sys_FileAttach.IsTemp = Convert.ToBoolean(dr["IsTemp"]);
                            Sys_FileAttach.EditIsTemp = true;
                        }
                         

                        break;

                    case "MODIFYBY":
                         
                        Sys_FileAttach.EditModifyBy = false;
                        
                        if (dr["ModifyBy"] != System.DBNull.Value)
                        {
                            Sys_FileAttach.ModifyBy = Convert.ToString(dr["ModifyBy"]);
                            Sys_FileAttach.EditModifyBy = true;
                        }
                         

                        break;

                    case "MODIFYDATE":
                         
                        Sys_FileAttach.EditModifyDate = false;
                        
                        if (dr["ModifyDate"] != System.DBNull.Value)
                        {
                            Sys_FileAttach.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                            Sys_FileAttach.EditModifyDate = true;
                        }
                         

                        break;

                    case "REFID":                       
                        Sys_FileAttach.EditRefId = false;
                        
                        if (dr["RefId"] != System.DBNull.Value)
                        {                            
                            Sys_FileAttach.RefId = Convert.ToString(dr["RefId"]);
                            Sys_FileAttach.EditRefId = true;                            
                        }
                        

                        break;

                    case "STATUS":
                         
                        Sys_FileAttach.EditStatus = false;
                        
                        if (dr["Status"] != System.DBNull.Value)
                        {
                            Sys_FileAttach.Status = Convert.ToString(dr["Status"]);
                            Sys_FileAttach.EditStatus = true;
                        }
                         

                        break;

                }


            }
        }

        /// <summary>
        /// Fetches the row whose ID equals varid and loads it into the entity through the DataRow
        /// overload. If no row matches, the entity and its flags stay unchanged and nothing reports
        /// the miss. If several rows match, only the first one returned is loaded.
        /// </summary>
        public void Load(Connection con, string varid)
        {
            ParameterCollection p = new ParameterCollection();
            p.AddWithValue("@ID", varid);
                        
            // varid is sent as the @ID parameter and is not pasted into the text. The constant 1 =
            // 1 condition filters nothing, so the ID test alone selects the row.
            DataTable dt = con.ExecuteQuery(" SELECT * FROM Sys_FileAttach " + "where  1 = 1" +  " And ID=@ID", p);
            // The parameter collection is disposed once the query has returned its table, before
            // any row is read from it.
            p.Dispose();
            if (dt.Rows.Count > 0)
            {
                Load(dt.Rows[0]);
            } 
        }

        /// <summary>
        /// Inserts a new row holding only the flagged fields, each passed as a named parameter.
        /// Columns whose flag is false are left out of the statement entirely, so the statement
        /// supplies no value for them.
        /// </summary>
        public void Insert(Connection con)
        {
            string sqlCommand = "INSERT INTO Sys_FileAttach (";

            string colname = "";
            string colvalue = "";

            ParameterCollection p = new ParameterCollection();

            // Each block appends to colname and colvalue together, so the Nth column name always
            // lines up with the Nth placeholder. A comma is added only when the list already has
            // an entry, which keeps a leading comma off the first item.
            if (this.Sys_FileAttach.EditCreateBy == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "CreateBy";
                if (colvalue != "") { colvalue = colvalue + ","; }
                colvalue = colvalue + "@CreateBy";
                p.AddWithValue("@CreateBy", this.Sys_FileAttach.CreateBy);
            }

            if (this.Sys_FileAttach.EditCreateDate == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "CreateDate";
                if (colvalue != "") { colvalue = colvalue + ","; }
                colvalue = colvalue + "@CreateDate";
                p.AddWithValue("@CreateDate", this.Sys_FileAttach.CreateDate);
            }

            if (this.Sys_FileAttach.EditFileData == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "FileData";
                if (colvalue != "") { colvalue = colvalue + ","; }
                colvalue = colvalue + "@FileData";
                p.AddWithValue("@FileData", this.Sys_FileAttach.FileData);
            }

            if (this.Sys_FileAttach.EditFileDescription == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "FileDescription";
                if (colvalue != "") { colvalue = colvalue + ","; }
                colvalue = colvalue + "@FileDescription";
                p.AddWithValue("@FileDescription", this.Sys_FileAttach.FileDescription);
            }

            if (this.Sys_FileAttach.EditFileName == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "FileName";
                if (colvalue != "") { colvalue = colvalue + ","; }
                colvalue = colvalue + "@FileName";
                p.AddWithValue("@FileName", this.Sys_FileAttach.FileName);
            }

            // ID is written only when EditID is true. A caller that wants this row stored under a
            // particular key must set that flag as well as the value.
            if (this.Sys_FileAttach.EditID == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "ID";
                if (colvalue != "") { colvalue = colvalue + ","; }
                colvalue = colvalue + "@ID";
                p.AddWithValue("@ID", this.Sys_FileAttach.ID);
            }

            if (this.Sys_FileAttach.EditIsTemp == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "IsTemp";
                if (colvalue != "") { colvalue = colvalue + ","; }
                colvalue = colvalue + "@IsTemp";
                p.AddWithValue("@IsTemp", this.Sys_FileAttach.IsTemp);
            }

            if (this.Sys_FileAttach.EditModifyBy == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "ModifyBy";
                if (colvalue != "") { colvalue = colvalue + ","; }
                colvalue = colvalue + "@ModifyBy";
                p.AddWithValue("@ModifyBy", this.Sys_FileAttach.ModifyBy);
            }

            if (this.Sys_FileAttach.EditModifyDate == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "ModifyDate";
                if (colvalue != "") { colvalue = colvalue + ","; }
                colvalue = colvalue + "@ModifyDate";
                p.AddWithValue("@ModifyDate", this.Sys_FileAttach.ModifyDate);
            }

            if (this.Sys_FileAttach.EditRefId == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "RefId";
                if (colvalue != "") { colvalue = colvalue + ","; }
                colvalue = colvalue + "@RefId";
                p.AddWithValue("@RefId", this.Sys_FileAttach.RefId);
            }

            if (this.Sys_FileAttach.EditStatus == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "Status";
                if (colvalue != "") { colvalue = colvalue + ","; }
                colvalue = colvalue + "@Status";
                p.AddWithValue("@Status", this.Sys_FileAttach.Status);
            }

            // Example: with only EditFileName and EditID true, the text is INSERT INTO
            // Sys_FileAttach (FileName,ID) Values(@FileName,@ID). With no flag set, both lists
            // stay empty and the text is INSERT INTO Sys_FileAttach () Values().
            sqlCommand = sqlCommand + colname + ") Values(" + colvalue + ")";

            // The parameters added above carry the values. Each one is added in the same block
            // that put its placeholder into colvalue, so every placeholder in the text has a
            // parameter of the same name.
            con.ExecuteCommand(sqlCommand, p);
        }

        /// <summary>
        /// Builds the same INSERT as Insert, with the same columns in the same order. Each value is
        /// written into the text as a literal by ICON.Utilities.Convert.ToDataTypeSQL, whose first
        /// argument names the SQL type. The statement is returned to the caller and not executed.
        /// </summary>
        public string CommandInsert()
        {
            string sqlCommand = "INSERT INTO Sys_FileAttach (";

            string colname = "";
            string colvalue = "";

            // A flagged string field that holds null is written as NULL.
            if (this.Sys_FileAttach.EditCreateBy == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "CreateBy";
                if (colvalue != "") { colvalue = colvalue + ","; }                
                colvalue = colvalue + ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.Sys_FileAttach.CreateBy);
            }

            if (this.Sys_FileAttach.EditCreateDate == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "CreateDate";
                if (colvalue != "") { colvalue = colvalue + ","; }
                // CreateDate is turned into text with DateTime.ToString(), which follows the
                // current culture, before ToDataTypeSQL receives it. ModifyDate below goes through
                // the same step.
                colvalue = colvalue + ICON.Utilities.Convert.ToDataTypeSQL("datetime", this.Sys_FileAttach.CreateDate.ToString());
            }

            if (this.Sys_FileAttach.EditFileData == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "FileData";
                if (colvalue != "") { colvalue = colvalue + ","; }
                // FileData is passed with the type name text. The other string fields go through
                // as nvarchar.
                colvalue = colvalue + ICON.Utilities.Convert.ToDataTypeSQL("text", this.Sys_FileAttach.FileData);                
            }

            if (this.Sys_FileAttach.EditFileDescription == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "FileDescription";
                if (colvalue != "") { colvalue = colvalue + ","; }
                colvalue = colvalue + ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.Sys_FileAttach.FileDescription);                
            }

            if (this.Sys_FileAttach.EditFileName == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "FileName";
                if (colvalue != "") { colvalue = colvalue + ","; }
                colvalue = colvalue + ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.Sys_FileAttach.FileName);
            }

            if (this.Sys_FileAttach.EditID == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "ID";
                if (colvalue != "") { colvalue = colvalue + ","; }
                colvalue = colvalue + ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.Sys_FileAttach.ID);
            }

            if (this.Sys_FileAttach.EditIsTemp == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "IsTemp";
                if (colvalue != "") { colvalue = colvalue + ","; }
                // bool.ToString() yields True or False, and that string is what ToDataTypeSQL
                // receives for the bit column.
                colvalue = colvalue + ICON.Utilities.Convert.ToDataTypeSQL("bit", this.Sys_FileAttach.IsTemp.ToString());
            }

            if (this.Sys_FileAttach.EditModifyBy == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "ModifyBy";
                if (colvalue != "") { colvalue = colvalue + ","; }
                colvalue = colvalue + ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.Sys_FileAttach.ModifyBy);
                
            }

            if (this.Sys_FileAttach.EditModifyDate == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "ModifyDate";
                if (colvalue != "") { colvalue = colvalue + ","; }
                colvalue = colvalue + ICON.Utilities.Convert.ToDataTypeSQL("datetime", this.Sys_FileAttach.ModifyDate.ToString());
                 
            }

            if (this.Sys_FileAttach.EditRefId == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "RefId";
                if (colvalue != "") { colvalue = colvalue + ","; }
                colvalue = colvalue + ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.Sys_FileAttach.RefId);
            }

            if (this.Sys_FileAttach.EditStatus == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "Status";
                if (colvalue != "") { colvalue = colvalue + ","; }
                colvalue = colvalue + ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.Sys_FileAttach.Status);
            }

            // Example: with only EditStatus true, the result is INSERT INTO Sys_FileAttach
            // (Status) Values(, then whatever ToDataTypeSQL returns for the Status value, then a
            // closing parenthesis.
            return sqlCommand + colname + ") Values(" + colvalue + ")";
        }

        /// <summary>
        /// Updates the row whose key is the object's current ID, setting only the flagged fields.
        /// When no field other than ID is flagged, the SET list writes ID back onto itself.
        /// </summary>
        public void Update(Connection con)
        {

            // Parameters are added only for the fields included below, plus @ID. The SET text and
            // the collection therefore name the same set of placeholders.
            ParameterCollection p = new ParameterCollection();

            string sqlCommand = "UPDATE Sys_FileAttach SET ";
            string colname = "";

            // Flagged fields are joined into Column=@Column pairs, in the same fixed order that
            // Insert uses. A comma is added before every pair except the first.
            if (this.Sys_FileAttach.EditCreateBy == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "CreateBy=@CreateBy";                
                p.AddWithValue("@CreateBy", this.Sys_FileAttach.CreateBy);
            }

            if (this.Sys_FileAttach.EditCreateDate == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "CreateDate=@CreateDate";               
                p.AddWithValue("@CreateDate", this.Sys_FileAttach.CreateDate);
            }

            if (this.Sys_FileAttach.EditFileData == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "FileData=@FileData";                
                p.AddWithValue("@FileData", this.Sys_FileAttach.FileData);
            }

            if (this.Sys_FileAttach.EditFileDescription == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "FileDescription=@FileDescription";                
                p.AddWithValue("@FileDescription", this.Sys_FileAttach.FileDescription);
            }

            if (this.Sys_FileAttach.EditFileName == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "FileName=@FileName";                
                p.AddWithValue("@FileName", this.Sys_FileAttach.FileName);
            }
            
            // @ID is always added, whatever EditID says, because the WHERE clause needs it. ID is
            // put in the SET list only as ID=@ID, so this method cannot change a record's key.
            p.AddWithValue("@ID", this.Sys_FileAttach.ID);                

            if (this.Sys_FileAttach.EditIsTemp == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "IsTemp=@IsTemp";                
                p.AddWithValue("@IsTemp", this.Sys_FileAttach.IsTemp);
            }

            if (this.Sys_FileAttach.EditModifyBy == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "ModifyBy=@ModifyBy";                
                p.AddWithValue("@ModifyBy", this.Sys_FileAttach.ModifyBy);
            }

            if (this.Sys_FileAttach.EditModifyDate == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "ModifyDate=@ModifyDate";
                p.AddWithValue("@ModifyDate", this.Sys_FileAttach.ModifyDate);
            }

            if (this.Sys_FileAttach.EditRefId == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "RefId=@RefId";                
                p.AddWithValue("@RefId", this.Sys_FileAttach.RefId);
            }

            if (this.Sys_FileAttach.EditStatus == true)
            {
                if (colname != "") { colname = colname + ","; }
                colname = colname + "Status=@Status";                
                p.AddWithValue("@Status", this.Sys_FileAttach.Status);
            }

            // Example: with EditFileName and EditStatus true, the text becomes UPDATE
            // Sys_FileAttach SET FileName=@FileName,Status=@Status where ID=@ID. The fallback is
            // used only when colname is still empty, so the statement never ends in a bare SET.
            if (colname == "") { colname = "ID=@ID"; }
            sqlCommand = sqlCommand + colname;
            // Every row whose ID equals the entity's current ID is updated. If no row matches, the
            // command changes nothing and this method reports nothing back.
            sqlCommand += " where ID=@ID";
            
            con.ExecuteCommand(sqlCommand, p);
        }


        /// <summary>
        /// Deletes every row whose ID equals the entity's current ID. No Edit flag is read, so the
        /// ID value is used even when EditID is false. The entity in memory and its flags are left
        /// as they were.
        /// </summary>
        public void Delete(Connection con)
        {

            ParameterCollection p = new ParameterCollection();

            string sqlCommand = "Delete From Sys_FileAttach where ID=@ID";                

            p.AddWithValue("@ID", this.Sys_FileAttach.ID);            

            con.ExecuteCommand(sqlCommand, p);
        }
        #endregion
    }
}
