/*
 * Loads the data needed to print a card: the configuration for an infection type, then the main
 * card and each kind of attached table for one patient and record date. Every method creates a new
 * service proxy, passes objPrincipal, the status code and the current hospital id, and returns the
 * service's long code. Except for the main-card lookup, the record date arrives as a string and is
 * converted with Convert.ToDateTime before the call. The service methods do not share one argument
 * order, so status comes before the patient id in some calls and after the date in others.
 */
using System;

using jalmeBex.Ehr.ValueObject;
using jalmeBex.Base.Gui;
using jalmeBex.Base.Global.Info;
using jalmeBex.Base.ObjectGenerator;
namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    /// <summary>
    /// 功能：传染病打印
    /// 创建时间：2012年9月
    /// </summary>
    internal class clsDcl_PrintSelected : clsDomainController_Base
    {
        /// <summary>
        /// 方法：按传染病类型检索传染病配制信息
        /// </summary>
        /// <param name="p_intInfectionId">传染病类型</param>
        /// <param name="p_objRecordArr">返回传染病配制信息</param>
        /// <returns>操作结果</returns>
        internal long m_lngGetInfectionConfig(int p_intInfectionId, out clsInfectionConfig_VO[] p_objRecordArr)
        {
            Inf_clsInfectionRecordServ objServie = clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>();
            // Same service call as clsDcl_InfectionRecord.m_lngGetInfectionConfig.
            return objServie.m_lngGetInfectionConfig(this.objPrincipal, p_intInfectionId, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_objRecordArr);
        }

        /// <summary>
        /// 方法：通过病人id，记录日期获得传染病卡主表内容
        /// </summary>
        /// <param name="p_strPatientId">病人id</param>
        /// <param name="p_strRecordDat">记录日期</param>
        /// <param name="p_intStatus">0报告修改； 1报告审核 2订正信息</param>
        /// <param name="p_objRecord">传染病卡主表记录</param>
        internal long m_lngGetInfectionRecord(string p_strPatientId, string p_strRecordDat, int p_intStatus, out clsInfectionRecord_VO p_objRecord)
        {
            Inf_clsInfectionManageServ objServie = clsServiceProxyFactory.Create<Inf_clsInfectionManageServ>() ;
            // The only lookup here that passes the record date to the service as an unconverted
            // string.
            return objServie.m_lngGetInfectionByIdAndDat(this.objPrincipal, p_strPatientId, p_strRecordDat, p_intStatus, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_objRecord);
        }

        /// <summary>
        /// 方法：通过病人id，记录日期获得性病卡记录
        /// </summary>
        /// <param name="p_strPatientId">病人id</param>
        /// <param name="p_strRecordDat">记录日期</param>
        /// <param name="p_intStatus">0报告修改； 1报告审核 2订正信息</param>
        /// <param name="p_objRecord">性病卡记录</param>
        internal long m_lngGetSTDRecord(string p_strPatientId, string p_strRecordDat, int p_intStatus, out clsSTDRecord_VO p_objRecord)
        {
            Inf_clsSTDRecordServ objServie = clsServiceProxyFactory.Create<Inf_clsSTDRecordServ>();
            // Convert.ToDateTime throws FormatException for a date string it cannot parse, and
            // turns a null string into DateTime.MinValue. Status is passed before the patient id.
            return objServie.m_lngGetStdVoByPatientIdAndRecordDate(this.objPrincipal, p_intStatus, p_strPatientId, Convert.ToDateTime(p_strRecordDat), clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_objRecord);
        }
        /// <summary>
        /// 方法：通过病人id，记录日期获得病毒性肝炎卡记录
        /// </summary>
        /// <param name="p_strPatientId">病人id</param>
        /// <param name="p_strRecordDat">记录日期</param>
        /// <param name="p_intStatus">0报告修改； 1报告审核 2订正信息</param>
        /// <param name="p_objRecord">病毒性肝炎卡记录</param>
        internal long m_lngGetVirusReport(string p_strPatientId, string p_strRecordDat, int p_intStatus, out clsVirusHepatitisRecord_VO p_objRecord)
        {
            Inf_clsVirusHepatitisRecordServ objServie = clsServiceProxyFactory.Create<Inf_clsVirusHepatitisRecordServ>();
                
            // Here the patient id and date come before the status, unlike the sexually transmitted
            // disease lookup above.
            return objServie.m_lngSelectVirusReport(this.objPrincipal, p_strPatientId, Convert.ToDateTime(p_strRecordDat), p_intStatus, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_objRecord);
        }
        
        /// <summary>
        /// 方法：病毒性肝炎归属地信息表
        /// </summary>
        /// <param name="p_strPatientId">病人id</param>
        /// <param name="p_strRecordDat">记录日期</param>
        /// <param name="p_intStatus">0报告修改； 1报告审核 2订正信息</param>
        /// <param name="p_objRecord">病毒性肝炎归属地信息表</param>
        internal long m_lngGetVirusResearchRecord(string p_strPatientId, string p_strRecordDat, int p_intStatus, out clsVirusHepatitisResearch_VO p_objRecord)
        {
            Inf_clsVirusHepatitisResearchServ objServie = clsServiceProxyFactory.Create<Inf_clsVirusHepatitisResearchServ>();
            // Same argument order as the hepatitis card lookup: patient, date, status.
            return objServie.m_lngGetResearchVoByPatientRecordDate(this.objPrincipal, p_strPatientId, Convert.ToDateTime(p_strRecordDat), p_intStatus, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_objRecord);
        }

        /// <summary>
        /// 方法：通病人id，记录日期获得疑似麻疹调查附表记录
        /// </summary>
        /// <param name="p_strPatientId">病人id</param>
        /// <param name="p_strRecordDat">记录日期</param>
        /// <param name="p_intStatus">0报告修改； 1报告审核 2订正信息</param>
        /// <param name="p_objRecord">疑似麻疹调查附表记录</param>
        internal long m_lngGetDoubtResearchRecord(string p_strPatientId, string p_strRecordDat, int p_intStatus, out clsDoubtMeaslesResearch_VO p_objRecord)
        {
            Inf_clsDoubtMeaslesResearchServ objServie = clsServiceProxyFactory.Create<Inf_clsDoubtMeaslesResearchServ>();
            // Status comes first, as in the sexually transmitted disease lookup.
            return objServie.m_lngSelectDoubtRecordByIdAndDate(this.objPrincipal, p_intStatus, p_strPatientId, Convert.ToDateTime(p_strRecordDat), clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_objRecord);
        }

        /// <summary>
        /// 方法：通过病人id，记录日期获得疑似破伤附表记录
        /// </summary>
        /// <param name="p_strPatientId">病人id</param>
        /// <param name="p_strRecordDat">记录日期</param>
        /// <param name="p_intStatus">0报告修改； 1报告审核 2订正信息</param>
        /// <param name="p_objRecord">疑似破伤附表记录</param>
        internal long m_lngGetDoubtBabyRecord(string p_strPatientId, string p_strRecordDat, int p_intStatus, out clsLockjaw_VO p_objRecord)
        {
            Inf_clsLockjawServ objServie = clsServiceProxyFactory.Create<Inf_clsLockjawServ>();
            // The service method has the same name as the one used by the sexually transmitted
            // disease lookup, but it is called on Inf_clsLockjawServ and returns a clsLockjaw_VO.
            return objServie.m_lngGetStdVoByPatientIdAndRecordDate(this.objPrincipal, p_intStatus, p_strPatientId, Convert.ToDateTime(p_strRecordDat), clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_objRecord);
        }
    }
}
