using System.Data;
using MySqlConnector;

namespace ICON.Provider
{
	/// <summary>
	/// Runs the records' SQL on MariaDB; each call opens its own connection and closes it again.
	/// A database error reaches the caller as the driver's MySqlException.
	/// </summary>
	public class Connection
	{
		private string ConnectionString;

		public Connection(string connectionString)
		{
			this.ConnectionString = connectionString;
		}

		/// <summary>
		/// Returns every row of the query with its columns.
		/// </summary>
		public DataTable ExecuteQuery(string sql, ParameterCollection parameters)
		{
			DataTable dt = new DataTable();
			using (MySqlConnection con = new MySqlConnection(ConnectionString))
			using (MySqlCommand cmd = CreateCommand(con, sql, parameters))
			using (MySqlDataAdapter da = new MySqlDataAdapter(cmd))
			{
				da.Fill(dt);
			}
			return dt;
		}

		public void ExecuteCommand(string sql, ParameterCollection parameters)
		{
			using (MySqlConnection con = new MySqlConnection(ConnectionString))
			using (MySqlCommand cmd = CreateCommand(con, sql, parameters))
			{
				con.Open();
				cmd.ExecuteNonQuery();
			}
		}

		private static MySqlCommand CreateCommand(MySqlConnection con, string sql, ParameterCollection parameters)
		{
			MySqlCommand cmd = new MySqlCommand(sql, con);
			foreach (MySqlParameter p in parameters.Items)
			{
				cmd.Parameters.Add(p);
			}
			return cmd;
		}
	}
}
