/*
 * Wraps infection service calls for the GUI: each method creates a fresh service proxy through
 * clsServiceProxyFactory, passes the current objPrincipal and the global hospital ID, and hands
 * back the service's long return code with results in the out parameters. No state is kept between
 * calls, so they may be made in any order. The two m_lngGetUnReportInfection overloads differ only
 * in whether a doctor ID narrows the query.
 */
using System;
using System.Data;

using jalmeBex.Ehr.ValueObject;
using jalmeBex.Base.ObjectGenerator;
using jalmeBex.Base.Gui;
using jalmeBex.Base.Global.Info;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    /// <summary>
    /// 功能：未上报传染病（业务层代理）
    /// </summary>
    internal class clsDcl_UnReportInfection : clsDomainController_Base
    {
        /// <summary>
        /// 方法：获得该医生确诊的未上报传染病病人
        /// </summary>
        internal long m_lngGetUnReportInfection(string p_strDoctorID, out DataTable p_dtResult)
        {
            Inf_clsInfectionManageServ objServ = clsServiceProxyFactory.Create<Inf_clsInfectionManageServ>();
            // The hospital ID is read from clsGlobalValueTool at call time, so m_OblGlobalHospital
            // must already be set or this line throws.
            return objServ.m_lngGetUnReportInfection(this.objPrincipal, p_strDoctorID, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_dtResult);
        }

        /// <summary>
        /// 方法：获得全部未上报传染病病人
        /// </summary>
        internal long m_lngGetUnReportInfection(out DataTable p_dtResult)
        {
            Inf_clsInfectionManageServ objServ = clsServiceProxyFactory.Create<Inf_clsInfectionManageServ>();
            // Same service method as the doctor overload, minus the doctor ID argument.
            return objServ.m_lngGetUnReportInfection(this.objPrincipal, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_dtResult);
        }

        /// <summary>
        /// 方法：获得病人诊断对应的传染病类型及ICD
        /// </summary>
        internal long m_lngGetDiseaseTypeAndICD(string p_strPatientID, long[] p_lngInfectionIdArr, long[] p_lngExcludeIdArr, out clsInfectionICD_VO[] p_objRecordArr)
        {
            Inf_clsInfectionManageServ objServ = clsServiceProxyFactory.Create<Inf_clsInfectionManageServ>();
            // Both ID arrays are passed through unchanged; how they include or exclude records is
            // decided by the service.
            return objServ.m_lngGetDiseaseTypeAndICD(this.objPrincipal, p_strPatientID, p_lngInfectionIdArr, p_lngExcludeIdArr, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_objRecordArr);
        }

        /// <summary>
        /// 方法：获得传染病别名
        /// </summary>
        internal long m_lngGetInfectionAlias(long[] p_lngInfectionIdArr, out clsInfectionAlias_VO[] p_objRecordArr)
        {
            // Alias lookup goes to the record service, not the manage service that the other
            // methods use.
            Inf_clsInfectionRecordServ objServ = clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>();
            return objServ.m_lngGetInfectionAlias(this.objPrincipal, p_lngInfectionIdArr, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_objRecordArr);
        }

        /// <summary>
        /// 方法：获得病人信息
        /// </summary>
        internal long m_lngGetInfectionPatientInfo(string p_strPatientId, out clsInfectPatientInfo_VO p_objRecord)
        {
            Inf_clsInfectionManageServ objServ = clsServiceProxyFactory.Create<Inf_clsInfectionManageServ>();
            return objServ.m_lngGetInfectionPatientInfo(this.objPrincipal, p_strPatientId, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_objRecord);
        }

        /// <summary>
        /// 方法：获得病人该传染病的怀疑卡
        /// </summary>
        internal long m_lngGetDoubtRecord(string p_strPatientId, int p_intInfectionType, out clsInfectionRecord_VO p_objRecord)
        {
            Inf_clsInfectionManageServ objServ = clsServiceProxyFactory.Create<Inf_clsInfectionManageServ>();
            // The int infection type is widened to long for the service; widening never changes
            // the value.
            return objServ.m_lngGetDoubtRecord(this.objPrincipal, p_strPatientId, (long)p_intInfectionType, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_objRecord);
        }
    }
}
