/*
 * Reads and edits the dictionary tree in bse_dict, where each row points to its parent through
 * dictkind_chr. Listing methods return VOs built by m_objToArray or a raw DataTable. The edit
 * methods locate a row by sequence number through c_strSeqMatch, so a number shared by a career
 * row (kind 135) and another row resolves to the non-career one. Recursive queries never descend
 * below a kind-135 row, and all failures go through m_lngError.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Principal;
using jalmeBex.CommunitySystemVO;

namespace jalmeBex.Ehr.InfectionDiseases.Svc
{
    /// <summary>
    /// 社区(中心)与国标字典服务（bse_dict：dicttype_int 0 中心、1 国标；dictkind_chr 为父序号，根为 0）。
    /// 成功返回 1，出错记日志返回 -1。
    /// </summary>
    public class clsCommunityDictSVC : CommunitySystem_DictServer_IWcf.Inf_clsCommunityDictSVC
    {
        /// <summary>按序号定位一行；序号 12 既是传染病根又是职业“农民”时取非职业行</summary>
        private const string c_strSeqMatch =
            "dictseqid_chr = @seq AND (dictkind_chr <> 135 OR NOT EXISTS (SELECT 1 FROM bse_dict x WHERE x.dictseqid_chr = @seq AND x.dictkind_chr <> 135))";

        /// <summary>
        /// Logs the exception and returns the -1 error code, so each catch stays one line.
        /// </summary>
        private static long m_lngError(Exception ex)
        {
            new jalmeBex.Pub.Utility.clsLogText().LogError(ex);
            return -1;
        }

        /// <summary>
        /// Requires the four columns dictseqid_chr, dictkind_chr, dictname_vchr and dictcode_vchr.
        /// The first two are converted to int and throw if non-numeric, and a NULL name or code
        /// becomes an empty string through DBNull.ToString().
        /// </summary>
        private static clsCommunityDict_VO[] m_objToArray(DataTable dt)
        {
            List<clsCommunityDict_VO> lst = new List<clsCommunityDict_VO>();
            foreach (DataRow dr in dt.Rows)
            {
                clsCommunityDict_VO vo = new clsCommunityDict_VO();
                vo.m_intCommunityDictSeq = Convert.ToInt32(dr["dictseqid_chr"]);
                vo.m_intCommunityDictKind = Convert.ToInt32(dr["dictkind_chr"]);
                vo.m_strCommunityDictName = dr["dictname_vchr"].ToString();
                vo.m_strCommunityDictCode = dr["dictcode_vchr"].ToString();
                lst.Add(vo);
            }
            return lst.ToArray();
        }

        /// <summary>
        /// Lists only root rows (dictkind_chr 0) of the given dicttype_int: 0 for the centre
        /// dictionary and 1 for the national one.
        /// </summary>
        private static long m_lngGetRoots(int p_intType, out clsCommunityDict_VO[] p_objRecordArr)
        {
            p_objRecordArr = null;
            try
            {
                p_objRecordArr = m_objToArray(clsDbHelper.m_dtQuery(
                    "SELECT dictseqid_chr, dictkind_chr, dictname_vchr, dictcode_vchr FROM bse_dict WHERE dictkind_chr = 0 AND dicttype_int = @t ORDER BY dictseqid_chr",
                    "t", p_intType));
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        public long m_lngGetCommunityDict_H(IPrincipal p_objPrincipal, out clsCommunityDict_VO[] p_objRecordArr, string p_strHospitalId)
        {
            return m_lngGetRoots(0, out p_objRecordArr);
        }

        public long m_lngGetGBDict(IPrincipal p_objPrincipal, out clsCommunityDict_VO[] p_objRecordArr, string p_strHospitalId)
        {
            return m_lngGetRoots(1, out p_objRecordArr);
        }

        /// <summary>某种类下的全部层级（不含种类本身），父在子前</summary>
        public long m_lngGetSelectKindDict(IPrincipal p_objPrincipal, int p_intKind, out clsCommunityDict_VO[] p_objRecordArr, string p_strHospitalId)
        {
            p_objRecordArr = null;
            try
            {
                // Seeds with the direct children of p_intKind at level 1 and descends to at most
                // level 10; min(lvl) keeps each node once, at its shallowest level. For p_intKind
                // 135 the seed rows are the careers themselves, and the join refuses to descend
                // from them, so only the flat career list comes back.
                p_objRecordArr = m_objToArray(clsDbHelper.m_dtQuery(
                    @"WITH RECURSIVE t AS (
                        SELECT dictseqid_chr, dictkind_chr, dictname_vchr, dictcode_vchr, 1 AS lvl FROM bse_dict WHERE dictkind_chr = @k
                        UNION
                        SELECT d.dictseqid_chr, d.dictkind_chr, d.dictname_vchr, d.dictcode_vchr, t.lvl + 1 FROM bse_dict d
                        JOIN t ON d.dictkind_chr = t.dictseqid_chr AND t.dictkind_chr <> 135 AND t.lvl < 10)
                      SELECT dictseqid_chr, dictkind_chr, dictname_vchr, dictcode_vchr, min(lvl) AS lvl FROM t
                      GROUP BY dictseqid_chr, dictkind_chr, dictname_vchr, dictcode_vchr ORDER BY lvl, dictseqid_chr",
                    "k", p_intKind));
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        /// <summary>新增一条（父为 m_intCommunityDictKind，沿用父节点的字典类别），返回新序号</summary>
        public long m_lngSaveDict(IPrincipal p_objPrincipal, clsCommunityDict_VO p_objRecord, out int p_intSeqId, string p_strHospitalId)
        {
            p_intSeqId = 0;
            try
            {
                // Takes the new number from seq_dict and copies dicttype_int from the parent row,
                // ignoring a kind-135 row with the same number. If no such parent row exists,
                // COALESCE gives type 0. A null name is stored as an empty string.
                p_intSeqId = Convert.ToInt32(clsDbHelper.m_objScalar(
                    @"INSERT INTO bse_dict (dictseqid_chr, dictkind_chr, dictname_vchr, dictcode_vchr, dicttype_int)
                      VALUES (nextval('seq_dict'), @k, @n, @c,
                              COALESCE((SELECT max(dicttype_int) FROM bse_dict WHERE dictseqid_chr = @k AND dictkind_chr <> 135), 0))
                      RETURNING dictseqid_chr",
                    "k", p_objRecord.m_intCommunityDictKind, "n", p_objRecord.m_strCommunityDictName ?? "", "c", p_objRecord.m_strCommunityDictCode));
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        public long m_lngUpdateDict(IPrincipal p_objPrincipal, clsCommunityDict_VO p_objRecord, string p_strHospitalId)
        {
            try
            {
                // A null code keeps the stored one through COALESCE, while an empty string
                // overwrites it. The return is 1 even when c_strSeqMatch finds no row, since the
                // affected count is not checked.
                clsDbHelper.m_intExec("UPDATE bse_dict SET dictname_vchr = @n, dictcode_vchr = COALESCE(@c, dictcode_vchr) WHERE " + c_strSeqMatch,
                    "n", p_objRecord.m_strCommunityDictName ?? "", "c", p_objRecord.m_strCommunityDictCode, "seq", p_objRecord.m_intCommunityDictSeq);
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        /// <summary>删除一条及其下级</summary>
        public long m_lngDelDict(IPrincipal p_objPrincipal, int p_intDictSeqId)
        {
            try
            {
                // Collects the matched row and every descendant, again not descending from career
                // rows, then deletes by the (dictseqid_chr, dictkind_chr) pair. Deleting root 12
                // therefore removes its subtree but leaves the career row that shares number 12.
                clsDbHelper.m_intExec(
                    @"WITH RECURSIVE t AS (
                        SELECT dictseqid_chr, dictkind_chr FROM bse_dict WHERE " + c_strSeqMatch + @"
                        UNION
                        SELECT d.dictseqid_chr, d.dictkind_chr FROM bse_dict d JOIN t ON d.dictkind_chr = t.dictseqid_chr AND t.dictkind_chr <> 135)
                      DELETE FROM bse_dict b USING t WHERE b.dictseqid_chr = t.dictseqid_chr AND b.dictkind_chr = t.dictkind_chr",
                    "seq", p_intDictSeqId);
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        /// <summary>中心字典全部节点（平表）</summary>
        public long m_lngGetCommunityDictNodes(IPrincipal p_objPrincipal, out DataTable p_dtCommunityDict)
        {
            p_dtCommunityDict = null;
            try
            {
                // Returned as a raw table whose extra code columns m_objToArray would not carry;
                // it includes centre rows (dicttype_int 0) at every level.
                p_dtCommunityDict = clsDbHelper.m_dtQuery(
                    @"SELECT dictseqid_chr, dictkind_chr, dictname_vchr, dictdefinecode_vchr, jxcode_chr, pycode_chr, wbcode_chr
                      FROM bse_dict WHERE dicttype_int = 0 ORDER BY dictkind_chr, dictseqid_chr");
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        public long m_lngAlterDictCode(IPrincipal p_objPrincipal, string p_strDictCode, int p_intDictSeqid)
        {
            try
            {
                // Unlike m_lngUpdateDict, this writes a null code as is; the same c_strSeqMatch
                // rule picks the row.
                clsDbHelper.m_intExec("UPDATE bse_dict SET dictcode_vchr = @c WHERE " + c_strSeqMatch, "c", p_strDictCode, "seq", p_intDictSeqid);
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }

        public long m_lngDictCodeIsExist(IPrincipal p_objPrincipal, string p_strDictCode, out bool p_blnExist)
        {
            p_blnExist = false;
            try
            {
                // Checks the code across every row of bse_dict, whatever its type or parent. A
                // null code is tested as "", and the (bool) cast relies on EXISTS returning a
                // boolean.
                p_blnExist = (bool)clsDbHelper.m_objScalar("SELECT EXISTS (SELECT 1 FROM bse_dict WHERE dictcode_vchr = @c)", "c", p_strDictCode ?? "");
                return 1;
            }
            catch (Exception ex) { return m_lngError(ex); }
        }
    }
}
