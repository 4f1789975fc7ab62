/*
 * Holds one Sys_Config row as an entity with a per-column Edit flag, and supplies the command
 * object that loads, inserts, updates and deletes it by Id. The class is marked Serializable and
 * has an XmlRoot, so it can be written out by both binary and XML serialization. Its Edit flags
 * are excluded from XML but not from binary serialization, while ExecCommand is excluded from
 * both. Property setters raise the flags, and the command reads them to choose which columns go
 * into Insert and Update.
 */
namespace ICON.Database {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using ICON.Provider;
    
    
    /// <summary>XmlRoot of Sys_Config Class</summary>
    [Serializable()]
    [XmlRoot("Sys_Config", Namespace="http://www.orm-schema.example", IsNullable=false)]
    public class Sys_Config {
        
        /// <summary>Element: Description</summary>
        private string _Description;
        /// <summary>Element: Description</summary>
        [XmlIgnore()]
        public bool EditDescription;
        /// <summary>Element: Id</summary>
        private string _Id;
        /// <summary>Element: Id</summary>
        [XmlIgnore()]
        public bool EditId;
        /// <summary>Element: IsSystem</summary>
        private bool _IsSystem;
        /// <summary>Element: IsSystem</summary>
        [XmlIgnore()]
        public bool EditIsSystem;
        /// <summary>Element: Value</summary>
        private string _Value;
        /// <summary>Element: Value</summary>
        [XmlIgnore()]
        public bool EditValue;
        /// <summary>ExecCommand of Sys_Config</summary>
        [NonSerialized()]
        [XmlIgnore()]
        public Sys_Config_Command ExecCommand;
        
        /// <summary>Element: Description</summary>
        public string Description {
            get {
                return this._Description;
            }
            // XmlSerializer fills objects through public setters, so deserialising XML flags every
            // element it finds. A following Insert or Update then writes those columns.
            set {
                this._Description = value;
                this.EditDescription = true;
            }
        }
        /// <summary>Element: Id</summary>
        public string Id {
            get {
                return this._Id;
            }
            set {
                // Setting Id flags it for Insert only; Update uses Id solely in its WHERE clause.
                this._Id = value;
                this.EditId = true;
            }
        }
        /// <summary>Element: IsSystem</summary>
        public bool IsSystem {
            get {
                return this._IsSystem;
            }
            set {
                // A bool defaults to false, so an unset IsSystem also reads false; only
                // EditIsSystem tells an unset value from a stored false.
                this._IsSystem = value;
                this.EditIsSystem = true;
            }
        }
        /// <summary>Element: Value</summary>
        public string Value {
            get {
                return this._Value;
            }
            set {
                this._Value = value;
                this.EditValue = true;
            }
        }
        
        /// <summary>Constructor of Sys_Config Class</summary>
        public Sys_Config() {
            // XmlSerializer needs this public parameterless constructor. It also gives a
            // deserialised object a fresh command, because ExecCommand itself is never serialized.
            this.ExecCommand = new Sys_Config_Command(this);
        }
        
        /// <summary>Constructor of Sys_Config Class</summary>
        public Sys_Config(Connection con, string varid) {
            // The command is created before the load because Load writes through it. If no row has
            // this Id, the entity keeps its defaults with every flag false.
            this.ExecCommand = new Sys_Config_Command(this);
            this.ExecCommand.Load(con, varid);
        }
    }
    /// <summary>Sys_Config_Command of Sys_Config Class</summary>
    [Serializable()]
    public class Sys_Config_Command {
        
        /// <summary>
        /// Back-reference to the owning entity, shared by every method of this command.
        /// </summary>
        private Sys_Config Sys_Config;
        
        internal Sys_Config_Command(Sys_Config sys_config) {
            this.Sys_Config = sys_config;
        }
        
        /// <summary>Load Command</summary>
        public void Load(DataRow dr) {
            // Copies recognised columns case-insensitively. Inside the switch, continue moves to
            // the next column, and any column the switch does not name is skipped.
            foreach (DataColumn col in dr.Table.Columns) {
                switch (col.ColumnName.ToUpper()) {
                    case "DESCRIPTION":
                        // Clearing the flag first means a NULL Description leaves the column
                        // unflagged. The property keeps its earlier value.
                        this.Sys_Config.EditDescription = false;
                        if ((dr["Description"] == DBNull.Value)) {
                            continue;
                        }
                        this.Sys_Config.Description = Convert.ToString(dr["Description"]);
                        this.Sys_Config.EditDescription = true;
                        continue;
                    case "ID":
                        this.Sys_Config.EditId = false;
                        if ((dr["Id"] == DBNull.Value)) {
                            continue;
                        }
                        this.Sys_Config.Id = Convert.ToString(dr["Id"]);
                        this.Sys_Config.EditId = true;
                        continue;
                    case "ISSYSTEM":
                        this.Sys_Config.EditIsSystem = false;
                        if ((dr["IsSystem"] == DBNull.Value)) {
                            continue;
                        }
                        // Convert.ToBoolean treats a numeric value as true when it is nonzero, so
                        // 1 gives true and 0 gives false.
                        this.Sys_Config.IsSystem = Convert.ToBoolean(dr["IsSystem"]);
                        this.Sys_Config.EditIsSystem = true;
                        continue;
                    case "VALUE":
                        this.Sys_Config.EditValue = false;
                        if ((dr["Value"] != DBNull.Value)) {
                            this.Sys_Config.Value = Convert.ToString(dr["Value"]);
                            this.Sys_Config.EditValue = true;
                        }
                        continue;
                }
            }
        }
        
        /// <summary>Load Command</summary>
        public void Load(Connection con, string varid) {
            ParameterCollection param = new ParameterCollection();
            param.AddWithValue("@Id", varid);
            // varid is bound as @Id rather than placed in the SQL text. Only the first returned
            // row is loaded below.
            DataTable dt = con.ExecuteQuery(" SELECT * FROM Sys_Config where  1 = 1 And Id=@Id", param);
            param.Dispose();
            if ((dt.Rows.Count > 0)) {
                this.Load(dt.Rows[0]);
            }
        }
        
        /// <summary>Insert Command</summary>
        public void Insert(Connection con) {
            // Lists flagged columns in the order Description, Id, IsSystem, Value. With Id and
            // Value flagged the text is INSERT INTO Sys_Config (Id,Value) Values(@Id,@Value).
            string varSQL = "INSERT INTO Sys_Config (";
            string varCollumn = "";
            string varParameter = "";
            ParameterCollection param = new ParameterCollection();
            if (this.Sys_Config.EditDescription) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "Description");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "@Description");
                param.AddWithValue("@Description", this.Sys_Config.Description);
            }
            if (this.Sys_Config.EditId) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "Id");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "@Id");
                param.AddWithValue("@Id", this.Sys_Config.Id);
            }
            if (this.Sys_Config.EditIsSystem) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "IsSystem");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "@IsSystem");
                param.AddWithValue("@IsSystem", this.Sys_Config.IsSystem);
            }
            if (this.Sys_Config.EditValue) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "Value");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "@Value");
                param.AddWithValue("@Value", this.Sys_Config.Value);
            }
            varSQL = (varSQL + (varCollumn + (") Values(" + (varParameter + ")"))));
            con.ExecuteCommand(varSQL, param);
        }
        
        /// <summary>Insert Command String</summary>
        public string CommandInsert() {
            // Produces literal SQL text rather than running anything. Each flagged column's value
            // is rendered by ToDataTypeSQL with its SQL type name.
            string varSQL = "INSERT INTO Sys_Config (";
            string varCollumn = "";
            string varParameter = "";
            if (this.Sys_Config.EditDescription) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "Description");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.Sys_Config.Description));
            }
            if (this.Sys_Config.EditId) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "Id");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.Sys_Config.Id));
            }
            if (this.Sys_Config.EditIsSystem) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "IsSystem");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                // bool.ToString() yields "True" or "False", and that text is what is passed with
                // the type name bit.
                varParameter = (varParameter + ICON.Utilities.Convert.ToDataTypeSQL("bit", this.Sys_Config.IsSystem.ToString()));
            }
            if (this.Sys_Config.EditValue) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "Value");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                // A flagged Value holding null is written as NULL.
                varParameter = (varParameter + ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.Sys_Config.Value));
            }
            return (varSQL + (varCollumn + (") Values(" + (varParameter + ")"))));
        }
        
        /// <summary>Update Command</summary>
        public void Update(Connection con) {
            // Writes flagged Description, IsSystem and Value and finds the row by the current Id;
            // Id is never in the SET list. With only Value flagged the text is UPDATE Sys_Config
            // SET Value=@Value where Id=@Id.
            ParameterCollection param = new ParameterCollection();
            string varSQL = "UPDATE Sys_Config SET ";
            string varParameter = "";
            if (this.Sys_Config.EditDescription) {
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "Description=@Description");
                param.AddWithValue("@Description", this.Sys_Config.Description);
            }
            // Bound unconditionally because the WHERE clause always needs it.
            param.AddWithValue("@Id", this.Sys_Config.Id);
            if (this.Sys_Config.EditIsSystem) {
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "IsSystem=@IsSystem");
                param.AddWithValue("@IsSystem", this.Sys_Config.IsSystem);
            }
            if (this.Sys_Config.EditValue) {
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "Value=@Value");
                param.AddWithValue("@Value", this.Sys_Config.Value);
            }
            // The self-assignment keeps the SET clause from being empty when nothing is flagged
            // and leaves the row's values as they were.
            if ((varParameter == "")) {
                varParameter = "Id=@Id";
            }
            varSQL = (varSQL + (varParameter + " where Id=@Id"));
            con.ExecuteCommand(varSQL, param);
        }
        
        /// <summary>Delete Command</summary>
        public void Delete(Connection con) {
            ParameterCollection param = new ParameterCollection();
            string varSQL = "Delete From Sys_Config where Id=@Id";
            // The row is chosen by the entity's current Id; the entity object is left untouched.
            param.AddWithValue("@Id", this.Sys_Config.Id);
            con.ExecuteCommand(varSQL, param);
        }
    }
}
