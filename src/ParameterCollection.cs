using System;
using System.Collections.Generic;
using MySqlConnector;

namespace ICON.Provider
{
	/// <summary>
	/// The parameters of one statement, each bound by Connection under its @name.
	/// </summary>
	public class ParameterCollection : IDisposable
	{
		internal readonly List<MySqlParameter> Items = new List<MySqlParameter>();

		/// <summary>
		/// A null value is sent as NULL.
		/// </summary>
		public void AddWithValue(string name, object value)
		{
			Items.Add(new MySqlParameter(name, value ?? DBNull.Value));
		}

		public void Dispose()
		{
			Items.Clear();
		}
	}
}
