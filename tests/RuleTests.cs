/*
 * Covers rules that the round-trip tests do not reach: how Load treats NULL columns and missing
 * keys, null properties on insert, XML serialization, and driver errors. The Column helper reads
 * one column straight from the table, so the asserts see stored values rather than a record's view
 * of them.
 */
using System;
using System.Data;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using ICON.Database;
using ICON.Provider;
using MySqlConnector;
using Xunit;

namespace ICON.Tests
{
	public class RuleTests
	{
		[Fact]
		public void NullColumnClearsItsFlagOnLoadAndKeepsTheOldValue()
		{
			// Only Id and Name are set, and the test expects the other columns to stay NULL.
			Master_Printer rec = new Master_Printer { Id = Db.NewId(), Name = "Zebra 1" };
			rec.ExecCommand.Insert(Db.Con);

			// CreateBy and CreateDate are preset so the asserts can show that a NULL column leaves
			// the old field value and a false Edit flag.
			Master_Printer loaded = new Master_Printer { CreateBy = "old", CreateDate = Db.Date1 };
			loaded.ExecCommand.Load(Db.Con, rec.Id);
			Assert.True(loaded.EditName);
			Assert.Equal("Zebra 1", loaded.Name);
			Assert.False(loaded.EditCreateBy);
			Assert.Equal("old", loaded.CreateBy);
			Assert.False(loaded.EditCreateDate);
			Assert.Equal(Db.Date1, loaded.CreateDate);

			// so an update of the loaded record leaves those columns NULL
			loaded.ExecCommand.Update(Db.Con);
			// Because EditCreateBy is false, the update does not write "old", and the column stays
			// NULL.
			Assert.Equal(DBNull.Value, Column("Master_Printer", "CreateBy", rec.Id));
			rec.ExecCommand.Delete(Db.Con);
		}

		[Fact]
		public void LoadingAMissingKeyLeavesTheRecordAsItWas()
		{
			Master_VINNO rec = new Master_VINNO { Id = "kept", PrintCount = 4 };
			// A fresh GUID matches no row.
			rec.ExecCommand.Load(Db.Con, Db.NewId());
			Assert.Equal("kept", rec.Id);
			Assert.Equal(4, rec.PrintCount);
			// Edit flags raised by the initializer survive the failed load, while flags for fields
			// never set stay false.
			Assert.True(rec.EditId && rec.EditPrintCount);
			Assert.False(rec.EditStatus);

			// Loading a missing key through the constructor gives a null Id and a false EditId.
			Master_VINNO missing = new Master_VINNO(Db.Con, Db.NewId());
			Assert.Null(missing.Id);
			Assert.False(missing.EditId);
		}

		[Fact]
		public void PropertySetToNullIsStoredAsNull()
		{
			// Brand is set to null explicitly, and Column must read DBNull for it.
			EcoSticker rec = new EcoSticker { Id = Db.NewId(), Brand = null, Model = "Yaris" };
			rec.ExecCommand.Insert(Db.Con);
			Assert.Equal(DBNull.Value, Column("EcoSticker", "Brand", rec.Id));
			Assert.Equal("Yaris", Column("EcoSticker", "Model", rec.Id));
			rec.ExecCommand.Delete(Db.Con);
		}

		[Fact]
		public void XmlRoundTripKeepsValuesAndRaisesEditFlags()
		{
			Sys_Config rec = new Sys_Config { Id = "C1", Value = "30", Description = "Session minutes", IsSystem = true };
			XmlSerializer xs = new XmlSerializer(typeof(Sys_Config));
			StringWriter xml = new StringWriter();
			xs.Serialize(xml, rec);

			Assert.Equal(XName.Get("Sys_Config", "http://www.orm-schema.example"), XDocument.Parse(xml.ToString()).Root.Name);
			Sys_Config back = (Sys_Config)xs.Deserialize(new StringReader(xml.ToString()));
			Db.SameFields(rec, back);
			// Deserialization goes through the property setters, so every Edit flag is raised, and
			// ExecCommand exists afterwards.
			Assert.True(back.EditId && back.EditValue && back.EditDescription && back.EditIsSystem);
			Assert.NotNull(back.ExecCommand);
		}

		[Fact]
		public void DatabaseErrorReachesTheCallerAsTheDriversException()
		{
			Master_VC rec = new Master_VC { Id = Db.NewId(), VCNO = "VC-001" };
			rec.ExecCommand.Insert(Db.Con);
			// Inserting the same Id twice must fail in the database, and the failure must reach
			// the caller as MySqlException without being wrapped.
			Assert.Throws<MySqlException>(() => rec.ExecCommand.Insert(Db.Con));
			rec.ExecCommand.Delete(Db.Con);
		}

		private static object Column(string table, string column, string id)
		{
			ParameterCollection pc = new ParameterCollection();
			pc.AddWithValue("@Id", id);
			// Table and column names cannot be bound as parameters, so they go into the text, and
			// only the key is bound under @Id.
			DataTable dt = Db.Con.ExecuteQuery("SELECT " + column + " FROM " + table + " WHERE Id=@Id", pc);
			// Rows[0] expects the row to exist. A NULL column comes back as DBNull.Value, which is
			// what the asserts compare against.
			return dt.Rows[0][column];
		}
	}
}
