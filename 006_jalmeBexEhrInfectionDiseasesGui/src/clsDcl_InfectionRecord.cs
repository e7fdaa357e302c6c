/*
 * Wraps the remote calls a report-card form needs: dictionary lists, saving and updating cards,
 * read-only and cross-entry ids, deleting cards and their attached tables, configuration,
 * negative-diagnosis cards, first record dates, doubt-card lookups and region data. Each method
 * creates a new service proxy through clsServiceProxyFactory and returns the service's long code
 * without interpreting it. Most calls also pass the inherited objPrincipal and the current
 * hospital id; the two region lookups pass neither. Save and update compute the same hospital
 * flag, so both send the service the same value for a given hospital.
 */
using System;
using System.Data;

using jalmeBex.Ehr.ValueObject;
using jalmeBex.Ehr.Base.Gui;
using jalmeBex.Base.ObjectGenerator;
using jalmeBex.Base.Global.Data;
using jalmeBex.Base.Gui;
using jalmeBex.Base.Global.Info;
namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    /// <summary>
    /// 功能：传染病统计
    /// </summary>
    public class clsDcl_InfectionRecord : jalmeBex.Base.Gui.clsDomainController_Base
    {
        /// <summary>
        /// 方法：获得下拉列表
        /// </summary>
        /// <param name="p_dtDictSet">返回结果</param>
        /// <returns>操作结果</returns>
        internal long m_lngGetDictSet(out DataTable p_dtDictSet)
        {
            // The fully qualified names resolve to the same factory and interface that the using
            // directives already import.
            jalmeBex.Ehr.Base.Gui.Inf_clsCommonQuery objServ = jalmeBex.Base.ObjectGenerator.clsServiceProxyFactory.Create<jalmeBex.Ehr.Base.Gui.Inf_clsCommonQuery>();
            // The four dictionary ids are fixed here; the service returns them all in one table.
            return objServ.m_lngGetDictInfo(this.objPrincipal, new int[] { 12, 135, 30, 29 }, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_dtDictSet);
        }
        /// <summary>
        /// 方法：保存上报
        /// </summary>
        /// <param name="p_objclsViewToVO">要保存的上报卡对象</param>
        /// <param name="p_lngSeqId">返回报告卡id</param>
        /// <returns>操作结果</returns>
        internal long m_lngSaveReport(clsInfectionRecord_VO p_objclsViewToVO,out long p_lngSeqId)
        {
            long lngRes = 0;
            Inf_clsInfectionRecordServ objServie = null;
            try
            {
                objServie = clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>();
				// The flag is true only for the hospital enum value 病历超_lanrotra. The service
				// receives it with every save.
				bool isBingL = clsGlobalValueTool.m_OblGlobalHospital.m_enmHospital == enmHospital.病历超_lanrotra;
                // The service assigns p_lngSeqId. If proxy creation or the call throws, the
                // exception reaches the caller, because the try has only a finally block.
                lngRes = objServie.m_lngSaveReport(this.objPrincipal, p_objclsViewToVO, isBingL, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_lngSeqId);
            }
            finally
            {
                // Only the local reference is dropped; the proxy object is not otherwise released.
                if (objServie != null) objServie = null;
            }
            return lngRes;
        }
        /// <summary>
        /// 方法：更新只读状态
        /// </summary>
        /// <param name="p_lngSeqId">传染病id</param>
        /// <param name="p_lngNeedCurrentId">要更新的传染病id</param>
        /// <returns>操作结果</returns>
        internal long m_lngCurrentReport(long p_lngSeqId, long p_lngNeedCurrentId)
        {
            Inf_clsInfectionRecordServ objServie = clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>() ;
            // Both ids are passed as given; which card becomes read-only is decided by the
            // service.
            return objServie.m_lngCurrentReport(this.objPrincipal, p_lngSeqId,p_lngNeedCurrentId, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR);
        }
        /// <summary>
        /// 方法：保存交叉录入ＩＤ
        /// </summary>
        /// <param name="p_lngPreSeqId">排异原卡</param>
        /// <param name="p_lngBacSeqId">背包母卡</param>
        ///<returns></returns>
        public long m_lngSaveCommitID(long p_lngPreSeqId, long p_lngBacSeqId)
        {
            Inf_clsInfectionRecordServ objServie = clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>();
            // Links the two card ids in one call; m_lngUpdateCommitID below takes the same pair to
            // clear the link.
            return objServie.m_lngSaveCommitID(this.objPrincipal, p_lngPreSeqId, p_lngBacSeqId, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR);
        }

        /// <summary>
        /// 方法：把交叉录入ＩＤ为空
        /// </summary>
        /// <param name="p_lngPreSeqId">排异原卡</param>
        /// <param name="p_lngBacSeqId">背包母卡</param>
        ///<returns></returns>
        public long m_lngUpdateCommitID(long p_lngPreSeqId, long p_lngBacSeqId)
        {
            Inf_clsInfectionRecordServ objServie = clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>();
            // Takes the same pair of ids as m_lngSaveCommitID.
            return objServie.m_lngUpdateCommitID(this.objPrincipal, p_lngPreSeqId, p_lngBacSeqId, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR);
        }


        /// <summary>
        /// 方法：删除附表信息
        /// 创建时间：2013年8月
        /// </summary>
        /// <param name="p_objConfigArr">配制对象</param>
        /// <param name="p_strPatientId">传染病报告卡主表病人id</param>
        /// <param name="p_strRecordDate">传染病报告卡主表记录日期</param>
        /// <param name="p_intStatus">传染病报告卡主表状态</param>
        public long m_lngDelAdditionRecords(clsInfectionConfig_VO[] p_objConfigArr, string p_strPatientId, string p_strRecordDate, int p_intStatus)
        {
            Inf_clsInfectionRecordServ objServie = clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>();
            // The attached tables are identified by the config entries together with the main
            // card's patient id, record date and status.
            return objServie.m_lngDelAdditionRecords(this.objPrincipal, p_objConfigArr, p_strPatientId, p_strRecordDate, p_intStatus, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR);
        }

        /// <summary>
        /// 方法：删除传染病卡
        /// </summary>
        /// <param name="p_lngSeqIdArr">传染病卡id</param>
        /// <returns>操作结果</returns>
        public long m_lngDelInfectionRecords(long[] p_lngSeqIdArr)
        {
            Inf_clsInfectionRecordServ objServie =clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>() ;
            // Deletes all listed ids in a single service call; the return code covers the whole
            // batch.
            return objServie.m_lngDelInfectionRecords(this.objPrincipal, p_lngSeqIdArr, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR);
        }

        /// <summary>
        /// 方法：获得当天最后一条传染病报告卡信息
        /// </summary>
        /// <param name="p_objVO">返回传染病报告卡</param>
        /// <returns>操作结果</returns>
        internal long m_lngAuditingReport(out clsInfectionRecord_VO[] p_objVO)
        {
            long lngRes = 0;
            Inf_clsInfectionRecordServ objServie = clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>() ;
            // The result comes back as an array through the out parameter, even though the summary
            // speaks of one card.
            lngRes = objServie.m_lngAuditingReport(this.objPrincipal, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_objVO);
            return lngRes;
        }
        /// <summary>
        /// 方法：保存修改的传染病报告卡信息
        /// </summary>
        /// <param name="p_objclsInfectRecord">保存传染病卡对象</param>
        /// <returns>操作结果</returns>
        internal long m_lngUpdateReport(clsInfectionRecord_VO p_objclsInfectRecord)
        {
            long lngRes = 0;
            Inf_clsInfectionRecordServ objServie = null;
            try
            {
                objServie = clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>();
                // Same hospital comparison as in m_lngSaveReport, so an update sends the same flag
                // as the original save.
                bool isBingL = clsGlobalValueTool.m_OblGlobalHospital.m_enmHospital == enmHospital.病历超_lanrotra;
                // As in m_lngSaveReport, exceptions are not caught here and reach the caller.
                lngRes = objServie.m_lngUpdateReport(this.objPrincipal, p_objclsInfectRecord, isBingL, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR);
            }
            finally
            {
                if (objServie != null) objServie= null;
            }
            return lngRes;
        }
        /// <summary>
        /// 方法：获得所有在职医护人员
        /// </summary>
        /// <param name="p_dtbSource">返回结果集</param>
        /// <returns></returns>
        internal long m_lngGetEmployee(out DataTable p_dtbSource)
        {
            long lngRes = 0;
            Inf_clsCommonQuery objServ = clsServiceProxyFactory.Create<Inf_clsCommonQuery>();
            // Passes this.objPrincipal, unlike clsDcl_InfectionManage.m_lngGetEmployee, which
            // passes null to the same call.
            lngRes = objServ.m_lngGetAllEmp(this.objPrincipal, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR,out p_dtbSource);
            return lngRes;
        }
        
        /// <summary>
        /// 方法：按传染病类型检索传染病配制信息
        /// </summary>
        /// <param name="p_intInfectionId">传染病类型</param>
        /// <param name="p_objRecordArr">返回传染病配制信息</param>
        /// <returns>操作结果</returns>
        internal long m_lngGetInfectionConfig(int p_intInfectionId, out clsInfectionConfig_VO[] p_objRecordArr)
        {
            Inf_clsInfectionRecordServ objServie = clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>() ;
            // Same call as clsDcl_PrintSelected.m_lngGetInfectionConfig; the infection type is
            // sent as an int.
            return objServie.m_lngGetInfectionConfig(this.objPrincipal, p_intInfectionId, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_objRecordArr);
        }
        /// <summary>
        /// 方法：保存否定确诊报告卡
        /// </summary>
        /// <param name="p_objNotInfectionVO">要保存的否定确诊对象</param>
        /// <returns>操作结果</returns>
        internal long m_lngSaveNotInfection(clsNotInfection_VO p_objNotInfectionVO)
        {
            Inf_clsInfectionRecordServ objServie = clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>();
            // The local method name differs from the service's m_lngSaveNotInfectionRecord; the
            // arguments are the same.
            return objServie.m_lngSaveNotInfectionRecord(this.objPrincipal, p_objNotInfectionVO, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR);
            
        }
        
        /// <summary>
        /// 方法：按病人id,疾病类型，获取第一次开出传染病卡的记录
        /// </summary>
        /// <param name="p_strPatientId">病人id</param>
        /// <param name="p_intInfectionType">疾病类型</param>
        /// <param name="p_dtFirstRecordDate">第一次传染病卡日期</param>
        /// <returns></returns>
        public long m_lngGetFirstRecordDate(string p_strPatientId, int p_intInfectionType, out DateTime p_dtFirstRecordDate)
        {
           Inf_clsInfectionRecordServ objServie = clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>();
           // DateTime is a value type, so the out parameter always holds a value once the call
           // returns; whether it is meaningful depends on the return code.
           return objServie.m_lngGetFirstRecordDate(this.objPrincipal, p_strPatientId, p_intInfectionType, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR,out p_dtFirstRecordDate);
        }
        /// <summary>
        /// 方法：判断病人是否有怀疑卡,只查询病人的主表内容(直报除外)
        /// </summary>
        /// <param name="p_strPatientId">病人id</param>
        /// <param name="p_objRecord">传染病卡主表记录</param>
        /// <returns></returns>
        public long m_lngGetDoubtRecord(string p_strPatientId,out clsInfectionRecord_VO p_objRecord)
        {
            Inf_clsInfectionManageServ objServie = clsServiceProxyFactory.Create<Inf_clsInfectionManageServ>();
            // This overload takes only the patient id. The three-argument lookup used by
            // clsCtl_UnReportInfection belongs to a different domain class.
            return objServie.m_lngGetDoubtRecord(this.objPrincipal, p_strPatientId, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_objRecord);
        }

        /// <summary>
        /// 方法：规范化地区名称显示
        /// 创建时间：2013年10月
        /// 类型：QT
        /// </summary>
        /// <param name="regionid">地区信息的id</param>
        /// <param name="dtRegions">地区信息的集</param>
        /// <returns></returns>
        internal long m_lngGetRegionData(string regionid, string parentid, out DataTable dtRegions)
        {
            Inf_clsInfectionManageServ objServie = clsServiceProxyFactory.Create<Inf_clsInfectionManageServ>();
            // Unlike most calls in this class, no principal or hospital id is sent, only the two
            // ids.
            return objServie.m_lngGetRegionData(regionid, parentid, out dtRegions);
        }

        /// <summary>
        /// 方法：根据地区ID查询地区
        /// 创建时间：2013年10月
        /// 类型：CQ
        /// </summary>
        /// <param name="regionValue">地区信息的id</param>
        /// <param name="dtRegions">地区信息</param>
        /// <returns></returns>
        internal long m_lngGetRegionCode(string regionValue, out DataTable dtRegions)
        {
            Inf_clsInfectionManageServ objServie = clsServiceProxyFactory.Create<Inf_clsInfectionManageServ>();
            // Also sends no principal or hospital id.
            return objServie.m_lngGetRegionCode(regionValue, out dtRegions);
        }
    }
}
