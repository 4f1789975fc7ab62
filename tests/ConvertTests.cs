/*
 * Checks how values become SQL literals. The first test builds INSERT text with CommandInsert and
 * runs it with an empty parameter list. It then reloads each row by key and compares every
 * property, covering quotes, backslashes, newlines, a negative int, a bool and null fields. The
 * second test calls ToDataTypeSQL directly. Both tests swap CurrentCulture and restore it in
 * finally, so later tests keep their culture.
 */
using System.Globalization;
using ICON.Database;
using ICON.Provider;
using Xunit;

namespace ICON.Tests
{
	public class ConvertTests
	{
		[Fact]
		public void CommandInsertTextInsertsTheValuesAsSet()
		{
			CultureInfo culture = CultureInfo.CurrentCulture;
			// th-TH formats dates in the Thai Buddhist calendar, so the date text only round-trips
			// if it is parsed in the same culture that wrote it.
			CultureInfo.CurrentCulture = new CultureInfo("th-TH");
			try
			{
				// FileDescription is a backslash followed by a quote. Escaping turns it into three
				// backslashes and a quote, so the quote stays inside the literal. FileData holds a
				// real newline beside a literal backslash-n, and the two must stay distinct.
				Sys_FileAttach file = new Sys_FileAttach { ID = Db.NewId(), RefId = "R1", FileName = "it's C:\\temp\\a.txt", FileDescription = "\\'", FileData = "O'Reilly\n\\n", IsTemp = true, Status = "A", CreateBy = "admin", CreateDate = Db.Date1, ModifyBy = "editor", ModifyDate = Db.Date2 };
				Db.Con.ExecuteCommand(file.ExecCommand.CommandInsert(), new ParameterCollection());
				Db.SameFields(file, new Sys_FileAttach(Db.Con, file.ID));
				file.ExecCommand.Delete(Db.Con);

				// The negative PrintCount exercises the int branch with a sign.
				Master_VINNO vin = new Master_VINNO { Id = Db.NewId(), VINNO = "MR0FZ22G501234567", VCId = "VC-001", StickerRef = "STK-9", StorageMethod = "FILE", PrintCount = -12345, Status = "A" };
				Db.Con.ExecuteCommand(vin.ExecCommand.CommandInsert(), new ParameterCollection());
				Db.SameFields(vin, new Master_VINNO(Db.Con, vin.Id));
				vin.ExecCommand.Delete(Db.Con);

				// a property set to null goes in as NULL
				vin.StickerRef = null;
				Db.Con.ExecuteCommand(vin.ExecCommand.CommandInsert(), new ParameterCollection());
				Db.SameFields(vin, new Master_VINNO(Db.Con, vin.Id));
				vin.ExecCommand.Delete(Db.Con);

				// A null Status must reach the row as NULL, and the reload must find null.
				Master_VC vc = new Master_VC { Id = Db.NewId(), VCNO = "VC-001", Status = null, CreateDate = Db.Date1 };
				Db.Con.ExecuteCommand(vc.ExecCommand.CommandInsert(), new ParameterCollection());
				Db.SameFields(vc, new Master_VC(Db.Con, vc.Id));
				vc.ExecCommand.Delete(Db.Con);
			}
			finally
			{
				CultureInfo.CurrentCulture = culture;
			}
		}

		[Fact]
		public void ToDataTypeSQLRules()
		{
			// Backslashes are doubled before quotes are escaped. For it's C:\temp this gives it\'s
			// C:\\temp. In the other order, the backslash added before the quote would itself be
			// doubled, and the quote would end the literal.
			Assert.Equal("'it\\'s C:\\\\temp'", ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", "it's C:\\temp"));
			Assert.Equal("'a\\'b'", ICON.Utilities.Convert.ToDataTypeSQL("text", "a'b"));
			Assert.Equal("-42", ICON.Utilities.Convert.ToDataTypeSQL("int", "-42"));
			// bool.Parse takes the True and False text that bool.ToString gives, and the result
			// maps to 1 or 0.
			Assert.Equal("1", ICON.Utilities.Convert.ToDataTypeSQL("bit", "True"));
			Assert.Equal("0", ICON.Utilities.Convert.ToDataTypeSQL("bit", "False"));

			CultureInfo culture = CultureInfo.CurrentCulture;
			// de-DE writes the day before the month with dots, so the ISO output below only
			// appears if ToDataTypeSQL parses with the current culture.
			CultureInfo.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				Assert.Equal("'2026-01-02 03:04:05'", ICON.Utilities.Convert.ToDataTypeSQL("datetime", Db.Date1.ToString()));
				// The date type keeps only the day part of the same value.
				Assert.Equal("'2026-01-02'", ICON.Utilities.Convert.ToDataTypeSQL("date", Db.Date1.ToString()));
			}
			finally
			{
				CultureInfo.CurrentCulture = culture;
			}
		}
	}
}
