/*
 * Opens database connections from configuration and runs simple lookups by key.
 */
using System.Configuration;
using System.Data;
using Npgsql;

namespace Torvoza.Fgs.Agent
{
    public static class Generic
    {
        /// <summary>
        /// 打开配置 Torvoza 所指的数据库连接
        /// </summary>
        internal static NpgsqlConnection Open()
        {
            // The caller owns the open connection and must dispose it.
            NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Torvoza"].ConnectionString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// 取表中键值等于 id 的行
        /// </summary>
        public static DataTable SelectTableDataByID(string table, string columns, string keyColumn, object id)
        {
            using (NpgsqlConnection conn = Open())
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter("SELECT " + columns + " FROM " + table + " WHERE " + keyColumn + " = @id", conn))
            {
                da.SelectCommand.Parameters.AddWithValue("id", id);
                DataTable dt = new DataTable(table);
                // If nothing matches, the table is empty, and it is named after the table
                // argument.
                da.Fill(dt);
                return dt;
            }
        }
    }
}
