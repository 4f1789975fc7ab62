/*
 * Maps rows of the Master_VC table onto a Master_VC entity and writes that entity back with
 * INSERT, UPDATE and DELETE statements. Every method reads or sets the entity's per-column Edit
 * flags. Load flags only columns that came back non-NULL, and Insert, CommandInsert and Update
 * include only flagged columns, so a column never assigned is left out of the statement. Load,
 * Update and Delete find the row by the entity's Id. Insert and Update bind values as named
 * parameters, while CommandInsert returns the statement as literal SQL text without running it.
 */
namespace ICON.Database {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using ICON.Provider;
    
    
    [Serializable()]
    public class Master_VC_Command {
        
        /// <summary>
        /// The one entity that every method of this object reads from and writes to, so property
        /// and flag changes made here show on the entity directly.
        /// </summary>
        private Master_VC Master_VC;
        
        /// <summary>
        /// Internal, so only code in the same assembly can pair a command object with an entity.
        /// </summary>
        internal Master_VC_Command(Master_VC master_vc) {
            this.Master_VC = master_vc;
        }
        
        /// <summary>
        /// Copies each recognised column of the row into the entity, matching names
        /// case-insensitively through ToUpper. Unknown columns are ignored, and a column missing
        /// from the table leaves its property and flag untouched.
        /// </summary>
        public void Load(DataRow dr) {
            foreach (DataColumn col in dr.Table.Columns) {
                switch (col.ColumnName.ToUpper()) {
                    case "CREATEDATE":
                        // Cleared before the NULL test so a NULL column ends up unflagged and is
                        // skipped by Insert and Update. The property keeps whatever value it held
                        // before; only the flag changes.
                        this.Master_VC.EditCreateDate = false;
                        if ((dr["CreateDate"] == DBNull.Value)) {
                            // Inside the switch, continue moves the foreach on to the next column.
                            continue;
                        }
                        this.Master_VC.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        this.Master_VC.EditCreateDate = true;
                        continue;
                    case "ID":
                        this.Master_VC.EditId = false;
                        if ((dr["Id"] == DBNull.Value)) {
                            continue;
                        }
                        this.Master_VC.Id = Convert.ToString(dr["Id"]);
                        this.Master_VC.EditId = true;
                        continue;
                    case "STATUS":
                        this.Master_VC.EditStatus = false;
                        if ((dr["Status"] == DBNull.Value)) {
                            continue;
                        }
                        this.Master_VC.Status = Convert.ToString(dr["Status"]);
                        this.Master_VC.EditStatus = true;
                        continue;
                    case "VCNO":
                        this.Master_VC.EditVCNO = false;
                        if ((dr["VCNO"] != DBNull.Value)) {
                            this.Master_VC.VCNO = Convert.ToString(dr["VCNO"]);
                            this.Master_VC.EditVCNO = true;
                        }
                        continue;
                }
            }
        }
        
        /// <summary>
        /// Fetches the row whose Id equals varid and loads the first match. When no row matches,
        /// the entity keeps its current values and flags unchanged.
        /// </summary>
        public void Load(Connection con, string varid) {
            ParameterCollection param = new ParameterCollection();
            param.AddWithValue("@Id", varid);
            DataTable dt = con.ExecuteQuery(" SELECT * FROM Master_VC where  1 = 1 And Id=@Id", param);
            param.Dispose();
            if ((dt.Rows.Count > 0)) {
                this.Load(dt.Rows[0]);
            }
        }
        
        public void Insert(Connection con) {
            string varSQL = "INSERT INTO Master_VC (";
            string varCollumn = "";
            string varParameter = "";
            ParameterCollection param = new ParameterCollection();
            if (this.Master_VC.EditCreateDate) {
                // A comma goes before every name but the first, so neither list gets a leading or
                // trailing comma.
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "CreateDate");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "@CreateDate");
                param.AddWithValue("@CreateDate", this.Master_VC.CreateDate);
            }
            if (this.Master_VC.EditId) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "Id");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "@Id");
                param.AddWithValue("@Id", this.Master_VC.Id);
            }
            if (this.Master_VC.EditStatus) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "Status");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "@Status");
                param.AddWithValue("@Status", this.Master_VC.Status);
            }
            if (this.Master_VC.EditVCNO) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "VCNO");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "@VCNO");
                param.AddWithValue("@VCNO", this.Master_VC.VCNO);
            }
            varSQL = (varSQL + (varCollumn + (") Values(" + (varParameter + ")"))));
            con.ExecuteCommand(varSQL, param);
        }
        
        /// <summary>
        /// Builds the same INSERT as Insert, but each value is rendered as literal SQL text by
        /// ToDataTypeSQL with the column's SQL type name. The string is returned without any
        /// connection being used.
        /// </summary>
        public string CommandInsert() {
            string varSQL = "INSERT INTO Master_VC (";
            string varCollumn = "";
            string varParameter = "";
            if (this.Master_VC.EditCreateDate) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "CreateDate");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                // DateTime.ToString() without a format uses the current culture, so the text
                // passed here depends on the thread's culture settings.
                varParameter = (varParameter + ICON.Utilities.Convert.ToDataTypeSQL("datetime", this.Master_VC.CreateDate.ToString()));
            }
            if (this.Master_VC.EditId) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "Id");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                // A flagged property holding null is written as NULL.
                varParameter = (varParameter + ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.Master_VC.Id));
            }
            if (this.Master_VC.EditStatus) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "Status");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.Master_VC.Status));
            }
            if (this.Master_VC.EditVCNO) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "VCNO");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.Master_VC.VCNO));
            }
            return (varSQL + (varCollumn + (") Values(" + (varParameter + ")"))));
        }
        
        public void Update(Connection con) {
            ParameterCollection param = new ParameterCollection();
            string varSQL = "UPDATE Master_VC SET ";
            string varParameter = "";
            if (this.Master_VC.EditCreateDate) {
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "CreateDate=@CreateDate");
                param.AddWithValue("@CreateDate", this.Master_VC.CreateDate);
            }
            // Bound whether or not EditId is set, because the WHERE clause always needs it.
            param.AddWithValue("@Id", this.Master_VC.Id);
            if (this.Master_VC.EditStatus) {
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "Status=@Status");
                param.AddWithValue("@Status", this.Master_VC.Status);
            }
            if (this.Master_VC.EditVCNO) {
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "VCNO=@VCNO");
                param.AddWithValue("@VCNO", this.Master_VC.VCNO);
            }
            // With no flagged column the SET list would be empty. Assigning Id to itself gives
            // valid SQL that leaves the row's values as they were.
            if ((varParameter == "")) {
                varParameter = "Id=@Id";
            }
            varSQL = (varSQL + (varParameter + " where Id=@Id"));
            con.ExecuteCommand(varSQL, param);
        }
        
        /// <summary>
        /// Removes the row whose Id equals the entity's Id. The entity's own values and flags are
        /// left as they are.
        /// </summary>
        public void Delete(Connection con) {
            ParameterCollection param = new ParameterCollection();
            string varSQL = "Delete From Master_VC where Id=@Id";
            param.AddWithValue("@Id", this.Master_VC.Id);
            con.ExecuteCommand(varSQL, param);
        }
    }
}
