/*
 * Declares the dictionary service contract that the form's controller calls. Every method takes
 * the caller's IPrincipal and returns a long, and results come back through out parameters: record
 * arrays, a DataTable, a new sequence id or an existence flag. The attribute names an assembly
 * file and a class.
 */
using System.Data;
using System.Security.Principal;

using jalmeBex.Base.ObjectGenerator;
using jalmeBex.CommunitySystemVO;

namespace CommunityModule_InfMenagementServer_IWcf
{
}

namespace CommunitySystem_DictServer_IWcf
{
    /// <summary>
    /// 社区字典与国标字典服务
    /// </summary>
    [ComImport("Ehr.InfectionDiseases.Svc.dll", "jalmeBex.Ehr.InfectionDiseases.Svc.clsCommunityDictSVC")]
    public interface Inf_clsCommunityDictSVC
    {
        long m_lngGetCommunityDict_H(IPrincipal p_objPrincipal, out clsCommunityDict_VO[] p_objRecordArr, string p_strHospitalId);

        long m_lngGetSelectKindDict(IPrincipal p_objPrincipal, int p_intKind, out clsCommunityDict_VO[] p_objRecordArr, string p_strHospitalId);

        long m_lngGetGBDict(IPrincipal p_objPrincipal, out clsCommunityDict_VO[] p_objRecordArr, string p_strHospitalId);

        /// <summary>
        /// p_intSeqId receives the sequence id of the saved record.
        /// </summary>
        long m_lngSaveDict(IPrincipal p_objPrincipal, clsCommunityDict_VO p_objRecord, out int p_intSeqId, string p_strHospitalId);

        long m_lngUpdateDict(IPrincipal p_objPrincipal, clsCommunityDict_VO p_objRecord, string p_strHospitalId);

        long m_lngDelDict(IPrincipal p_objPrincipal, int p_intDictSeqId);

        long m_lngGetCommunityDictNodes(IPrincipal p_objPrincipal, out DataTable p_dtCommunityDict);

        long m_lngAlterDictCode(IPrincipal p_objPrincipal, string p_strDictCode, int p_intDictSeqid);

        /// <summary>
        /// p_blnExist reports whether p_strDictCode is already in use.
        /// </summary>
        long m_lngDictCodeIsExist(IPrincipal p_objPrincipal, string p_strDictCode, out bool p_blnExist);
    }
}
