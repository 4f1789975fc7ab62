/*
 * Moves one Log_Print record between the Log_Print table and its in-memory object, and builds the
 * SQL that writes it back. Each column has a matching Edit flag on the object. Load raises a flag
 * only when the column held a non-null value. Insert, CommandInsert and Update include a column
 * only when its flag is set. Load, Insert, Update and Delete run through the given Connection with
 * named parameters. CommandInsert only returns literal SQL text and runs nothing. Fields never
 * loaded or flagged are left out of every generated INSERT and SET list.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using ICON.Provider;

namespace ICON.Database
{
    #region Class Log_Print
    /// <summary>
    /// Command object bound to a single Log_Print instance. Every method reads or writes that
    /// instance's fields and Edit flags, so one command serves one record for its whole life.
    /// </summary>
    [Serializable]
    public class Log_Print_Command
    {
        /// <summary>
        /// The record this command works on. It is set once by the internal constructor, so
        /// commands can only be created from inside this assembly.
        /// </summary>
        private Log_Print Log_Print;
        internal Log_Print_Command(Log_Print log_print)
        {
            this.Log_Print = log_print;
        }
        /// <summary>
        /// Copies values from a row into the record by walking the row's columns and matching each
        /// name case-insensitively through ToUpper. Columns the switch does not know fall to
        /// default and are ignored. A field whose column is absent from the table keeps both its
        /// value and its flag.
        /// </summary>
        public void Load(DataRow dr)
        {
            foreach (DataColumn dc in dr.Table.Columns)
            {
                switch (dc.ColumnName.ToUpper())
                {
                    case "ID":
                        // The flag is cleared first so that a database NULL leaves it down. A
                        // later Insert or Update then omits the field instead of writing whatever
                        // value it held before.
                        Log_Print.EditId = false;
                        if (dr["Id"]!=DBNull.Value)
                        {
                            Log_Print.Id = Convert.ToString(dr["Id"]);
                            Log_Print.EditId = true;
                        }
                        break;
                    case "PRINTBY":
                        Log_Print.EditPrintBy = false;
                        if (dr["PrintBy"]!=DBNull.Value)
                        {
                            Log_Print.PrintBy = Convert.ToString(dr["PrintBy"]);
                            Log_Print.EditPrintBy = true;
                        }
                        break;
                    case "PRINTDATE":
                        Log_Print.EditPrintDate = false;
                        if (dr["PrintDate"]!=DBNull.Value)
                        {
                            Log_Print.PrintDate = Convert.ToDateTime(dr["PrintDate"]);
                            Log_Print.EditPrintDate = true;
                        }
                        break;
                    case "PRINTERNAME":
                        Log_Print.EditPrinterName = false;
                        if (dr["PrinterName"]!=DBNull.Value)
                        {
                            Log_Print.PrinterName = Convert.ToString(dr["PrinterName"]);
                            Log_Print.EditPrinterName = true;
                        }
                        break;
                    case "REMARK":
                        Log_Print.EditRemark = false;
                        if (dr["Remark"]!=DBNull.Value)
                        {
                            Log_Print.Remark = Convert.ToString(dr["Remark"]);
                            Log_Print.EditRemark = true;
                        }
                        break;
                    case "VINNO":
                        Log_Print.EditVINNo = false;
                        if (dr["VINNo"]!=DBNull.Value)
                        {
                            Log_Print.VINNo = Convert.ToString(dr["VINNo"]);
                            Log_Print.EditVINNo = true;
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Looks the record up by Id. When no row matches, the record and its flags are left
        /// unchanged. When several rows match, only the first is loaded.
        /// </summary>
        public void Load(Connection con, string varid)
        {
            ParameterCollection Params = new ParameterCollection();
            Params.AddWithValue("@Id", varid);
            DataTable dtb = con.ExecuteQuery(" SELECT * FROM Log_Print where  1 = 1 And Id=@Id", Params);
            Params.Dispose();
            if (dtb.Rows.Count > 0)
            {
                Load(dtb.Rows[0]);
            }
        }
        public void Insert(Connection con)
        {
            string str = "INSERT INTO Log_Print (";
            string strfields = "";
            string strvalues = "";
            ParameterCollection Params = new ParameterCollection();
            if (Log_Print.EditId)
            {
                // A comma is added only once the list already holds a name, so the first column
                // gets no leading comma. The same test guards every later block and the values
                // list.
                if (strfields != "")
                    strfields += ",";
                strfields += "Id";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += "@Id";
                Params.AddWithValue("@Id", Log_Print.Id);
            }
            if (Log_Print.EditPrintBy)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "PrintBy";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += "@PrintBy";
                Params.AddWithValue("@PrintBy", Log_Print.PrintBy);
            }
            if (Log_Print.EditPrintDate)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "PrintDate";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += "@PrintDate";
                Params.AddWithValue("@PrintDate", Log_Print.PrintDate);
            }
            if (Log_Print.EditPrinterName)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "PrinterName";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += "@PrinterName";
                Params.AddWithValue("@PrinterName", Log_Print.PrinterName);
            }
            if (Log_Print.EditRemark)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "Remark";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += "@Remark";
                Params.AddWithValue("@Remark", Log_Print.Remark);
            }
            if (Log_Print.EditVINNo)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "VINNo";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += "@VINNo";
                Params.AddWithValue("@VINNo", Log_Print.VINNo);
            }
            // The two lists stay in step because each flagged block appends exactly one entry to
            // both.
            str += strfields + ") Values(" + strvalues + ")";
            con.ExecuteCommand(str, Params);
        }
        /// <summary>
        /// Builds the same INSERT as Insert, but writes each value into the text as a literal
        /// through ToDataTypeSQL instead of using parameters. A flagged field that holds null is
        /// written as NULL.
        /// </summary>
        public string CommandInsert()
        {
            // Unlike Insert, no parameters are collected and nothing runs against a connection.
            // The statement is only returned as text for the caller to use.
            string str = "INSERT INTO Log_Print (";
            string strfields = "";
            string strvalues = "";
            if (Log_Print.EditId)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "Id";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Log_Print.Id);
            }
            if (Log_Print.EditPrintBy)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "PrintBy";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Log_Print.PrintBy);
            }
            if (Log_Print.EditPrintDate)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "PrintDate";
                if (strvalues != "")
                    strvalues += ",";
                // PrintDate is turned into text by DateTime.ToString() before ToDataTypeSQL sees
                // it, so the literal follows the current culture's date format.
                strvalues += ICON.Utilities.Convert.ToDataTypeSQL("datetime", Log_Print.PrintDate.ToString());
            }
            if (Log_Print.EditPrinterName)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "PrinterName";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Log_Print.PrinterName);
            }
            if (Log_Print.EditRemark)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "Remark";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Log_Print.Remark);
            }
            if (Log_Print.EditVINNo)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "VINNo";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Log_Print.VINNo);
            }

            return str + strfields + ") Values(" + strvalues + ")";
        }
        /// <summary>
        /// Sets only the flagged fields and picks the row by Id. Id is in the SET list only as
        /// Id=@Id when nothing else is flagged, so this cannot change a key.
        /// </summary>
        public void Update(Connection con)
        {
            ParameterCollection Params = new ParameterCollection();
            string str = "UPDATE Log_Print SET ";
            string strset = "";
            // @Id is added whatever EditId says, because the WHERE clause below always uses it.
            Params.AddWithValue("@Id", Log_Print.Id);
            if (Log_Print.EditPrintBy)
            {
                if (strset != "")
                    strset += ",";
                strset += "PrintBy=@PrintBy";
                Params.AddWithValue("@PrintBy", Log_Print.PrintBy);
            }
            if (Log_Print.EditPrintDate)
            {
                if (strset != "")
                    strset += ",";
                strset += "PrintDate=@PrintDate";
                Params.AddWithValue("@PrintDate", Log_Print.PrintDate);
            }
            if (Log_Print.EditPrinterName)
            {
                if (strset != "")
                    strset += ",";
                strset += "PrinterName=@PrinterName";
                Params.AddWithValue("@PrinterName", Log_Print.PrinterName);
            }
            if (Log_Print.EditRemark)
            {
                if (strset != "")
                    strset += ",";
                strset += "Remark=@Remark";
                Params.AddWithValue("@Remark", Log_Print.Remark);
            }
            if (Log_Print.EditVINNo)
            {
                if (strset != "")
                    strset += ",";
                strset += "VINNo=@VINNo";
                Params.AddWithValue("@VINNo", Log_Print.VINNo);
            }
            // Example: with only Remark flagged, the text becomes UPDATE Log_Print SET
            // Remark=@Remark where Id=@Id.
            if (strset == "")
                strset = "Id=@Id";
            str += strset;
            str += " where Id=@Id";
            con.ExecuteCommand(str, Params);
        }
        /// <summary>
        /// Removes every row whose Id equals the record's current Id. The Edit flags play no part
        /// here.
        /// </summary>
        public void Delete(Connection con)
        {
            ParameterCollection Params = new ParameterCollection();
            string str = "Delete From Log_Print where Id=@Id";
            Params.AddWithValue("@Id", Log_Print.Id);
            con.ExecuteCommand(str, Params);
        }
    }
    #endregion
}
