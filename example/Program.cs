/*
 * Runs the record API end to end against a live database: it inserts a role, a user and a mapping
 * row that links them, reads each back by key, renames the user, prints the generated INSERT text
 * and deletes the three rows. One Connection is shared by every call. The deletes run in the
 * reverse of the insert order, with the mapping row first.
 */
using System;
using ICON.Database;
using ICON.Provider;

namespace ICON.Example
{
	/// <summary>
	/// Links a new role to a new user, reads them back, renames the user and removes all three rows.
	/// The database is the one named by ICON_CONNECTION, else the one that db/start made.
	/// </summary>
	public class Program
	{
		public static void Main()
		{
			Connection con = new Connection(Environment.GetEnvironmentVariable("ICON_CONNECTION") ?? "Server=localhost;Database=icon;User ID=icon;Password=icon");
			// Fourteen digits from year to second give both keys the same suffix, so two runs
			// within one second produce the same role and user keys.
			string id = DateTime.Now.ToString("yyyyMMddHHmmss");

			Master_Role role = new Master_Role();
			role.Id = "R" + id;
			role.Code = "ADMIN";
			role.Name = "Administrator";
			role.Status = "A";
			role.CreateBy = "example";
			role.CreateDate = DateTime.Now;
			role.ExecCommand.Insert(con);

			Master_User user = new Master_User();
			user.Id = "U" + id;
			user.Username = "somchai";
			user.Password = "secret";
			user.Name = "Somchai";
			user.Tel = "021234567";
			user.Status = "A";
			user.CreateBy = "example";
			user.CreateDate = DateTime.Now;
			user.ExecCommand.Insert(con);

			Mapping_RoleUser link = new Mapping_RoleUser();
			link.RoleId = role.Id;
			link.UserId = user.Id;
			link.ExecCommand.Insert(con);

			// Replaces the in-memory record with one read by key, so the printed values are what
			// the database stored, not what was set above.
			role = new Master_Role(con, role.Id);
			Console.WriteLine("Role: " + role.Id + " " + role.Code + " " + role.Name + " " + role.Status + " " + role.CreateDate);
			user = new Master_User(con, user.Id);
			Console.WriteLine("User: " + user.Id + " " + user.Username + " " + user.Name + " " + user.Tel + " " + user.Status + " " + user.CreateDate);
			link = new Mapping_RoleUser(con, link.RoleId, link.UserId);
			Console.WriteLine("Link: " + link.RoleId + " -> " + link.UserId);

			user.Name = "Somchai Jaidee";
			user.ExecCommand.Update(con);
			// Reloads after the update so the printed name is the stored one.
			user = new Master_User(con, user.Id);
			Console.WriteLine("User after update: " + user.Id + " " + user.Name);

			// Prints the INSERT text built from the user's current field values without running
			// it.
			Console.WriteLine(user.ExecCommand.CommandInsert());

			link.ExecCommand.Delete(con);
			user.ExecCommand.Delete(con);
			role.ExecCommand.Delete(con);
		}
	}
}
