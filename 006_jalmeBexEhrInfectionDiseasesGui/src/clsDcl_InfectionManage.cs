/*
 * Groups the remote calls behind infection-report management screens: employees, report records,
 * corrections, temporary patient ids, patient info, upload status, outpatient and inpatient
 * diagnosis uploads and upload logs. Every method creates a new service proxy through
 * clsServiceProxyFactory, forwards its arguments together with the current hospital id from
 * clsGlobalValueTool, and returns the service's long result code unchanged. The class keeps no
 * state of its own, so the methods can be called in any order. Calls to Inf_clsInfectionManageServ
 * pass the inherited objPrincipal, while the Inf_clsInfectionRecordServ upload and log methods
 * pass no principal.
 */
using System;
using System.Collections.Generic;
using System.Data;

using jalmeBex.Ehr.ValueObject;
using jalmeBex.Ehr.Base.Gui;
using jalmeBex.Base.ObjectGenerator;
using jalmeBex.Base.Gui;
using jalmeBex.Base.Global.Info;
using jalmeBex.Base.Global.Data;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    /// <summary>
    /// 功能：传染病统计
    /// 创建时间：2012年7月
    /// </summary>
    internal class clsDcl_InfectionManage : clsDomainController_Base
    {
        /// <summary>
        /// 方法:获得所有在职医护人员
        /// 创建时间：2012年7月
        /// </summary>
        /// <param name="p_dtbSource">返回结果集</param>
        /// <returns></returns>
        internal long m_lngGetEmployee(out DataTable p_dtbSource)
        {
            // Passes null as the principal, where clsDcl_InfectionRecord.m_lngGetEmployee passes
            // this.objPrincipal to the same service method.
            long lngRes = 0;
            Inf_clsCommonQuery objServ =clsServiceProxyFactory.Create<Inf_clsCommonQuery>();
            lngRes = objServ.m_lngGetAllEmp(null, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_dtbSource);
            return lngRes;
        }

        /// <summary>
        /// 方法：获得各种传染病的信息
        /// 创建时间：2012年7月
        /// </summary>
        /// <param name="p_objRecordArr">传染病数据</param>
        /// <returns></returns>
        internal long m_lngGetInfectionRecord(out clsInfectionRecord_VO[] p_objRecordArr)
        {
            // No filter besides the hospital id is sent; the service fills the array.
            Inf_clsInfectionManageServ objServie = clsServiceProxyFactory.Create<Inf_clsInfectionManageServ>();
            return objServie.m_lngGetInfectionRecord(this.objPrincipal, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_objRecordArr);
        }

        /// <summary>
        /// 方法：按日期及条件查询传染病记录
        /// 创建时间：2012年7月
        /// </summary>
        /// <param name="p_strStartDat"></param>
        /// <param name="p_strEndDat"></param>
        /// <param name="p_strDeptID"></param>
        /// <param name="p_strEmployeeID"></param>
        /// <param name="p_strPatientName"></param>
        /// <param name="p_strAddress"></param>
        /// <param name="p_iAgeArr"></param>
        /// <returns></returns>
        internal long m_lngGetInfectionRecordByDat(string p_strStartDat, string p_strEndDat, string p_strDeptID, string p_strEmployeeID, string p_strPatientName, string p_strAddress, int[] p_iAgeArr, out clsInfectionRecord_VO[] p_objRecordArr)
        {
            // All filter values are forwarded unchanged as strings or an age array; this method
            // does no parsing or validation.
            Inf_clsInfectionManageServ objServie = clsServiceProxyFactory.Create<Inf_clsInfectionManageServ>();
            return objServie.m_lngGetInfectionRecordByDat(this.objPrincipal, p_strStartDat, p_strEndDat, p_strDeptID, p_strEmployeeID, p_strPatientName, p_strAddress, p_iAgeArr, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_objRecordArr);
        }

        /// <summary>
        /// 方法：修正诊断疾病
        /// 创建时间：2012年7月
        /// </summary>
        /// <param name="p_lngCorrectSeqId">修改的序号</param>
        /// <param name="p_strCorrectDate">修改的日期</param>
        /// <param name="p_lngSeqid">旧的序号</param>
        /// <returns></returns>
        internal long m_lngCorrectReport(long p_lngCorrectSeqId, string p_strCorrectDate, long p_lngSeqid)
        {
            // Overload that identifies the record to correct by its old sequence id. The hospital
            // id is trimmed here, unlike in most other calls in this class.
            Inf_clsInfectionManageServ objService = clsServiceProxyFactory.Create<Inf_clsInfectionManageServ>();
            return objService.m_lngCorrectReport(this.objPrincipal, p_lngCorrectSeqId, p_strCorrectDate, p_lngSeqid, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR.Trim());
        }
        /// <summary>
        /// 方法：修正诊断疾病
        /// 创建时间：2014年10月17日
        /// </summary>
        /// <param name="p_lngCorrectSeqId">修改的序号</param>
        /// <param name="p_strCorrectDate">修改的日期</param>
        /// <param name="p_strPatientId">病人id</param>
        /// <param name="p_strRecordDate">记录日期</param>
        /// <returns></returns>
        public long m_lngCorrectReport(long p_lngCorrectSeqId, string p_strCorrectDate, string p_strPatientId, string p_strRecordDate)
        {
            // Overload that identifies the record by patient id and record date instead of a
            // sequence id; the hospital id is trimmed as in the other overload.
            Inf_clsInfectionManageServ objService = clsServiceProxyFactory.Create<Inf_clsInfectionManageServ>();
            return objService.m_lngCorrectReport(this.objPrincipal, p_lngCorrectSeqId, p_strCorrectDate, p_strPatientId, p_strRecordDate, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR.Trim());
        }
        
        /// <summary>
        /// 方法：获取流水号
        /// </summary>
        /// <param name="p_strTempPatientId">流水号</param>
        /// <returns></returns>
        public long m_lngGetTempPatientId(out string p_strTempPatientId)
        {
            // The id is produced by the service and comes back through the out parameter.
            Inf_clsInfectionManageServ objService = clsServiceProxyFactory.Create<Inf_clsInfectionManageServ>();
            return objService.m_lngGetTempPatientId(this.objPrincipal, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_strTempPatientId);
        }

        /// <summary>
        /// 方法：通过病人id获取病人信息
        /// 创建时间：2012年7月
        /// </summary>
        /// <param name="p_strPatientId">病人id</param>
        /// <param name="p_objRecord">病人信息</param>
        internal long m_lngGetInfectionPatientInfo(string p_strPatientId, out clsInfectPatientInfo_VO p_objRecord)
        {
            // The out value is cleared first, so callers see null whenever this returns early.
            p_objRecord = null;
            // An empty or null id returns -1 without a service call; callers that treat zero or
            // less as failure handle this like a service error.
            if (string.IsNullOrEmpty(p_strPatientId)) return - 1;
            Inf_clsInfectionManageServ objService = clsServiceProxyFactory.Create<Inf_clsInfectionManageServ>();
            return objService.m_lngGetInfectionPatientInfo(this.objPrincipal, p_strPatientId, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out p_objRecord);
        }
        /// <summary>
        /// 创建时间：2013年7月
        /// 方法：修改上报状态
        /// <param name="p_strSeqId">报告卡编号</param>
        /// <param name="p_strStatus">上报状态</param>
        /// <returns></returns>
        /// </summary>
        internal long m_lngUploadedStatus(string p_strSeqId, string p_strStatus)
        {
            // Passes no principal; the sequence id and status strings go through as they are.
            Inf_clsInfectionRecordServ serve = clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>();
          return  serve.m_lngUploadedStatus(p_strSeqId, p_strStatus, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR);

        }
        /// <summary>
        /// 创建时间：2013年7月
        /// 方法：判断东莞版是否绑定ICD双向映射(0未绑定1已绑定)
        /// 场合:标准职业附表保存时判断
        /// </summary>
        /// <param name="p_strSeqId">报告卡编号</param>
        /// <param name="dtResult">结果集</param>
        /// <returns></returns>
        internal long m_lngGetInfectionStandardCode(string p_strSeqId,out DataTable dtResult)
        {
            // The DataTable comes back through the out parameter; the return code is the
            // service's.
            Inf_clsInfectionRecordServ serve = clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>();
            return serve.m_lngGetInfectionStandardCode(p_strSeqId, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out dtResult);

        }
        /// <summary>
        /// 创建时间：2013年9月
        /// 方法：获取门诊诊断信息
        /// 场合:上报传染病管理调用
        /// </summary>
        /// <param name="p_strStartDat">开始日期</param>
        /// <param name="p_strEndDat">结束日期</param>
        /// <param name="dtResult">结果集</param>
        /// <returns></returns>
        internal long m_lngGetOpdDiseinfoByCondition(string p_strStartDat, string p_strEndDat, List<string> p_lstKeys, string uploadStatus, out DataTable dtResult)
        {
            // p_lstKeys and uploadStatus go to the service without any checks; the outpatient
            // method and the inpatient method below have the same signature and differ only in the
            // service method they call.
            Inf_clsInfectionRecordServ serve = clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>();
            return serve.m_lngGetOpdDiseinfoByCondition(p_strStartDat, p_strEndDat, p_lstKeys, uploadStatus, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out dtResult);
        }
        /// <summary>
        /// 创建时间：2013年9月
        /// 方法：获取出院诊断信息
        /// 场合:上报传染病管理调用
        /// </summary>
        /// <param name="p_strStartDat">开始日期</param>
        /// <param name="p_strEndDat">结束日期</param>
        /// <param name="dtResult">结果集</param>
        /// <returns></returns>
        internal long m_lngGetIpdDiseinfoByCondition(string p_strStartDat, string p_strEndDat, List<string> p_lstKeys, string uploadStatus, out DataTable dtResult)
        {
            // Same arguments as the outpatient query, sent to the inpatient service method.
            Inf_clsInfectionRecordServ serve = clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>();
            return serve.m_lngGetIpdDiseinfoByCondition(p_strStartDat, p_strEndDat, p_lstKeys, uploadStatus, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR, out dtResult);
        }

        /// <summary>
        /// 创建时间：2013年9月
        /// 方法：保存上报日志
        /// 场合:上报传染病管理调用
        /// </summary>
        /// <param name="type">类型(新增:1,批量新增:2,批量传染病:3,批量其他卡:4)</param>
        /// <param name="key">1新增时对应病人id,2类型对应开始时间3类型对应开始时间|结束时间2类型对应开始时间3类型对应开始时间|结束时间</param>
        /// <param name="status">状态(1成功2失败3完成)</param>
        /// <param name="mzzy">门诊住院</param>
        /// <returns></returns>
        internal long m_lngSaveUploadLog(string type, string key, string status, string mzzy)
        {
            // All four values are strings whose encoding is set by the parameter documentation
            // above; this method does not check them.
            Inf_clsInfectionRecordServ serve = clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>();
            return serve.m_lngSaveUploadLog(type, key, status, mzzy, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR);
        }
        /// <summary>
        /// 创建时间：2013年9月
        /// 方法：保存上报诊断信息
        /// 场合:上报传染病管理调用
        /// </summary>
        /// <param name="vo">上报诊断信息</param>
        /// <param name="mzzy">门诊住院</param>
        /// <returns></returns>
        internal long m_lngSaveDiseinfo(clsDiseinfoUpload_Vo vo, string mzzy)
        {
            // The mzzy value is passed through, so one method handles both outpatient and
            // inpatient saves.
            Inf_clsInfectionRecordServ serve = clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>();
            return serve.m_lngSaveDiseinfo(vo, mzzy, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR);
        }
        /// <summary>
        /// 创建时间：2013年9月4日
        /// 方法：按病历id获取上报诊断信息
        /// 场合：
        /// </summary>
        /// <param name="emrid">病历id</param>
        /// <param name="mzzy">门诊住院</param>
        /// <param name="dtMain">主表结果集</param>
        /// <param name="dtBiz">业务结果集</param>
        /// <returns></returns>
        internal long m_lngGetDiseinfoByEmrId(string emrid, string mzzy, out DataTable dtMain, out DataTable dtBiz)
        {
            // Returns two tables through out parameters, one for the main rows and one for
            // business rows.
            Inf_clsInfectionRecordServ serve = clsServiceProxyFactory.Create<Inf_clsInfectionRecordServ>();
            return serve.m_lngGetDiseinfoByEmrId(emrid, mzzy, clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR,out dtMain,out dtBiz);
        }

    }
}
