/*
 * Extension that treats a null table and a table with zero rows alike.
 */
using System.Data;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    static class DataTableExtensions
    {
        /// <summary>
        /// 表为空或没有行
        /// </summary>
        public static bool IsNullOrEmpty(this DataTable dt)
        {
            // Null short-circuits, so Rows is never read on null.
            return dt == null || dt.Rows.Count == 0;
        }
    }
}
