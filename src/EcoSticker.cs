/*
 * Maps one row of the EcoSticker table to an object and back. EcoSticker holds the column values,
 * each with a public Edit flag that its property setter raises. EcoSticker_Command, reached
 * through ExecCommand, reads a row into those properties and writes flagged properties out as
 * INSERT or UPDATE statements, and it can also DELETE the row. Load sets each column's flag from
 * whether the value was null, so a freshly loaded object writes back just its non-null columns
 * plus any property set afterwards. Update and Delete locate the row by the current Id value.
 */
using ICON.Provider;
using System;
using System.Xml.Serialization;

namespace ICON.Database
{
	/// <summary>
	/// Plain record with one backing field and one Edit flag per column. Flags start false. The
	/// setters only ever raise them; Load or a caller assigning the public flag directly can lower
	/// them. Insert, CommandInsert and Update write a column only while its flag is true, apart
	/// from the Id key in Update.
	/// </summary>
	public class EcoSticker
	{
		/// <summary>
		/// XmlIgnore keeps this and every Edit flag out of XmlSerializer output. When XmlSerializer
		/// rebuilds an object, it runs the parameterless constructor, which recreates this command.
		/// It then assigns properties through their setters, which raises the flag of every element
		/// it reads.
		/// </summary>
		[XmlIgnore]
		[NonSerialized]
		public EcoSticker_Command ExecCommand;

		/// <summary>
		/// Brand value with its change flag; the same pair repeats for every column below. While
		/// the flag is true, the column is written by Insert, CommandInsert and Update whatever the
		/// value holds, even null.
		/// </summary>
		private string _Brand;
		[XmlIgnore]
		[NonSerialized]
		public bool EditBrand;

		private string _CarId;
		[XmlIgnore]
		[NonSerialized]
		public bool EditCarId;

		private string _CompanyInfo;
		[XmlIgnore]
		[NonSerialized]
		public bool EditCompanyInfo;

		private string _CreateBy;
		[XmlIgnore]
		[NonSerialized]
		public bool EditCreateBy;

		/// <summary>
		/// DateTime cannot be null, so on a fresh object an unset CreateDate, or one whose column
		/// loaded as null, reads as DateTime.MinValue. Its flag stays false in that case, which
		/// keeps the placeholder out of every write.
		/// </summary>
		private DateTime _CreateDate;
		[XmlIgnore]
		[NonSerialized]
		public bool EditCreateDate;

		private string _Grade;
		[XmlIgnore]
		[NonSerialized]
		public bool EditGrade;

		/// <summary>
		/// Id is the row key. Load queries by it, and Update and Delete use its current value in
		/// their WHERE clause regardless of EditId; only Insert and CommandInsert read EditId.
		/// </summary>
		private string _Id;
		[XmlIgnore]
		[NonSerialized]
		public bool EditId;

		private string _Img_Picture;
		[XmlIgnore]
		[NonSerialized]
		public bool EditImg_Picture;

		private string _Img_Thumnail;
		[XmlIgnore]
		[NonSerialized]
		public bool EditImg_Thumnail;

		private string _Model;
		[XmlIgnore]
		[NonSerialized]
		public bool EditModel;

		private string _ModifyBy;
		[XmlIgnore]
		[NonSerialized]
		public bool EditModifyBy;

		private DateTime _ModifyDate;
		[XmlIgnore]
		[NonSerialized]
		public bool EditModifyDate;

		private string _Privatekey;
		[XmlIgnore]
		[NonSerialized]
		public bool EditPrivatekey;

		private string _Status;
		[XmlIgnore]
		[NonSerialized]
		public bool EditStatus;

		private string _Stk_Pdf;
		[XmlIgnore]
		[NonSerialized]
		public bool EditStk_Pdf;

		private string _Stk_Picture;
		[XmlIgnore]
		[NonSerialized]
		public bool EditStk_Picture;

		private string _VCId;
		[XmlIgnore]
		[NonSerialized]
		public bool EditVCId;

		private string _VINNO;
		[XmlIgnore]
		[NonSerialized]
		public bool EditVINNO;

		/// <summary>
		/// Each setter stores the value and raises the flag unconditionally. Assigning the value
		/// already held, or null, still marks the column for the next write. Getters never touch
		/// flags.
		/// </summary>
		public string Brand
		{
			get
			{
				return this._Brand;
			}
			set
			{
				_Brand = value;
				this.EditBrand = true;
			}
		}

		public string CarId
		{
			get
			{
				return this._CarId;
			}
			set
			{
				_CarId = value;
				this.EditCarId = true;
			}
		}

		public string CompanyInfo
		{
			get
			{
				return this._CompanyInfo;
			}
			set
			{
				_CompanyInfo = value;
				this.EditCompanyInfo = true;
			}
		}

		public string CreateBy
		{
			get
			{
				return this._CreateBy;
			}
			set
			{
				_CreateBy = value;
				this.EditCreateBy = true;
			}
		}

		public DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				_CreateDate = value;
				this.EditCreateDate = true;
			}
		}

		public string Grade
		{
			get
			{
				return this._Grade;
			}
			set
			{
				_Grade = value;
				this.EditGrade = true;
			}
		}

		/// <summary>
		/// Assigning Id marks it for Insert and retargets any later Update or Delete to the row
		/// with the new value, since neither keeps the old key.
		/// </summary>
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

		public string Img_Picture
		{
			get
			{
				return this._Img_Picture;
			}
			set
			{
				_Img_Picture = value;
				this.EditImg_Picture = true;
			}
		}

		public string Img_Thumnail
		{
			get
			{
				return this._Img_Thumnail;
			}
			set
			{
				_Img_Thumnail = value;
				this.EditImg_Thumnail = true;
			}
		}

		public string Model
		{
			get
			{
				return this._Model;
			}
			set
			{
				_Model = value;
				this.EditModel = true;
			}
		}

		public string ModifyBy
		{
			get
			{
				return this._ModifyBy;
			}
			set
			{
				_ModifyBy = value;
				this.EditModifyBy = true;
			}
		}

		public DateTime ModifyDate
		{
			get
			{
				return this._ModifyDate;
			}
			set
			{
				_ModifyDate = value;
				this.EditModifyDate = true;
			}
		}

		public string Privatekey
		{
			get
			{
				return this._Privatekey;
			}
			set
			{
				_Privatekey = value;
				this.EditPrivatekey = true;
			}
		}

		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				_Status = value;
				this.EditStatus = true;
			}
		}

		public string Stk_Pdf
		{
			get
			{
				return this._Stk_Pdf;
			}
			set
			{
				_Stk_Pdf = value;
				this.EditStk_Pdf = true;
			}
		}

		public string Stk_Picture
		{
			get
			{
				return this._Stk_Picture;
			}
			set
			{
				_Stk_Picture = value;
				this.EditStk_Picture = true;
			}
		}

		public string VCId
		{
			get
			{
				return this._VCId;
			}
			set
			{
				_VCId = value;
				this.EditVCId = true;
			}
		}

		public string VINNO
		{
			get
			{
				return this._VINNO;
			}
			set
			{
				_VINNO = value;
				this.EditVINNO = true;
			}
		}

		/// <summary>
		/// Creates an empty object with every flag false and attaches its command.
		/// </summary>
		public EcoSticker()
		{
			this.ExecCommand = new EcoSticker_Command(this);
		}

		/// <summary>
		/// Creates the object and loads the row whose Id equals varid through the command. When no
		/// row matches, the object keeps its defaults and every flag false, so a miss shows as Id
		/// still being null.
		/// </summary>
		public EcoSticker(ICON.Provider.Connection con, string varid)
		{
			this.ExecCommand = new EcoSticker_Command(this);
			this.ExecCommand.Load(con, varid);
		}
	}

	/// <summary>
	/// Builds and runs the SQL for one EcoSticker, reading values and flags from the instance
	/// passed to its constructor. No method here clears a flag, so after Insert or Update the same
	/// columns stay marked for the next call.
	/// </summary>
	[Serializable]
	public class EcoSticker_Command
	{
		/// <summary>
		/// Back-reference to the owning record; every method reads or writes through it.
		/// </summary>
		EcoSticker EcoSticker;

		/// <summary>
		/// Internal, so code outside the assembly obtains a command only through
		/// EcoSticker.ExecCommand.
		/// </summary>
		internal EcoSticker_Command(EcoSticker ecosticker)
		{
			this.EcoSticker = ecosticker;
		}

		/// <summary>
		/// Copies one DataRow into the record. For each recognised column in the row's table, a
		/// null value lowers that column's flag and leaves the property unchanged, while a non-null
		/// value is assigned and raises the flag. Columns absent from the table keep their current
		/// values and flags. Example: a row with Brand 'X' and Grade null gives EditBrand true and
		/// EditGrade false, and Grade keeps whatever it held before.
		/// </summary>
		public void Load(System.Data.DataRow dr)
		{
			foreach (System.Data.DataColumn oCol in dr.Table.Columns)
			{
				// Column names are matched upper-cased, so 'brand' and 'Brand' both hit the BRAND
				// case. Any column not listed falls through the switch and is ignored.
				switch (oCol.ColumnName.ToUpper())
				{

					case "BRAND":
						// Lowering the flag first makes a null column end with its flag false. For
						// a non-null value, the setter raises it again, and the explicit
						// assignment after it leaves it true.
						this.EcoSticker.EditBrand = false;
						if (dr["Brand"] != DBNull.Value)
						{
							this.EcoSticker.Brand = System.Convert.ToString(dr["Brand"]);
							this.EcoSticker.EditBrand = true;
						}
						break;

					case "CARID":
						this.EcoSticker.EditCarId = false;
						if (dr["CarId"] != DBNull.Value)
						{
							this.EcoSticker.CarId = System.Convert.ToString(dr["CarId"]);
							this.EcoSticker.EditCarId = true;
						}
						break;

					case "COMPANYINFO":
						this.EcoSticker.EditCompanyInfo = false;
						if (dr["CompanyInfo"] != DBNull.Value)
						{
							this.EcoSticker.CompanyInfo = System.Convert.ToString(dr["CompanyInfo"]);
							this.EcoSticker.EditCompanyInfo = true;
						}
						break;

					case "CREATEBY":
						this.EcoSticker.EditCreateBy = false;
						if (dr["CreateBy"] != DBNull.Value)
						{
							this.EcoSticker.CreateBy = System.Convert.ToString(dr["CreateBy"]);
							this.EcoSticker.EditCreateBy = true;
						}
						break;

					case "CREATEDATE":
						this.EcoSticker.EditCreateDate = false;
						if (dr["CreateDate"] != DBNull.Value)
						{
							// Convert.ToDateTime returns a DateTime value as is and converts other
							// types. A value it cannot convert throws, which ends Load with the
							// columns visited earlier already copied.
							this.EcoSticker.CreateDate = System.Convert.ToDateTime(dr["CreateDate"]);
							this.EcoSticker.EditCreateDate = true;
						}
						break;

					case "GRADE":
						this.EcoSticker.EditGrade = false;
						if (dr["Grade"] != DBNull.Value)
						{
							this.EcoSticker.Grade = System.Convert.ToString(dr["Grade"]);
							this.EcoSticker.EditGrade = true;
						}
						break;

					case "ID":
						this.EcoSticker.EditId = false;
						if (dr["Id"] != DBNull.Value)
						{
							this.EcoSticker.Id = System.Convert.ToString(dr["Id"]);
							this.EcoSticker.EditId = true;
						}
						break;

					case "IMG_PICTURE":
						this.EcoSticker.EditImg_Picture = false;
						if (dr["Img_Picture"] != DBNull.Value)
						{
							this.EcoSticker.Img_Picture = System.Convert.ToString(dr["Img_Picture"]);
							this.EcoSticker.EditImg_Picture = true;
						}
						break;

					case "IMG_THUMNAIL":
						this.EcoSticker.EditImg_Thumnail = false;
						if (dr["Img_Thumnail"] != DBNull.Value)
						{
							this.EcoSticker.Img_Thumnail = System.Convert.ToString(dr["Img_Thumnail"]);
							this.EcoSticker.EditImg_Thumnail = true;
						}
						break;

					case "MODEL":
						this.EcoSticker.EditModel = false;
						if (dr["Model"] != DBNull.Value)
						{
							this.EcoSticker.Model = System.Convert.ToString(dr["Model"]);
							this.EcoSticker.EditModel = true;
						}
						break;

					case "MODIFYBY":
						this.EcoSticker.EditModifyBy = false;
						if (dr["ModifyBy"] != DBNull.Value)
						{
							this.EcoSticker.ModifyBy = System.Convert.ToString(dr["ModifyBy"]);
							this.EcoSticker.EditModifyBy = true;
						}
						break;

					case "MODIFYDATE":
						this.EcoSticker.EditModifyDate = false;
						if (dr["ModifyDate"] != DBNull.Value)
						{
							this.EcoSticker.ModifyDate = System.Convert.ToDateTime(dr["ModifyDate"]);
							this.EcoSticker.EditModifyDate = true;
						}
						break;

					case "PRIVATEKEY":
						this.EcoSticker.EditPrivatekey = false;
						if (dr["Privatekey"] != DBNull.Value)
						{
							this.EcoSticker.Privatekey = System.Convert.ToString(dr["Privatekey"]);
							this.EcoSticker.EditPrivatekey = true;
						}
						break;

					case "STATUS":
						this.EcoSticker.EditStatus = false;
						if (dr["Status"] != DBNull.Value)
						{
							this.EcoSticker.Status = System.Convert.ToString(dr["Status"]);
							this.EcoSticker.EditStatus = true;
						}
						break;

					case "STK_PDF":
						this.EcoSticker.EditStk_Pdf = false;
						if (dr["Stk_Pdf"] != DBNull.Value)
						{
							this.EcoSticker.Stk_Pdf = System.Convert.ToString(dr["Stk_Pdf"]);
							this.EcoSticker.EditStk_Pdf = true;
						}
						break;

					case "STK_PICTURE":
						this.EcoSticker.EditStk_Picture = false;
						if (dr["Stk_Picture"] != DBNull.Value)
						{
							this.EcoSticker.Stk_Picture = System.Convert.ToString(dr["Stk_Picture"]);
							this.EcoSticker.EditStk_Picture = true;
						}
						break;

					case "VCID":
						this.EcoSticker.EditVCId = false;
						if (dr["VCId"] != DBNull.Value)
						{
							this.EcoSticker.VCId = System.Convert.ToString(dr["VCId"]);
							this.EcoSticker.EditVCId = true;
						}
						break;

					case "VINNO":
						this.EcoSticker.EditVINNO = false;
						if (dr["VINNO"] != DBNull.Value)
						{
							this.EcoSticker.VINNO = System.Convert.ToString(dr["VINNO"]);
							this.EcoSticker.EditVINNO = true;
						}
						break;

				}
			}
		}

		/// <summary>
		/// Fetches the row whose Id equals varid, passing varid as a parameter rather than in the
		/// SQL text, and copies the first row returned into the record.
		/// </summary>
		public void Load(Connection con, string varid)
		{
			ParameterCollection pc = new ParameterCollection();

			pc.AddWithValue("@Id", varid);
			// The constant 1 = 1 condition is true for every row, so only Id=@Id filters.
			System.Data.DataTable dt = con.ExecuteQuery(" SELECT * FROM EcoSticker where  1 = 1 And Id=@Id", pc);
			pc.Dispose();

			// With no matching row nothing changes, so values and flags from before the call
			// remain. With several matches only the first row is used.
			if (dt.Rows.Count > 0)
				Load(dt.Rows[0]);
		}

		public void Insert(Connection con)
		{
			string cmd = "INSERT INTO EcoSticker (";
			string fields = "";
			string valuesparam = "";
			ParameterCollection pc = new ParameterCollection();

			if (this.EcoSticker.EditBrand)
			{
				// A comma goes before every item except the first, decided by whether the list is
				// still empty. fields and valuesparam grow together, so their item counts always
				// match.
				if (fields != "") fields += ",";
				fields += "Brand";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += "@Brand";
				pc.AddWithValue("@Brand", this.EcoSticker.Brand);
			}

			if (this.EcoSticker.EditCarId)
			{
				if (fields != "") fields += ",";
				fields += "CarId";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += "@CarId";
				pc.AddWithValue("@CarId", this.EcoSticker.CarId);
			}

			if (this.EcoSticker.EditCompanyInfo)
			{
				if (fields != "") fields += ",";
				fields += "CompanyInfo";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += "@CompanyInfo";
				pc.AddWithValue("@CompanyInfo", this.EcoSticker.CompanyInfo);
			}

			if (this.EcoSticker.EditCreateBy)
			{
				if (fields != "") fields += ",";
				fields += "CreateBy";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += "@CreateBy";
				pc.AddWithValue("@CreateBy", this.EcoSticker.CreateBy);
			}

			if (this.EcoSticker.EditCreateDate)
			{
				if (fields != "") fields += ",";
				fields += "CreateDate";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += "@CreateDate";
				pc.AddWithValue("@CreateDate", this.EcoSticker.CreateDate);
			}

			if (this.EcoSticker.EditGrade)
			{
				if (fields != "") fields += ",";
				fields += "Grade";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += "@Grade";
				pc.AddWithValue("@Grade", this.EcoSticker.Grade);
			}

			// Unlike Update, Insert writes Id only when EditId is true, so the new row gets the Id
			// assigned to the property.
			if (this.EcoSticker.EditId)
			{
				if (fields != "") fields += ",";
				fields += "Id";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += "@Id";
				pc.AddWithValue("@Id", this.EcoSticker.Id);
			}

			if (this.EcoSticker.EditImg_Picture)
			{
				if (fields != "") fields += ",";
				fields += "Img_Picture";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += "@Img_Picture";
				pc.AddWithValue("@Img_Picture", this.EcoSticker.Img_Picture);
			}

			if (this.EcoSticker.EditImg_Thumnail)
			{
				if (fields != "") fields += ",";
				fields += "Img_Thumnail";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += "@Img_Thumnail";
				pc.AddWithValue("@Img_Thumnail", this.EcoSticker.Img_Thumnail);
			}

			if (this.EcoSticker.EditModel)
			{
				if (fields != "") fields += ",";
				fields += "Model";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += "@Model";
				pc.AddWithValue("@Model", this.EcoSticker.Model);
			}

			if (this.EcoSticker.EditModifyBy)
			{
				if (fields != "") fields += ",";
				fields += "ModifyBy";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += "@ModifyBy";
				pc.AddWithValue("@ModifyBy", this.EcoSticker.ModifyBy);
			}

			if (this.EcoSticker.EditModifyDate)
			{
				if (fields != "") fields += ",";
				fields += "ModifyDate";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += "@ModifyDate";
				pc.AddWithValue("@ModifyDate", this.EcoSticker.ModifyDate);
			}

			if (this.EcoSticker.EditPrivatekey)
			{
				if (fields != "") fields += ",";
				fields += "Privatekey";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += "@Privatekey";
				pc.AddWithValue("@Privatekey", this.EcoSticker.Privatekey);
			}

			if (this.EcoSticker.EditStatus)
			{
				if (fields != "") fields += ",";
				fields += "Status";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += "@Status";
				pc.AddWithValue("@Status", this.EcoSticker.Status);
			}

			if (this.EcoSticker.EditStk_Pdf)
			{
				if (fields != "") fields += ",";
				fields += "Stk_Pdf";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += "@Stk_Pdf";
				pc.AddWithValue("@Stk_Pdf", this.EcoSticker.Stk_Pdf);
			}

			if (this.EcoSticker.EditStk_Picture)
			{
				if (fields != "") fields += ",";
				fields += "Stk_Picture";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += "@Stk_Picture";
				pc.AddWithValue("@Stk_Picture", this.EcoSticker.Stk_Picture);
			}

			if (this.EcoSticker.EditVCId)
			{
				if (fields != "") fields += ",";
				fields += "VCId";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += "@VCId";
				pc.AddWithValue("@VCId", this.EcoSticker.VCId);
			}

			if (this.EcoSticker.EditVINNO)
			{
				if (fields != "") fields += ",";
				fields += "VINNO";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += "@VINNO";
				pc.AddWithValue("@VINNO", this.EcoSticker.VINNO);
			}

			cmd += fields + ") Values(" + valuesparam + ")";
			// The flags are not reset here, so a following Update on the same object resends every
			// column that was just inserted.
			con.ExecuteCommand(cmd, pc);
		}

		/// <summary>
		/// Returns the same INSERT as Insert, but with values written into the SQL text by
		/// ToDataTypeSQL instead of as parameters. It does not run the command. A flagged string
		/// property that holds null is written as NULL.
		/// </summary>
		public string CommandInsert()
		{
			string cmd = "INSERT INTO EcoSticker (";
			string fields = "";
			string valuesparam = "";

			if (this.EcoSticker.EditBrand)
			{
				if (fields != "") fields += ",";
				fields += "Brand";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.EcoSticker.Brand);
			}

			if (this.EcoSticker.EditCarId)
			{
				if (fields != "") fields += ",";
				fields += "CarId";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.EcoSticker.CarId);
			}

			if (this.EcoSticker.EditCompanyInfo)
			{
				if (fields != "") fields += ",";
				fields += "CompanyInfo";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.EcoSticker.CompanyInfo);
			}

			if (this.EcoSticker.EditCreateBy)
			{
				if (fields != "") fields += ",";
				fields += "CreateBy";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.EcoSticker.CreateBy);
			}

			if (this.EcoSticker.EditCreateDate)
			{
				if (fields != "") fields += ",";
				fields += "CreateDate";
				if (valuesparam != "") valuesparam += ",";
				// The date is turned into text by DateTime.ToString() in the current culture's
				// format before conversion, whereas Insert binds the DateTime value itself.
				valuesparam += ICON.Utilities.Convert.ToDataTypeSQL("datetime", this.EcoSticker.CreateDate.ToString());
			}

			if (this.EcoSticker.EditGrade)
			{
				if (fields != "") fields += ",";
				fields += "Grade";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.EcoSticker.Grade);
			}

			if (this.EcoSticker.EditId)
			{
				if (fields != "") fields += ",";
				fields += "Id";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.EcoSticker.Id);
			}

			if (this.EcoSticker.EditImg_Picture)
			{
				if (fields != "") fields += ",";
				fields += "Img_Picture";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.EcoSticker.Img_Picture);
			}

			if (this.EcoSticker.EditImg_Thumnail)
			{
				if (fields != "") fields += ",";
				fields += "Img_Thumnail";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.EcoSticker.Img_Thumnail);
			}

			if (this.EcoSticker.EditModel)
			{
				if (fields != "") fields += ",";
				fields += "Model";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.EcoSticker.Model);
			}

			if (this.EcoSticker.EditModifyBy)
			{
				if (fields != "") fields += ",";
				fields += "ModifyBy";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.EcoSticker.ModifyBy);
			}

			if (this.EcoSticker.EditModifyDate)
			{
				if (fields != "") fields += ",";
				fields += "ModifyDate";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += ICON.Utilities.Convert.ToDataTypeSQL("datetime", this.EcoSticker.ModifyDate.ToString());
			}

			if (this.EcoSticker.EditPrivatekey)
			{
				if (fields != "") fields += ",";
				fields += "Privatekey";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.EcoSticker.Privatekey);
			}

			if (this.EcoSticker.EditStatus)
			{
				if (fields != "") fields += ",";
				fields += "Status";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.EcoSticker.Status);
			}

			if (this.EcoSticker.EditStk_Pdf)
			{
				if (fields != "") fields += ",";
				fields += "Stk_Pdf";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.EcoSticker.Stk_Pdf);
			}

			if (this.EcoSticker.EditStk_Picture)
			{
				if (fields != "") fields += ",";
				fields += "Stk_Picture";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.EcoSticker.Stk_Picture);
			}

			if (this.EcoSticker.EditVCId)
			{
				if (fields != "") fields += ",";
				fields += "VCId";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.EcoSticker.VCId);
			}

			if (this.EcoSticker.EditVINNO)
			{
				if (fields != "") fields += ",";
				fields += "VINNO";
				if (valuesparam != "") valuesparam += ",";
				valuesparam += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", this.EcoSticker.VINNO);
			}

			return cmd + fields + ") Values(" + valuesparam + ")";
		}

		public void Update(Connection con)
		{
			ParameterCollection pc = new ParameterCollection();
			string cmd = "UPDATE EcoSticker SET ";
			string fields = "";

			if (this.EcoSticker.EditBrand)
			{
				if (fields != "") fields += ",";
				fields += "Brand=@Brand";
				pc.AddWithValue("@Brand", this.EcoSticker.Brand);
			}

			if (this.EcoSticker.EditCarId)
			{
				if (fields != "") fields += ",";
				fields += "CarId=@CarId";
				pc.AddWithValue("@CarId", this.EcoSticker.CarId);
			}

			if (this.EcoSticker.EditCompanyInfo)
			{
				if (fields != "") fields += ",";
				fields += "CompanyInfo=@CompanyInfo";
				pc.AddWithValue("@CompanyInfo", this.EcoSticker.CompanyInfo);
			}

			if (this.EcoSticker.EditCreateBy)
			{
				if (fields != "") fields += ",";
				fields += "CreateBy=@CreateBy";
				pc.AddWithValue("@CreateBy", this.EcoSticker.CreateBy);
			}

			if (this.EcoSticker.EditCreateDate)
			{
				if (fields != "") fields += ",";
				fields += "CreateDate=@CreateDate";
				pc.AddWithValue("@CreateDate", this.EcoSticker.CreateDate);
			}

			if (this.EcoSticker.EditGrade)
			{
				if (fields != "") fields += ",";
				fields += "Grade=@Grade";
				pc.AddWithValue("@Grade", this.EcoSticker.Grade);
			}

			// Id is always bound as the WHERE key, whether or not EditId is set. It enters the SET
			// list only as Id=@Id when nothing else is flagged, so this method cannot change a
			// row's Id. Changing Id on the object makes Update target a different row.
			pc.AddWithValue("@Id", this.EcoSticker.Id); //key

			if (this.EcoSticker.EditImg_Picture)
			{
				if (fields != "") fields += ",";
				fields += "Img_Picture=@Img_Picture";
				pc.AddWithValue("@Img_Picture", this.EcoSticker.Img_Picture);
			}

			if (this.EcoSticker.EditImg_Thumnail)
			{
				if (fields != "") fields += ",";
				fields += "Img_Thumnail=@Img_Thumnail";
				pc.AddWithValue("@Img_Thumnail", this.EcoSticker.Img_Thumnail);
			}

			if (this.EcoSticker.EditModel)
			{
				if (fields != "") fields += ",";
				fields += "Model=@Model";
				pc.AddWithValue("@Model", this.EcoSticker.Model);
			}

			if (this.EcoSticker.EditModifyBy)
			{
				if (fields != "") fields += ",";
				fields += "ModifyBy=@ModifyBy";
				pc.AddWithValue("@ModifyBy", this.EcoSticker.ModifyBy);
			}

			if (this.EcoSticker.EditModifyDate)
			{
				if (fields != "") fields += ",";
				fields += "ModifyDate=@ModifyDate";
				pc.AddWithValue("@ModifyDate", this.EcoSticker.ModifyDate);
			}

			if (this.EcoSticker.EditPrivatekey)
			{
				if (fields != "") fields += ",";
				fields += "Privatekey=@Privatekey";
				pc.AddWithValue("@Privatekey", this.EcoSticker.Privatekey);
			}

			if (this.EcoSticker.EditStatus)
			{
				if (fields != "") fields += ",";
				fields += "Status=@Status";
				pc.AddWithValue("@Status", this.EcoSticker.Status);
			}

			if (this.EcoSticker.EditStk_Pdf)
			{
				if (fields != "") fields += ",";
				fields += "Stk_Pdf=@Stk_Pdf";
				pc.AddWithValue("@Stk_Pdf", this.EcoSticker.Stk_Pdf);
			}

			if (this.EcoSticker.EditStk_Picture)
			{
				if (fields != "") fields += ",";
				fields += "Stk_Picture=@Stk_Picture";
				pc.AddWithValue("@Stk_Picture", this.EcoSticker.Stk_Picture);
			}

			if (this.EcoSticker.EditVCId)
			{
				if (fields != "") fields += ",";
				fields += "VCId=@VCId";
				pc.AddWithValue("@VCId", this.EcoSticker.VCId);
			}

			if (this.EcoSticker.EditVINNO)
			{
				if (fields != "") fields += ",";
				fields += "VINNO=@VINNO";
				pc.AddWithValue("@VINNO", this.EcoSticker.VINNO);
			}

			// An UPDATE needs at least one assignment. Setting Id to its own value keeps the
			// statement valid and leaves the row's data as it was.
			if (fields == "") fields = "Id=@Id";
			cmd += fields;
			// The key bound above serves both this clause and, in the fallback, the SET list. If
			// no row has this Id, the statement changes nothing.
			cmd += " where Id=@Id";
			con.ExecuteCommand(cmd, pc);

		}

		/// <summary>
		/// Deletes the row whose Id equals the current Id. The object's values and flags are left
		/// as they were, so a later Insert on it writes the same flagged columns back.
		/// </summary>
		public void Delete(Connection con)
		{
			ParameterCollection pc = new ParameterCollection();
			string cmd = "Delete From EcoSticker where Id=@Id";

			pc.AddWithValue("@Id", this.EcoSticker.Id); //key

			con.ExecuteCommand(cmd, pc);
		}

	}

}
