/*
 * Holds one test per record type. Each test fills every field, using a fresh GUID key, and hands
 * the record to Db.InsertLoadUpdateDelete with three lambdas: a load by key, a record holding only
 * the key, and a one-field change. The helper then checks four things. An insert reloads equal to
 * the record. An update through a key-only record changes nothing. An update carrying one changed
 * field changes only that field. After delete, a load equals a new record. Every test needs the
 * database behind Db.Con.
 */
using ICON.Database;
using Xunit;

namespace ICON.Tests
{
	public class RecordTests
	{
		[Fact]
		public void Master_User()
		{
			Master_User rec = new Master_User { Id = Db.NewId(), Username = "somchai", Password = "secret", Name = "Somchai", Tel = "021234567", Status = "A", CreateBy = "admin", CreateDate = Db.Date1, MidifyBy = "editor", ModifyDate = Db.Date2 };
			// The load lambda reads the database afresh on each call. The key-only lambda builds a
			// new record on each call because the helper calls it twice and changes the second
			// copy. The helper applies the change both to that copy and to rec, so the expected
			// values follow the update.
			Db.InsertLoadUpdateDelete(rec, () => new Master_User(Db.Con, rec.Id), () => new Master_User { Id = rec.Id }, r => r.Name = "Somchai Jaidee");
		}

		[Fact]
		public void Master_Role()
		{
			Master_Role rec = new Master_Role { Id = Db.NewId(), Code = "ADM", Name = "Administrator", Status = "A", CreateBy = "admin", CreateDate = Db.Date1, ModifyBy = "editor", ModifyDate = "2026-06-07" };
			Db.InsertLoadUpdateDelete(rec, () => new Master_Role(Db.Con, rec.Id), () => new Master_Role { Id = rec.Id }, r => r.Code = "OPS");
		}

		[Fact]
		public void Mapping_RoleUser()
		{
			// The composite key is two fresh GUIDs. The steps follow the helper by hand, without a
			// one-field change.
			Mapping_RoleUser rec = new Mapping_RoleUser { RoleId = Db.NewId(), UserId = Db.NewId() };
			rec.ExecCommand.Insert(Db.Con);
			Db.SameFields(rec, new Mapping_RoleUser(Db.Con, rec.RoleId, rec.UserId));
			// An update through a freshly loaded record must leave the row as it was.
			new Mapping_RoleUser(Db.Con, rec.RoleId, rec.UserId).ExecCommand.Update(Db.Con);
			Db.SameFields(rec, new Mapping_RoleUser(Db.Con, rec.RoleId, rec.UserId));
			rec.ExecCommand.Delete(Db.Con);
			// After the delete, a load by the same pair finds no row and leaves EditRoleId false.
			// This is how the test detects that the row is gone.
			Assert.False(new Mapping_RoleUser(Db.Con, rec.RoleId, rec.UserId).EditRoleId);
		}

		[Fact]
		public void Master_Printer()
		{
			Master_Printer rec = new Master_Printer { Id = Db.NewId(), Name = "Zebra 1", Status = "A", CreateBy = "admin", CreateDate = Db.Date1, ModifyBy = "editor", ModifyDate = Db.Date2 };
			// The change here hits a datetime column, moving ModifyDate to the other test date.
			Db.InsertLoadUpdateDelete(rec, () => new Master_Printer(Db.Con, rec.Id), () => new Master_Printer { Id = rec.Id }, r => r.ModifyDate = Db.Date1);
		}

		[Fact]
		public void Log_Print()
		{
			Log_Print rec = new Log_Print { Id = Db.NewId(), VINNo = "MR2TE97L006707916", PrinterName = "Zebra 1", PrintBy = "operator", PrintDate = Db.Date1, Remark = "reprint" };
			Db.InsertLoadUpdateDelete(rec, () => new Log_Print(Db.Con, rec.Id), () => new Log_Print { Id = rec.Id }, r => r.Remark = "second copy");
		}

		[Fact]
		public void Master_VC()
		{
			Master_VC rec = new Master_VC { Id = Db.NewId(), VCNO = "VC-001", Status = "A", CreateDate = Db.Date1 };
			Db.InsertLoadUpdateDelete(rec, () => new Master_VC(Db.Con, rec.Id), () => new Master_VC { Id = rec.Id }, r => r.Status = "C");
		}

		[Fact]
		public void Master_VINNO()
		{
			Master_VINNO rec = new Master_VINNO { Id = Db.NewId(), VINNO = "MR2TE97L006707916", VCId = "VC-001", StickerRef = "STK-9", StorageMethod = "FILE", PrintCount = 2, Status = "A" };
			// Changes an int column, 2 to 3.
			Db.InsertLoadUpdateDelete(rec, () => new Master_VINNO(Db.Con, rec.Id), () => new Master_VINNO { Id = rec.Id }, r => r.PrintCount = 3);
		}

		[Fact]
		public void Sys_Config()
		{
			Sys_Config rec = new Sys_Config { Id = Db.NewId(), Value = "30", Description = "Session minutes", IsSystem = true };
			// Changes a bit column, true to false, so the update must write 0.
			Db.InsertLoadUpdateDelete(rec, () => new Sys_Config(Db.Con, rec.Id), () => new Sys_Config { Id = rec.Id }, r => r.IsSystem = false);
		}

		[Fact]
		public void Sys_FileAttach()
		{
			// FileData is 100,000 characters long, so the round trip covers a long text value.
			Sys_FileAttach rec = new Sys_FileAttach { ID = Db.NewId(), RefId = "R1", FileName = "sticker.pdf", FileDescription = "Sticker", FileData = new string('x', 100000), IsTemp = true, Status = "A", CreateBy = "admin", CreateDate = Db.Date1, ModifyBy = "editor", ModifyDate = Db.Date2 };
			Db.InsertLoadUpdateDelete(rec, () => new Sys_FileAttach(Db.Con, rec.ID), () => new Sys_FileAttach { ID = rec.ID }, r => r.FileName = "sticker-2.pdf");
		}

		[Fact]
		public void EcoSticker()
		{
			EcoSticker rec = new EcoSticker { Id = Db.NewId(), VINNO = "MR2TE97L006707916", VCId = "VC-001", CarId = "C1", Brand = "Toyota", Model = "Yaris", Grade = "A", CompanyInfo = "Company", Privatekey = "key", Img_Picture = "car.png", Img_Thumnail = "car-small.png", Stk_Picture = "stk.png", Stk_Pdf = "stk.pdf", Status = "A", CreateBy = "admin", CreateDate = Db.Date1, ModifyBy = "editor", ModifyDate = Db.Date2 };
			Db.InsertLoadUpdateDelete(rec, () => new EcoSticker(Db.Con, rec.Id), () => new EcoSticker { Id = rec.Id }, r => r.Grade = "B");
		}
	}
}
