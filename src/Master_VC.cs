/*
 * Holds one Master_VC record as four values, each with a public Edit flag that its setter raises
 * and that XmlIgnore keeps out of XML output. Both constructors bind ExecCommand to this instance,
 * and the second then calls its Load with the given Connection and Id.
 */
using System;
using System.Xml.Serialization;
using ICON.Provider;

namespace ICON.Database
{
	public class Master_VC
	{
		[NonSerialized]
		[XmlIgnore]
		public Master_VC_Command ExecCommand;
		private System.DateTime _CreateDate;
		[NonSerialized]
		[XmlIgnore]
		public bool EditCreateDate;
		private string _Id;
		[NonSerialized]
		[XmlIgnore]
		public bool EditId;
		private string _Status;
		[NonSerialized]
		[XmlIgnore]
		public bool EditStatus;
		private string _VCNO;
		[NonSerialized]
		[XmlIgnore]
		public bool EditVCNO;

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

		public string Status
		{
			get { return _Status; }
			set { _Status = value; EditStatus = true; }
		}

		public string VCNO
		{
			get { return _VCNO; }
			set { _VCNO = value; EditVCNO = true; }
		}

		public Master_VC()
		{
			ExecCommand = new Master_VC_Command(this);
		}
		public Master_VC(Connection con, string varid)
		{
			ExecCommand = new Master_VC_Command(this);
			ExecCommand.Load(con, varid);	
		}
	}
}
