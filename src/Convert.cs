using System;
using System.Globalization;

namespace ICON.Utilities
{
	/// <summary>
	/// Turns a value's text, as the records' CommandInsert gives it, into a literal for MariaDB.
	/// </summary>
	public static class Convert
	{
		/// <summary>
		/// dataType is the column's type name; value is the field's ToString() in the current culture,
		/// or null for a field that holds null, which gives NULL.
		/// </summary>
		public static string ToDataTypeSQL(string dataType, string value)
		{
			if (value == null)
				return "NULL";
			switch (dataType)
			{
				case "nvarchar":
				case "text":
					return "'" + value.Replace("\\", "\\\\").Replace("'", "\\'") + "'";
				case "datetime":
					return "'" + DateTime.Parse(value, CultureInfo.CurrentCulture).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
				case "date":
					return "'" + DateTime.Parse(value, CultureInfo.CurrentCulture).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "'";
				case "int":
					return int.Parse(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
				case "bit":
					return bool.Parse(value) ? "1" : "0";
				default:
					throw new ArgumentException("Unknown data type: " + dataType, "dataType");
			}
		}
	}
}
