/*
 * Reads and replaces the customer blacklist and whitelist in PostgreSQL, keyed by customer ID and
 * joined to Customer for names.
 */
using System.Data;
using Npgsql;

namespace Torvoza.Fgs.Agent
{
    public static class CustomerWhiteBlack
    {
        //0 黑名单，1 白名单
        private static readonly string[] Lists = { "CustomerBlackList", "CustomerWhiteList" };

        /// <summary>
        /// 取黑名单与白名单（店铺编号、简称、名称）
        /// </summary>
        public static DataSet Find()
        {
            DataSet ds = new DataSet();
            using (NpgsqlConnection conn = Generic.Open())
            {
                foreach (string list in Lists)
                {
                    // Each list fills its own table, named after the list. The aliases are quoted
                    // so PostgreSQL keeps their mixed case instead of folding it to lowercase.
                    new NpgsqlDataAdapter("SELECT l.Customer_ID AS \"Customer_ID\", c.Abbrev AS \"Abbrev\", c.Customer_Na AS \"Customer_Na\" FROM " + list
                        + " l JOIN Customer c ON c.Customer_ID = l.Customer_ID ORDER BY l.Customer_ID", conn).Fill(ds, list);
                }
            }
            return ds;
        }

        /// <summary>
        /// 导入名单（覆盖）：ds 第一个表的店铺编号替换整张名单
        /// </summary>
        public static void Import(DataSet ds, int type)
        {
            using (NpgsqlConnection conn = Generic.Open())
            using (NpgsqlTransaction tran = conn.BeginTransaction())
            {
                // The delete and the inserts share one transaction, so an error before Commit
                // leaves the old list in place. An empty first table empties the list. A type
                // other than 0 or 1 throws before any change is made.
                new NpgsqlCommand("DELETE FROM " + Lists[type], conn, tran).ExecuteNonQuery();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO " + Lists[type] + " (Customer_ID) VALUES (@id)", conn, tran);
                    cmd.Parameters.AddWithValue("id", row["Customer_ID"]);
                    cmd.ExecuteNonQuery();
                }
                tran.Commit();
            }
        }
    }
}
