/*
 * Holds the values Id, PrintBy, PrintDate, PrinterName, Remark and VINNo, each paired with an Edit
 * flag that its setter raises. Both constructors create a Log_Print_Command bound to this instance
 * and store it in ExecCommand. The two-argument constructor passes the connection and id straight
 * to that command's Load.
 */
using ICON.Provider;
using System;
using System.Xml.Serialization;

namespace ICON.Database
{
	public class Log_Print
	{
		[XmlIgnore]
		[NonSerialized]
		public Log_Print_Command ExecCommand;

		/// <summary>
		/// Each flag starts false and becomes true on any assignment through the matching property,
		/// even of null or an unchanged value.
		/// </summary>
		private string _Id;
		[XmlIgnore]
		[NonSerialized]
		public bool EditId;

		private string _PrintBy;
		[XmlIgnore]
		[NonSerialized]
		public bool EditPrintBy;

		/// <summary>
		/// DateTime, so an unset PrintDate reads as DateTime.MinValue while its flag is still
		/// false.
		/// </summary>
		private DateTime _PrintDate;
		[XmlIgnore]
		[NonSerialized]
		public bool EditPrintDate;

		private string _PrinterName;
		[XmlIgnore]
		[NonSerialized]
		public bool EditPrinterName;

		private string _Remark;
		[XmlIgnore]
		[NonSerialized]
		public bool EditRemark;

		private string _VINNo;
		[XmlIgnore]
		[NonSerialized]
		public bool EditVINNo;

		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				_Id = value;
				this.EditId = true;
			}
		}

		public string PrintBy
		{
			get
			{
				return this._PrintBy;
			}
			set
			{
				_PrintBy = value;
				this.EditPrintBy = true;
			}
		}

		public DateTime PrintDate
		{
			get
			{
				return this._PrintDate;
			}
			set
			{
				_PrintDate = value;
				this.EditPrintDate = true;
			}
		}

		public string PrinterName
		{
			get
			{
				return this._PrinterName;
			}
			set
			{
				_PrinterName = value;
				this.EditPrinterName = true;
			}
		}

		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				_Remark = value;
				this.EditRemark = true;
			}
		}

		public string VINNo
		{
			get
			{
				return this._VINNo;
			}
			set
			{
				_VINNo = value;
				this.EditVINNo = true;
			}
		}

		public Log_Print()
		{
			this.ExecCommand = new Log_Print_Command(this);
		}

		public Log_Print(ICON.Provider.Connection con, string varid)
		{
			this.ExecCommand = new Log_Print_Command(this);
			this.ExecCommand.Load(con, varid);
		}
	}
}
