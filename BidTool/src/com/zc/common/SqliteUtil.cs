/*
 * Wraps one SQLite connection. Open obtains it from DaoUtil, ExecuteNonQuery runs parameterised
 * statements on it, and Close closes it. Open must come before ExecuteNonQuery; Close before Open
 * does nothing, because a null connection is skipped.
 */
using System.Data.SQLite;

namespace com.zc.common
{
    class SqliteUtil
    {
        private SQLiteConnection conn;

        public static SQLiteConnection getConnection()
        {
            return (SQLiteConnection)DaoUtil.GetConnection();
        }

        public static void closeConnection(SQLiteConnection conn)
        {
            if (conn != null)
            {
                conn.Close();
            }
        }

        public void Open()
        {
            conn = getConnection();
        }

        /// <summary>
        /// Returns the count that ExecuteNonQuery reports for the statement.
        /// </summary>
        public int ExecuteNonQuery(string sql, SQLiteParameter[] ps)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql, conn);
            cmd.Parameters.AddRange(ps);
            return cmd.ExecuteNonQuery();
        }

        public void Close()
        {
            closeConnection(conn);
        }
    }
}
