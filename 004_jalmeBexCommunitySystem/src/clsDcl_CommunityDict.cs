/*
 * Thin domain layer between the dictionary controller and two remote services: one for community
 * dictionary entries and one for infection aliases. Every method creates a new proxy through
 * clsServiceProxyFactory.Create, makes one call and returns its long result. Each call passes
 * objPrincipal from the base class, and most also pass the current hospital id from the global
 * hospital info. No state is kept between calls. Most callers in the controller take a positive
 * result as success.
 */
using System.Data;

using jalmeBex;
using CommunitySystem_DictServer_IWcf;
using CommunityModule_InfMenagementServer_IWcf;
using jalmeBex.CommunitySystemVO;
using jalmeBex.Ehr.ValueObject;
using jalmeBex.Ehr.InfectionDiseases.Gui;

namespace jalmeBex.CommunitySystem
{
    /// <summary>
    /// Each method resolves its proxy on each call, so no connection is cached in the object.
    /// </summary>
    internal class clsDcl_CommunityDict : jalmeBex.Base.Gui.clsDomainController_Base 
    {
        //Used for: 业务层中的中心字典种类树视图查找方法
        internal long m_lngGetMainDict(out clsCommunityDict_VO[] p_objRecordArr)
        {
            Inf_clsCommunityDictSVC objSVC = 
                Base.ObjectGenerator.
                clsServiceProxyFactory.Create<Inf_clsCommunityDictSVC>();
            // The hospital id limits the top-level dictionary categories returned to the current
            // hospital.
            return objSVC.m_lngGetCommunityDict_H(this.objPrincipal, out p_objRecordArr, Base.Global.Info.clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR);
        }

        //Used for: 用于查取一种条件返回的社区字典集合
        internal long m_lngGetSelectDictSet(int p_intKind, out clsCommunityDict_VO[] p_objRecordArr)
        {
            Inf_clsCommunityDictSVC objSVC = 
                Base.ObjectGenerator.
                clsServiceProxyFactory.Create<Inf_clsCommunityDictSVC>();
            // p_intKind is forwarded as is. The controller builds the returned entries into a
            // subtree by each entry's kind.
            return objSVC.m_lngGetSelectKindDict(this.objPrincipal, p_intKind, out p_objRecordArr, Base.Global.Info.clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR);
        }

        //Used for: 业务层中的国标字典种类树视图查找方法
        internal long m_lngGetGBDict(out clsCommunityDict_VO[] p_objRecordArr)
        {
            Inf_clsCommunityDictSVC objSVC = 
                Base.ObjectGenerator.
                clsServiceProxyFactory.Create<Inf_clsCommunityDictSVC>();
            // Same pattern as m_lngGetMainDict, but fetches the national-standard categories for
            // the second tree.
            return objSVC.m_lngGetGBDict(this.objPrincipal, out p_objRecordArr, Base.Global.Info.clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR);
        }

        internal long m_lngSaveDict(clsCommunityDict_VO p_objRecord, out int p_intSeqId)
        {
            Inf_clsCommunityDictSVC objSVC = 
                Base.ObjectGenerator.
                clsServiceProxyFactory.Create<Inf_clsCommunityDictSVC>();
            // The service returns the new entry's sequence id through p_intSeqId. The controller
            // uses it as the tree node's Name.
            return objSVC.m_lngSaveDict(this.objPrincipal, p_objRecord, out p_intSeqId, Base.Global.Info.clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR);
        }

        internal long m_lngUpdateDict(clsCommunityDict_VO p_objRecord)
        {
            Inf_clsCommunityDictSVC objSVC = 
                Base.ObjectGenerator.
                clsServiceProxyFactory.Create<Inf_clsCommunityDictSVC>();
            // Update of an existing entry, scoped by hospital id like the other dictionary calls.
            return objSVC.m_lngUpdateDict(this.objPrincipal, p_objRecord, Base.Global.Info.clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR);
        }
        
        internal long m_lngDelDict(int p_intDictSeqId)
        {
            Inf_clsCommunityDictSVC objSVC = 
                Base.ObjectGenerator.
                clsServiceProxyFactory.Create<Inf_clsCommunityDictSVC>();
            // Deletes by sequence id alone. No hospital id is passed.
            return objSVC.m_lngDelDict(this.objPrincipal, p_intDictSeqId);
        }

        /// <summary>
        /// 获取社区动态树形字典信息
        /// </summary>
        /// <param name="p_dtCommunityDict"></param>
        /// <returns></returns>
        internal long m_lngGetCommunityDictNodes(out DataTable p_dtCommunityDict)
        {
            long lngRes = 0;
            Inf_clsCommunityDictSVC objSVC = 
                Base.ObjectGenerator.
                clsServiceProxyFactory.Create<Inf_clsCommunityDictSVC>();
            // Returns the flat table that BindTreeView and BindTreeNodesToTextBox filter by the
            // dictkind_chr and dictseqid_chr columns. No hospital id is passed.
            lngRes = objSVC.m_lngGetCommunityDictNodes(this.objPrincipal, out p_dtCommunityDict);
            return lngRes;
        }

        /// <summary>
        /// 获取所有传染病别名
        /// </summary>
        /// <param name="p_dtResult"></param>
        /// <returns></returns>
        internal long m_lngGetInfectionAlias(out DataTable p_dtResult)
        {
            Inf_clsInfectionRecordServ objSvc = jalmeBex.Base.ObjectGenerator.
                clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>();
            // Uses the infection record service, not the dictionary service. The hospital id comes
            // before the out table here.
            return objSvc.m_lngGetInfectionAlias(objPrincipal
                                                    , jalmeBex.Base.Global.Info.clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR
                                                    , out p_dtResult);
        }

        /// <summary>
        /// 保存传染病别名
        /// </summary>
        /// <param name="p_objRecordArr"></param>
        /// <returns></returns>
        internal long m_lngSaveInfectionAlias(clsInfectionAlias_VO[] p_objRecordArr)
        {
            Inf_clsInfectionRecordServ objSvc = jalmeBex.Base.ObjectGenerator.
                clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>();
            // Receives only rows the controller found in Added state.
            return objSvc.m_lngSaveInfectionAlias(   objPrincipal
                                                    , p_objRecordArr
                                                    , jalmeBex.Base.Global.Info.clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR);
        }

        /// <summary>
        /// 删除传染病别名
        /// </summary>
        /// <param name="p_objRecordArr"></param>
        /// <returns></returns>
        internal long m_lngDelInfectionAlias(clsInfectionAlias_VO[] p_objRecordArr)
        {
            Inf_clsInfectionRecordServ objSvc = jalmeBex.Base.ObjectGenerator.
                clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>();
            // Receives records built from the Original values of Deleted rows.
            return objSvc.m_lngDelInfectionAlias(objPrincipal
                                                   , p_objRecordArr
                                                   , jalmeBex.Base.Global.Info.clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR);
        }
        //在Domain 层中修正字典代码的值
        internal long m_lngAlterDictCode(string p_strDictCode, int p_intDictSeqid)
        {
            Inf_clsCommunityDictSVC objSvc = jalmeBex.Base.ObjectGenerator.
                  clsServiceProxyFactory.Create<Inf_clsCommunityDictSVC>();
            // Changes only the code of the entry with the given sequence id.
            return objSvc.m_lngAlterDictCode(objPrincipal, p_strDictCode, p_intDictSeqid);
        }

        /// <summary>
        /// 判断字典代号是否存在
        /// </summary>
        /// <param name="p_strDictCode"></param>
        /// <param name="p_blnExist"></param>
        /// <returns></returns>
        public long m_lngDictCodeIsExist(string p_strDictCode, out bool p_blnExist)
        {
            Inf_clsCommunityDictSVC objSvc = jalmeBex.Base.ObjectGenerator.
                  clsServiceProxyFactory.Create<Inf_clsCommunityDictSVC>();
            // p_blnExist carries the answer. The controller ignores the returned long.
            return objSvc.m_lngDictCodeIsExist(objPrincipal, p_strDictCode, out p_blnExist);
        }
    }
}
