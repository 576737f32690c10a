/*
 * Wraps SQLite access for the data layer, with DbPath, set by Open, building the connection string
 * that every call uses. Open therefore has to run before anything else. Each one-shot helper opens
 * its own connection, binds values by position as @p0, @p1, ..., runs one command and disposes the
 * connection. DbTran instead keeps one connection and transaction open across several statements,
 * which callers finish with Commit and then dispose.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using Mono.Data.Sqlite;

namespace JalviZo.Common
{
	/// <summary>
	/// 数据库访问 (SQLite). Values are passed as parameters @p0, @p1, ...
	/// </summary>
	public static class DbHelperSQL
	{
		public static string DbPath;

		static string ConnectionString { get { return "Data Source=" + DbPath + ";Version=3;"; } }

		/// <summary>
		/// Opens the database file, creating it with the schema when it is new.
		/// </summary>
		public static void Open(string path)
		{
			DbPath = path;
			// An existing non-empty file is kept as it is, while a missing or zero-length one is
			// (re)created and given the schema.
			if (File.Exists(path) && new FileInfo(path).Length > 0) return;
			string dir = Path.GetDirectoryName(Path.GetFullPath(path));
			Directory.CreateDirectory(dir);
			SqliteConnection.CreateFile(path);
			// The schema script is an embedded resource; if it is absent the stream is null and
			// StreamReader throws.
			using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream("JalviZo.schema.sql"))
			using (StreamReader r = new StreamReader(s))
			{
				ExecuteSql(r.ReadToEnd());
			}
		}

		/// <summary>
		/// Puts WHERE before a where-fragment that does not already start with it.
		/// </summary>
		public static string Where(string strWhere)
		{
			// Example: "ID>3" gives " WHERE ID>3", "where ID>3" gives " where ID>3", and null or
			// blank gives "". The leading space lets the result be appended right after a table
			// name.
			if (string.IsNullOrEmpty(strWhere) || strWhere.Trim() == "") return "";
			string where = strWhere.Trim();
			if (where.StartsWith("where ", StringComparison.OrdinalIgnoreCase)) return " " + where;
			return " WHERE " + where;
		}

		internal static SqliteCommand Command(SqliteConnection conn, string sql, object[] values)
		{
			SqliteCommand cmd = new SqliteCommand(sql, conn);
			for (int i = 0; values != null && i < values.Length; i++)
			{
				// Values bind by position to @p0, @p1, ..., and a null value is sent as DBNull so
				// the SQL sees NULL.
				cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
			}
			return cmd;
		}

		static SqliteConnection Connect()
		{
			SqliteConnection conn = new SqliteConnection(ConnectionString);
			conn.Open();
			return conn;
		}

		public static int ExecuteSql(string sql, params object[] values)
		{
			using (SqliteConnection conn = Connect())
			using (SqliteCommand cmd = Command(conn, sql, values))
			{
				return cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Runs an INSERT and returns the new row's ID.
		/// </summary>
		public static int ExecuteInsert(string sql, params object[] values)
		{
			using (SqliteConnection conn = Connect())
			using (SqliteCommand cmd = Command(conn, sql + ";SELECT last_insert_rowid();", values))
			{
				return Convert.ToInt32(cmd.ExecuteScalar());
			}
		}

		public static object GetSingle(string sql, params object[] values)
		{
			using (SqliteConnection conn = Connect())
			using (SqliteCommand cmd = Command(conn, sql, values))
			{
				object value = cmd.ExecuteScalar();
				return (value == null || value == DBNull.Value) ? null : value;
			}
		}

		public static bool Exists(string sql, params object[] values)
		{
			object count = GetSingle(sql, values);
			// Any non-zero scalar, such as a COUNT above 0, is true; NULL or no row is false.
			return count != null && Convert.ToInt64(count) != 0;
		}

		public static DataSet Query(string sql, params object[] values)
		{
			using (SqliteConnection conn = Connect())
			using (SqliteCommand cmd = Command(conn, sql, values))
			using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
			{
				DataSet ds = new DataSet();
				// The result table is named "ds", and callers read it as Tables[0].
				da.Fill(ds, "ds");
				return ds;
			}
		}

		public static DbTran BeginTran()
		{
			// The returned DbTran owns this open connection and closes it when disposed.
			return new DbTran(Connect());
		}
	}

	/// <summary>
	/// Several statements in one transaction; rolled back unless Commit is called.
	/// </summary>
	public class DbTran : IDisposable
	{
		readonly SqliteConnection conn;
		readonly SqliteTransaction tran;

		internal DbTran(SqliteConnection conn)
		{
			this.conn = conn;
			tran = conn.BeginTransaction();
		}

		public int Execute(string sql, params object[] values)
		{
			using (SqliteCommand cmd = DbHelperSQL.Command(conn, sql, values))
			{
				// Every command on this connection is enlisted in the open transaction before it
				// runs.
				cmd.Transaction = tran;
				return cmd.ExecuteNonQuery();
			}
		}

		public int Insert(string sql, params object[] values)
		{
			using (SqliteCommand cmd = DbHelperSQL.Command(conn, sql + ";SELECT last_insert_rowid();", values))
			{
				cmd.Transaction = tran;
				return Convert.ToInt32(cmd.ExecuteScalar());
			}
		}

		public DataSet Query(string sql, params object[] values)
		{
			using (SqliteCommand cmd = DbHelperSQL.Command(conn, sql, values))
			using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
			{
				cmd.Transaction = tran;
				DataSet ds = new DataSet();
				da.Fill(ds, "ds");
				return ds;
			}
		}

		public void Commit()
		{
			tran.Commit();
		}

		public void Dispose()
		{
			tran.Dispose();
			conn.Dispose();
		}
	}
}
