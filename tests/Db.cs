using System;
using System.Reflection;
using ICON.Provider;
using Xunit;

namespace ICON.Tests
{
	/// <summary>
	/// The database that db/start made, or the one that ICON_CONNECTION names.
	/// </summary>
	public static class Db
	{
		public static readonly Connection Con = new Connection(Environment.GetEnvironmentVariable("ICON_CONNECTION") ?? "Server=localhost;Database=icon;User ID=icon;Password=icon");

		public static readonly DateTime Date1 = new DateTime(2026, 1, 2, 3, 4, 5);
		public static readonly DateTime Date2 = new DateTime(2026, 6, 7, 8, 9, 10);

		public static string NewId()
		{
			return Guid.NewGuid().ToString("N");
		}

		/// <summary>
		/// Inserts rec and finds every field on load; updates the row through a record that holds
		/// only its key and finds it unchanged; updates it through a record that holds only its key
		/// and one changed field, and finds that change with the other columns as stored; deletes
		/// it and finds the row gone.
		/// </summary>
		public static void InsertLoadUpdateDelete<T>(T rec, Func<T> load, Func<T> keyOnly, Action<T> change) where T : new()
		{
			((dynamic)rec).ExecCommand.Insert(Con);
			SameFields(rec, load());
			((dynamic)keyOnly()).ExecCommand.Update(Con);
			SameFields(rec, load());

			T changed = keyOnly();
			change(changed);
			((dynamic)changed).ExecCommand.Update(Con);
			change(rec);
			SameFields(rec, load());

			((dynamic)rec).ExecCommand.Delete(Con);
			SameFields(new T(), load());
		}

		/// <summary>
		/// Compares every public property of two records of the same type.
		/// </summary>
		public static void SameFields(object expected, object actual)
		{
			foreach (PropertyInfo p in expected.GetType().GetProperties())
			{
				Assert.True(Equals(p.GetValue(expected), p.GetValue(actual)), p.Name + ": " + p.GetValue(expected) + " <> " + p.GetValue(actual));
			}
		}
	}
}
