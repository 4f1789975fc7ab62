/*
 * Declares the Sys_FileAttach entity, which keeps one value per column of a Sys_FileAttach row
 * together with an Edit flag per column. It owns a Sys_FileAttach_Command through ExecCommand.
 * Every property setter stores the value and raises its flag, so the flags record exactly which
 * columns have been assigned. The second constructor passes the connection and id to
 * ExecCommand.Load to fill the object. XmlIgnore keeps the flags and ExecCommand out of XML
 * output.
 */
namespace ICON.Database {
    using System;
    using System.Xml.Serialization;
    using ICON.Provider;
    
    
    /// <summary>
    /// The key property is spelled ID in upper case, with the matching flag EditID; code that
    /// refers to it by name must use that spelling.
    /// </summary>
    public class Sys_FileAttach {
        
        /// <summary>Element: CreateBy</summary>
        private string _CreateBy;
        /// <summary>Element: CreateBy</summary>
        [NonSerialized()]
        [XmlIgnore()]
        public bool EditCreateBy;
        /// <summary>Element: CreateDate</summary>
        private DateTime _CreateDate;
        /// <summary>Element: CreateDate</summary>
        [NonSerialized()]
        [XmlIgnore()]
        public bool EditCreateDate;
        /// <summary>Element: FileData</summary>
        private string _FileData;
        /// <summary>Element: FileData</summary>
        [NonSerialized()]
        [XmlIgnore()]
        public bool EditFileData;
        /// <summary>Element: FileDescription</summary>
        private string _FileDescription;
        /// <summary>Element: FileDescription</summary>
        [NonSerialized()]
        [XmlIgnore()]
        public bool EditFileDescription;
        /// <summary>Element: FileName</summary>
        private string _FileName;
        /// <summary>Element: FileName</summary>
        [NonSerialized()]
        [XmlIgnore()]
        public bool EditFileName;
        /// <summary>Element: ID</summary>
        private string _ID;
        /// <summary>Element: ID</summary>
        [NonSerialized()]
        [XmlIgnore()]
        public bool EditID;
        /// <summary>Element: IsTemp</summary>
        private bool _IsTemp;
        /// <summary>Element: IsTemp</summary>
        [NonSerialized()]
        [XmlIgnore()]
        public bool EditIsTemp;
        /// <summary>Element: ModifyBy</summary>
        private string _ModifyBy;
        /// <summary>Element: ModifyBy</summary>
        [NonSerialized()]
        [XmlIgnore()]
        public bool EditModifyBy;
        /// <summary>Element: ModifyDate</summary>
        private DateTime _ModifyDate;
        /// <summary>Element: ModifyDate</summary>
        [NonSerialized()]
        [XmlIgnore()]
        public bool EditModifyDate;
        /// <summary>Element: RefId</summary>
        private string _RefId;
        /// <summary>Element: RefId</summary>
        [NonSerialized()]
        [XmlIgnore()]
        public bool EditRefId;
        /// <summary>Element: Status</summary>
        private string _Status;
        /// <summary>Element: Status</summary>
        [NonSerialized()]
        [XmlIgnore()]
        public bool EditStatus;
        /// <summary>ExecCommand of Sys_FileAttach</summary>
        [NonSerialized()]
        [XmlIgnore()]
        public Sys_FileAttach_Command ExecCommand;
        
        /// <summary>Element: CreateBy</summary>
        public string CreateBy {
            get {
                return this._CreateBy;
            }
            set {
                // Any assignment raises the flag, including assigning null or a value equal to the
                // current one.
                this._CreateBy = value;
                this.EditCreateBy = true;
            }
        }
        /// <summary>Element: CreateDate</summary>
        public DateTime CreateDate {
            get {
                return this._CreateDate;
            }
            set {
                // DateTime is a value type, so CreateDate and ModifyDate read DateTime.MinValue
                // until assigned. Only EditCreateDate and EditModifyDate show whether a real value
                // is present.
                this._CreateDate = value;
                this.EditCreateDate = true;
            }
        }
        /// <summary>Element: FileData</summary>
        public string FileData {
            get {
                return this._FileData;
            }
            set {
                // FileData is typed as a string, so its contents must already be text when
                // assigned.
                this._FileData = value;
                this.EditFileData = true;
            }
        }
        /// <summary>Element: FileDescription</summary>
        public string FileDescription {
            get {
                return this._FileDescription;
            }
            set {
                this._FileDescription = value;
                this.EditFileDescription = true;
            }
        }
        /// <summary>Element: FileName</summary>
        public string FileName {
            get {
                return this._FileName;
            }
            set {
                this._FileName = value;
                this.EditFileName = true;
            }
        }
        /// <summary>Element: ID</summary>
        public string ID {
            get {
                return this._ID;
            }
            set {
                this._ID = value;
                this.EditID = true;
            }
        }
        /// <summary>Element: IsTemp</summary>
        public bool IsTemp {
            get {
                return this._IsTemp;
            }
            set {
                // A bool defaults to false, so an unset IsTemp reads the same as a stored false;
                // EditIsTemp tells them apart.
                this._IsTemp = value;
                this.EditIsTemp = true;
            }
        }
        /// <summary>Element: ModifyBy</summary>
        public string ModifyBy {
            get {
                return this._ModifyBy;
            }
            set {
                this._ModifyBy = value;
                this.EditModifyBy = true;
            }
        }
        /// <summary>Element: ModifyDate</summary>
        public DateTime ModifyDate {
            get {
                return this._ModifyDate;
            }
            set {
                this._ModifyDate = value;
                this.EditModifyDate = true;
            }
        }
        /// <summary>Element: RefId</summary>
        public string RefId {
            get {
                return this._RefId;
            }
            set {
                this._RefId = value;
                this.EditRefId = true;
            }
        }
        /// <summary>Element: Status</summary>
        public string Status {
            get {
                return this._Status;
            }
            set {
                this._Status = value;
                this.EditStatus = true;
            }
        }
        
        /// <summary>Constructor of Sys_FileAttach Class</summary>
        public Sys_FileAttach() {
            // Each entity gets its own command object bound back to this instance, so ExecCommand
            // calls act on these fields.
            this.ExecCommand = new Sys_FileAttach_Command(this);
        }
        
        /// <summary>Constructor of Sys_FileAttach Class</summary>
        public Sys_FileAttach(Connection con, string varid) {
            // The command has to exist before Load is called through it. Until then, every
            // property is at its default and every flag is false.
            this.ExecCommand = new Sys_FileAttach_Command(this);
            this.ExecCommand.Load(con, varid);
        }
    }
}
