/*
 * Holds one Master_VINNO row as an entity and supplies the command object that loads, inserts,
 * updates and deletes it. Each column has a private field, a public property and a public Edit
 * flag. The property setter raises the flag, and the command's Load clears or raises it to match
 * the row it read. Insert, CommandInsert and Update consult the flags to decide which columns to
 * write, while Load, Update and Delete locate the row through Id. The entity and its command hold
 * references to each other, set up in the entity's constructors.
 */
namespace ICON.Database {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using ICON.Provider;
    
    
    /// <summary>
    /// XmlIgnore keeps the Edit flags and ExecCommand out of XML output, so only the property
    /// values are written there.
    /// </summary>
    public class Master_VINNO {
        
        /// <summary>Element: ID</summary>
        private string _Id;
        /// <summary>Element: Id</summary>
        [NonSerialized()]
        [XmlIgnore()]
        public bool EditId;
        /// <summary>Element: PRINTCOUNT</summary>
        private int _PrintCount;
        /// <summary>Element: PRINTCOUNT</summary>
        [NonSerialized()]
        [XmlIgnore()]
        public bool EditPrintCount;
        /// <summary>Element: STATUS</summary>
        private string _Status;
        /// <summary>Element: STATUS</summary>
        [NonSerialized()]
        [XmlIgnore()]
        public bool EditStatus;
        /// <summary>Element: STICKERREF</summary>
        private string _StickerRef;
        /// <summary>Element: STICKERREF</summary>
        [NonSerialized()]
        [XmlIgnore()]
        public bool EditStickerRef;
        /// <summary>Element: STORAGEMETHOD</summary>
        private string _StorageMethod;
        /// <summary>Element: STORAGEMETHOD</summary>
        [NonSerialized()]
        [XmlIgnore()]
        public bool EditStorageMethod;
        /// <summary>Element: VCID</summary>
        private string _VCId;
        /// <summary>Element: VCID</summary>
        [NonSerialized()]
        [XmlIgnore()]
        public bool EditVCId;
        /// <summary>Element: VINNO</summary>
        private string _VINNO;
        /// <summary>Element: VINNO</summary>
        [NonSerialized()]
        [XmlIgnore()]
        public bool EditVINNO;
        /// <summary>ExecCommand of Master_VINNO</summary>
        [NonSerialized()]
        [XmlIgnore()]
        public Master_VINNO_Command ExecCommand;
        
        /// <summary>Element: ID</summary>
        public string Id {
            get {
                return this._Id;
            }
            // Any assignment flags the column, even one that repeats the current value or assigns
            // null. For Id this matters only to Insert, because Update never puts Id in its SET
            // list.
            set {
                this._Id = value;
                this.EditId = true;
            }
        }
        /// <summary>Element: PRINTCOUNT</summary>
        public int PrintCount {
            get {
                return this._PrintCount;
            }
            // An int cannot be null, so PrintCount reads 0 until it is set or loaded. The flag,
            // not the number, decides whether the column is written.
            set {
                this._PrintCount = value;
                this.EditPrintCount = true;
            }
        }
        /// <summary>Element: STATUS</summary>
        public string Status {
            get {
                return this._Status;
            }
            set {
                this._Status = value;
                this.EditStatus = true;
            }
        }
        /// <summary>Element: STICKERREF</summary>
        public string StickerRef {
            get {
                return this._StickerRef;
            }
            set {
                // Assigning null still flags the column, so the null is passed on to Insert or
                // Update instead of the column being left out.
                this._StickerRef = value;
                this.EditStickerRef = true;
            }
        }
        /// <summary>Element: STORAGEMETHOD</summary>
        public string StorageMethod {
            get {
                return this._StorageMethod;
            }
            set {
                this._StorageMethod = value;
                this.EditStorageMethod = true;
            }
        }
        /// <summary>Element: VCID</summary>
        public string VCId {
            get {
                return this._VCId;
            }
            set {
                this._VCId = value;
                this.EditVCId = true;
            }
        }
        /// <summary>Element: VINNO</summary>
        public string VINNO {
            get {
                return this._VINNO;
            }
            set {
                this._VINNO = value;
                this.EditVINNO = true;
            }
        }
        
        /// <summary>Constructor of Master_VINNO Class</summary>
        public Master_VINNO() {
            // Each entity gets its own command bound back to it, so calls such as
            // ExecCommand.Insert(con) act on this instance.
            this.ExecCommand = new Master_VINNO_Command(this);
        }
        
        /// <summary>Constructor of Master_VINNO Class</summary>
        public Master_VINNO(Connection con, string varid) {
            // The command must exist before loading because Load writes through it. If no row has
            // this Id, the entity stays at defaults with every flag false.
            this.ExecCommand = new Master_VINNO_Command(this);
            this.ExecCommand.Load(con, varid);
        }
    }
    /// <summary>Master_VINNO_Command of Master_VINNO Class</summary>
    [Serializable()]
    public class Master_VINNO_Command {
        
        /// <summary>
        /// Back-reference to the owning entity, read and written by every method below.
        /// </summary>
        private Master_VINNO Master_VINNO;
        
        /// <summary>
        /// Internal, so only code in the same assembly pairs a command with an entity; the entity
        /// constructors do this.
        /// </summary>
        internal Master_VINNO_Command(Master_VINNO master_vinno) {
            this.Master_VINNO = master_vinno;
        }
        
        /// <summary>Load Command</summary>
        public void Load(DataRow dr) {
            // Copies recognised columns into the entity, matching names case-insensitively through
            // ToUpper. Each break leaves only the switch, and the foreach continues with the next
            // column. Columns the switch does not name are ignored.
            foreach (DataColumn col in dr.Table.Columns) {
                switch (col.ColumnName.ToUpper()) {
                    case "ID":
                        this.Master_VINNO.EditId = false;
                        if ((dr["Id"] == DBNull.Value)) {
                            break;
                        }
                        this.Master_VINNO.Id = Convert.ToString(dr["Id"]);
                        this.Master_VINNO.EditId = true;
                        break;
                    case "PRINTCOUNT":
                        // A NULL PrintCount clears the flag but leaves the previous number in the
                        // property. After a reload the property can therefore still show an old
                        // count, so EditPrintCount tells whether it came from this row.
                        this.Master_VINNO.EditPrintCount = false;
                        if ((dr["PrintCount"] == DBNull.Value)) {
                            break;
                        }
                        // Convert.ToInt32 throws OverflowException for a numeric value outside the
                        // Int32 range. A NULL never reaches this call because of the check above.
                        this.Master_VINNO.PrintCount = Convert.ToInt32(dr["PrintCount"]);
                        this.Master_VINNO.EditPrintCount = true;
                        break;
                    case "STATUS":
                        this.Master_VINNO.EditStatus = false;
                        if ((dr["Status"] == DBNull.Value)) {
                            break;
                        }
                        this.Master_VINNO.Status = Convert.ToString(dr["Status"]);
                        this.Master_VINNO.EditStatus = true;
                        break;
                    case "STICKERREF":
                        this.Master_VINNO.EditStickerRef = false;
                        if ((dr["StickerRef"] == DBNull.Value)) {
                            break;
                        }
                        this.Master_VINNO.StickerRef = Convert.ToString(dr["StickerRef"]);
                        this.Master_VINNO.EditStickerRef = true;
                        break;
                    case "STORAGEMETHOD":
                        this.Master_VINNO.EditStorageMethod = false;
                        if ((dr["StorageMethod"] == DBNull.Value)) {
                            break;
                        }
                        this.Master_VINNO.StorageMethod = Convert.ToString(dr["StorageMethod"]);
                        this.Master_VINNO.EditStorageMethod = true;
                        break;
                    case "VCID":
                        this.Master_VINNO.EditVCId = false;
                        if ((dr["VCId"] == DBNull.Value)) {
                            break;
                        }
                        this.Master_VINNO.VCId = Convert.ToString(dr["VCId"]);
                        this.Master_VINNO.EditVCId = true;
                        break;
                    case "VINNO":
                        this.Master_VINNO.EditVINNO = false;
                        if ((dr["VINNO"] != DBNull.Value)) {
                            this.Master_VINNO.VINNO = Convert.ToString(dr["VINNO"]);
                            this.Master_VINNO.EditVINNO = true;
                        }
                        break;
                }
            }
        }
        
        /// <summary>Load Command</summary>
        public void Load(Connection con, string varid) {
            // The query is parameterised on @Id, so varid goes in as a value and is not pasted
            // into the SQL text. The 1 = 1 term does not narrow the filter.
            ParameterCollection param = new ParameterCollection();
            param.AddWithValue("@Id", varid);
            DataTable dt = con.ExecuteQuery(" SELECT * FROM Master_VINNO where  1 = 1 And Id=@Id", param);
            // Disposed once the query has returned its DataTable, which is all the rest of the
            // method reads.
            param.Dispose();
            if ((dt.Rows.Count > 0)) {
                // Only the first row is used if several share the Id.
                this.Load(dt.Rows[0]);
            }
        }
        
        /// <summary>Insert Command</summary>
        public void Insert(Connection con) {
            // Lists flagged columns in the fixed order Id, PrintCount, Status, StickerRef,
            // StorageMethod, VCId, VINNO. On a new entity with PrintCount set to 3 and VINNO set,
            // the text is INSERT INTO Master_VINNO (PrintCount,VINNO) Values(@PrintCount,@VINNO),
            // with 3 bound to @PrintCount.
            string varSQL = "INSERT INTO Master_VINNO (";
            string varCollumn = "";
            string varParameter = "";
            ParameterCollection param = new ParameterCollection();
            // Id is included only when flagged, so an entity whose Id was never set or loaded
            // inserts without an Id column.
            if (this.Master_VINNO.EditId) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "Id");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "@Id");
                param.AddWithValue("@Id", this.Master_VINNO.Id);
            }
            if (this.Master_VINNO.EditPrintCount) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "PrintCount");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "@PrintCount");
                param.AddWithValue("@PrintCount", this.Master_VINNO.PrintCount);
            }
            if (this.Master_VINNO.EditStatus) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "Status");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "@Status");
                param.AddWithValue("@Status", this.Master_VINNO.Status);
            }
            if (this.Master_VINNO.EditStickerRef) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "StickerRef");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "@StickerRef");
                param.AddWithValue("@StickerRef", this.Master_VINNO.StickerRef);
            }
            if (this.Master_VINNO.EditStorageMethod) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "StorageMethod");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "@StorageMethod");
                param.AddWithValue("@StorageMethod", this.Master_VINNO.StorageMethod);
            }
            if (this.Master_VINNO.EditVCId) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "VCId");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "@VCId");
                param.AddWithValue("@VCId", this.Master_VINNO.VCId);
            }
            if (this.Master_VINNO.EditVINNO) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "VINNO");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "@VINNO");
                param.AddWithValue("@VINNO", this.Master_VINNO.VINNO);
            }
            varSQL = (varSQL + (varCollumn + (") Values(" + (varParameter + ")"))));
            con.ExecuteCommand(varSQL, param);
        }
        
        /// <summary>Insert Command String</summary>
        public string CommandInsert() {
            // Returns the INSERT as literal SQL text with one ToDataTypeSQL call per flagged
            // column, passing that column's SQL type name. Nothing is executed; the caller decides
            // what to do with the string.
            string varSQL = "INSERT INTO Master_VINNO (";
            string varCollumn = "";
            string varParameter = "";
            if (this.Master_VINNO.EditId) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "Id");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.Master_VINNO.Id));
            }
            if (this.Master_VINNO.EditPrintCount) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "PrintCount");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                // The int is turned to text first because ToDataTypeSQL is given strings here. A
                // count of 3 becomes "3" and is passed with the type name int.
                varParameter = (varParameter + ICON.Utilities.Convert.ToDataTypeSQL("int", this.Master_VINNO.PrintCount.ToString()));
            }
            if (this.Master_VINNO.EditStatus) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "Status");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.Master_VINNO.Status));
            }
            if (this.Master_VINNO.EditStickerRef) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "StickerRef");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                // A flagged string property that holds null is written as NULL.
                varParameter = (varParameter + ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.Master_VINNO.StickerRef));
            }
            if (this.Master_VINNO.EditStorageMethod) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "StorageMethod");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.Master_VINNO.StorageMethod));
            }
            if (this.Master_VINNO.EditVCId) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "VCId");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.Master_VINNO.VCId));
            }
            if (this.Master_VINNO.EditVINNO) {
                if ((varCollumn != "")) {
                    varCollumn = (varCollumn + ",");
                }
                varCollumn = (varCollumn + "VINNO");
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.Master_VINNO.VINNO));
            }
            return (varSQL + (varCollumn + (") Values(" + (varParameter + ")"))));
        }
        
        /// <summary>Update Command</summary>
        public void Update(Connection con) {
            // Writes only flagged columns, never Id. Because the WHERE clause uses whatever Id
            // holds now, changing Id before calling Update targets a different row rather than
            // renaming this one.
            ParameterCollection param = new ParameterCollection();
            string varSQL = "UPDATE Master_VINNO SET ";
            string varParameter = "";
            // Bound first and unconditionally, since the WHERE clause always refers to @Id even
            // when EditId is false.
            param.AddWithValue("@Id", this.Master_VINNO.Id);
            if (this.Master_VINNO.EditPrintCount) {
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "PrintCount=@PrintCount");
                param.AddWithValue("@PrintCount", this.Master_VINNO.PrintCount);
            }
            if (this.Master_VINNO.EditStatus) {
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "Status=@Status");
                param.AddWithValue("@Status", this.Master_VINNO.Status);
            }
            if (this.Master_VINNO.EditStickerRef) {
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "StickerRef=@StickerRef");
                param.AddWithValue("@StickerRef", this.Master_VINNO.StickerRef);
            }
            if (this.Master_VINNO.EditStorageMethod) {
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "StorageMethod=@StorageMethod");
                param.AddWithValue("@StorageMethod", this.Master_VINNO.StorageMethod);
            }
            if (this.Master_VINNO.EditVCId) {
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "VCId=@VCId");
                param.AddWithValue("@VCId", this.Master_VINNO.VCId);
            }
            if (this.Master_VINNO.EditVINNO) {
                if ((varParameter != "")) {
                    varParameter = (varParameter + ",");
                }
                varParameter = (varParameter + "VINNO=@VINNO");
                param.AddWithValue("@VINNO", this.Master_VINNO.VINNO);
            }
            // When nothing besides Id is flagged, the SET list would be empty. Assigning Id to
            // itself keeps the statement valid and leaves the row's values as they were.
            if ((varParameter == "")) {
                varParameter = "Id=@Id";
            }
            varSQL = (varSQL + (varParameter + " where Id=@Id"));
            con.ExecuteCommand(varSQL, param);
        }
        
        /// <summary>Delete Command</summary>
        public void Delete(Connection con) {
            // Deletes by the entity's current Id only. The entity object and its flags are left as
            // they are after the row is gone.
            ParameterCollection param = new ParameterCollection();
            string varSQL = "Delete From Master_VINNO where Id=@Id";
            param.AddWithValue("@Id", this.Master_VINNO.Id);
            con.ExecuteCommand(varSQL, param);
        }
    }
}
