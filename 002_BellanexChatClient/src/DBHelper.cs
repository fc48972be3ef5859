/*
 * Extension methods on DbConnection that open the connection when it is not already Open, then run
 * a SQL string through a new command.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Bellanex.ChatClient
{
    static class DBHelper
    {
        public static object ExecuteScalar(this DbConnection conn, string cmdstr)
        {
            EnsureConnectionOpen(conn);
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = cmdstr;
                return cmd.ExecuteScalar();
            }
        }

        public static int Execute(this DbConnection conn, string cmdstr)
        {
            EnsureConnectionOpen(conn);
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = cmdstr;
                return cmd.ExecuteNonQuery();
            }
        }

        static void EnsureConnectionOpen(DbConnection conn)
        {
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
            }
        }

        /// <summary>
        /// Parameters are added only when the list is non-null. The caller owns the returned
        /// reader.
        /// </summary>
        public static DbDataReader ExecuteReader(this DbConnection conn, string cmdstr, IEnumerable<DbParameter> para = null)
        {
            EnsureConnectionOpen(conn);
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = cmdstr;
                if (para != null)
                {
                    foreach (var p in para)
                    {
                        cmd.Parameters.Add(p);
                    }
                }
                return cmd.ExecuteReader();
            }
        }

    }
}
