/*
 * Each method runs one read-only SQL statement through clsDbHelper and returns its table or value;
 * there is no shared state, and the dictionary and parameter queries rely on PostgreSQL's
 * recursive CTE, ANY and boolean ordering.
 */
using System;
using System.Data;
using System.Security.Principal;

namespace jalmeBex.Ehr.InfectionDiseases.Svc
{
    /// <summary>公用查询：在职人员、字典、系统参数。成功返回 1，出错记日志返回 -1。</summary>
    public class clsCommonQuery : jalmeBex.Ehr.Base.Gui.Inf_clsCommonQuery
    {
        /// <summary>所有在职人员：empid_chr、lastname_vchr、deptid_chr</summary>
        public long m_lngGetAllEmp(IPrincipal p_objPrincipal, string p_strHospitalId, out DataTable p_dtbResult)
        {
            p_dtbResult = null;
            try
            {
                p_dtbResult = clsDbHelper.m_dtQuery("SELECT empid_chr, lastname_vchr, deptid_chr FROM bse_employee WHERE status_int = 1 ORDER BY empid_chr");
                return 1;
            }
            catch (Exception ex) { new jalmeBex.Pub.Utility.clsLogText().LogError(ex); return -1; }
        }

        /// <summary>
        /// 所给种类(根节点序号)及其下全部层级：dictseqid_chr、dictkind_chr(父序号)、dictname_vchr、standardcode_vchr。
        /// 职业(135)行不再向下展开：农民的序号 12 与传染病根同号。
        /// </summary>
        public long m_lngGetDictInfo(IPrincipal p_objPrincipal, int[] p_intDictKindArr, string p_strHospitalId, out DataTable p_dtbResult)
        {
            p_dtbResult = null;
            try
            {
                // Starts from root rows (dictkind_chr 0) whose sequence numbers are in the array,
                // then repeatedly adds rows whose parent is already found, down to at most 10
                // levels below the root. A null array becomes an empty one, which matches no roots
                // and yields an empty table. DISTINCT drops a node reached at more than one level.
                p_dtbResult = clsDbHelper.m_dtQuery(
                    @"WITH RECURSIVE t AS (
                        SELECT dictseqid_chr, dictkind_chr, dictname_vchr, standardcode_vchr, 0 AS lvl FROM bse_dict
                        WHERE dictkind_chr = 0 AND dictseqid_chr = ANY(@k)
                        UNION
                        SELECT d.dictseqid_chr, d.dictkind_chr, d.dictname_vchr, d.standardcode_vchr, t.lvl + 1 FROM bse_dict d
                        JOIN t ON d.dictkind_chr = t.dictseqid_chr AND t.dictkind_chr <> 135 AND t.lvl < 10)
                      SELECT DISTINCT dictseqid_chr, dictkind_chr, dictname_vchr, standardcode_vchr FROM t ORDER BY dictkind_chr, dictseqid_chr",
                    "k", p_intDictKindArr ?? new int[0]);
                return 1;
            }
            catch (Exception ex) { new jalmeBex.Pub.Utility.clsLogText().LogError(ex); return -1; }
        }

        /// <summary>系统参数：本院的值优先，其次所有医院('*')的值；未设置时为 "0"（关闭）</summary>
        public long m_lngGetSysParameter(string p_strParamCode, string p_strHospitalId, out string p_strValue)
        {
            // Stays "0" when no row matches either this hospital or '*'.
            p_strValue = "0";
            try
            {
                // Booleans sort false first, so the hospital's own row (hospitalid_chr = '*' is
                // false) comes before the '*' row, and LIMIT 1 keeps it. A null hospital ID
                // becomes "", so unless a row has an empty hospital ID, only the '*' value can
                // match.
                object obj = clsDbHelper.m_objScalar(
                    @"SELECT paramvalue_vchr FROM bse_sysparm WHERE paramcode_chr = @c AND hospitalid_chr IN (@h, '*')
                      ORDER BY hospitalid_chr = '*' LIMIT 1", "c", p_strParamCode, "h", p_strHospitalId ?? "");
                if (obj != null) p_strValue = obj.ToString();
                return 1;
            }
            catch (Exception ex) { new jalmeBex.Pub.Utility.clsLogText().LogError(ex); return -1; }
        }
    }
}
