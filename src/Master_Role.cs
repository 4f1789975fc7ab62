/*
 * Represents one row with eight fields, most of them strings. Each field is paired with an Edit
 * flag that its setter raises on every assignment, including null or an unchanged value. Both
 * constructors create a Master_Role_Command bound to this instance, and the second passes the
 * connection and id to that command's Load.
 */
using System;
using System.Xml.Serialization;
using ICON.Provider;

namespace ICON.Database
{
    #region Class Master_Role
    public class Master_Role  
    {
        [NonSerialized, XmlIgnore()]
        public Master_Role_Command ExecCommand;    // For Insert, Update, Delete

        private string _Code;
        [NonSerialized, XmlIgnore()]
        public bool EditCode;
        public string Code
		{
			get { return _Code; }
			set
			{
				_Code = value;
				EditCode = true;
			}
		}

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
        /// An unassigned CreateDate holds DateTime.MinValue rather than null, so EditCreateDate is
        /// the only sign of whether it was set.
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

        /// <summary>
        /// ModifyDate is held as a string here, while CreateDate is a DateTime.
        /// </summary>
        private string _ModifyDate;
        [NonSerialized, XmlIgnore()]
        public bool EditModifyDate;
        public string ModifyDate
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

        public Master_Role()
        {
            ExecCommand = new Master_Role_Command(this);     
        }
        /// <summary>
        /// The command is created first because the load is called through it.
        /// </summary>
        public Master_Role(Connection con, string varid)
        {
            ExecCommand = new Master_Role_Command(this);    
			ExecCommand.Load(con,varid);                        
        }
    }
    #endregion
}
