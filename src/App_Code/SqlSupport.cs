using System;
using Mono.Data.Sqlite;

/// <summary>
/// Runs the report queries on the connection string's SQLite database (SQL Server is not used here).
/// </summary>
public static class SqlSupport
{
  public static object ExecuteScalar(string sql, string connectionString, string[] paramNames, object[] paramValues)
  {
    using (SqliteConnection connection = new SqliteConnection(connectionString))
    using (SqliteCommand command = new SqliteCommand(sql, connection))
    {
      // paramNames and paramValues pair by index; names are passed without '@', which is added
      // here.
      for (int i = 0; i < paramNames.Length; i++)
      {
        command.Parameters.AddWithValue("@" + paramNames[i], paramValues[i]);
      }

      connection.Open();
      return command.ExecuteScalar();
    }
  }
}
