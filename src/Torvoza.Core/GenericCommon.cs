/*
 * Small DataTable helpers.
 */
using System.Data;

namespace Torvoza.Core
{
    public static class GenericCommon
    {
        public static bool IsHasRow(DataTable dt)
        {
            return dt != null && dt.Rows.Count > 0;
        }

        /// <summary>
        /// 把表放入一个新的 DataSet
        /// </summary>
        public static DataSet GetDataTableDataSet(DataTable dt)
        {
            DataSet ds = new DataSet();
            // Tables.Add throws if the table already belongs to another DataSet.
            ds.Tables.Add(dt);
            return ds;
        }
    }
}
