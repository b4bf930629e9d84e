/*
 * Database helpers over the "MyTV" connection string from the application config. Each call opens
 * its own connection, and Read_MySQL hands its reader to the caller, who must close it.
 */
using MySql.Data.MySqlClient;
using System.Configuration;
using System.Data;

namespace MyTV
{
	public static class myFunctions
	{
		private static MySqlConnection Open_MySQL()
		{
			MySqlConnection con = new MySqlConnection(ConfigurationManager.ConnectionStrings["MyTV"].ConnectionString);
			con.Open();
			return con;
		}

		// Returns the open reader; closing it closes its connection.
		public static MySqlDataReader Read_MySQL(string query)
		{
			MySqlCommand cmd = new MySqlCommand(query, Open_MySQL());
			return cmd.ExecuteReader(CommandBehavior.CloseConnection);
		}

		// Stores a listed channel (allowed "1") in tvlist.
		public static void Add_Channel(string name, string url)
		{
			// The values travel as parameters rather than being spliced into the SQL, and the
			// using block closes the connection even if the insert throws.
			using (MySqlConnection con = Open_MySQL()) {
				MySqlCommand cmd = new MySqlCommand("INSERT INTO tvlist (name, url, allowed) VALUES (@name, @url, '1')", con);
				cmd.Parameters.AddWithValue("@name", name);
				cmd.Parameters.AddWithValue("@url", url);
				cmd.ExecuteNonQuery();
			}
		}
	}
}
