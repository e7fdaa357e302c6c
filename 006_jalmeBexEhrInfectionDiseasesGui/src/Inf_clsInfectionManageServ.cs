/*
 * Declares the calls to the infection-management class named in Ehr.InfectionDiseases.Svc.dll.
 * They cover infection ICD codes, infection and doubt records, report correction, configuration
 * entries and region lookups. Every method returns a long and passes results back through out
 * parameters, as DataTable rows, value-object arrays or ID arrays. All members except the two
 * region calls take the caller's IPrincipal first and a hospital ID just before any outputs. Some
 * calls chain by type: an Int64[] produced by one method is exactly what another accepts.
 */
using System;
using System.Windows.Forms;
using System.Security.Principal;

using jalmeBex.Base.Studio.Gui.PubControl;
using jalmeBex.Base.ObjectGenerator;
using jalmeBex.Common.Shared;
using jalmeBex.Ehr.Gui.Base;
using jalmeBex.Ehr.ValueObject;
using DataWinForm;
using System.Data;
using jalmeBex.Base.Studio.BaseForm;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    [ComImport("Ehr.InfectionDiseases.Svc.dll", "jalmeBex.Ehr.InfectionDiseases.Svc.clsInfectionManageServ")]
    public interface Inf_clsInfectionManageServ
    {
        /// <summary>
        /// icd
        /// </summary>
        long m_lngGetICDCode(
            IPrincipal p_objPrincipal,
            String p_strHospitalId,
            out DataTable p_dtResult);

        /// <summary>
        /// Has the same shape as m_lngGetICDCode plus a disease-type string. Both return an untyped
        /// DataTable, so the caller must know its columns.
        /// </summary>
        long m_lngGetInfectionICDCode(
            IPrincipal p_objPrincipal,
            String p_strDiseaseType,
            String p_strHospitalId,
            out DataTable p_dtResult);


        /// <summary>
        /// The out Int64[] has the type that m_lngDelInsertInfectionICDCode takes, so IDs returned
        /// here can be passed straight to it.
        /// </summary>
        long m_lngInsertInfectionICDCode(
            IPrincipal p_objPrincipal,
            clsInfectionICD_VO[] p_objRecordArr,
            String p_strHospitalId,
            out Int64[] p_lngSeqIdArr);

        long m_lngDelInsertInfectionICDCode(
            IPrincipal p_objPrincipal,
            Int64[] p_lngSeqIdArr,
            String p_strHospitalId);

        /// <summary>
        /// Inf_Records
        /// </summary>
        long m_lngGetInfectionRecord(
            IPrincipal p_objPrincipal,
            String p_strHospitalId,
            out clsInfectionRecord_VO[] p_objRecordArr);

        /// <summary>
        /// Date bounds are strings rather than DateTime, so the caller does the formatting. The
        /// length expected of p_iAgeArr is not fixed by this signature.
        /// </summary>
        long m_lngGetInfectionRecordByDat(
            IPrincipal p_objPrincipal,
            String p_strStartDate,
            String p_strEndDate,
            String p_strDeptID,
            String p_strEmployeeID,
            String p_strPatientName,
            String p_strAddress,
            int[] p_iAgeArr,
            String p_strHospitalId,
            out clsInfectionRecord_VO[] p_objRecordArr);
        /// <summary>
        /// First of two overloads. This one identifies the target by a long sequence ID, while the
        /// next uses a patient ID plus a record-date string. Both also take a long sequence ID and
        /// a date string ahead of it.
        /// </summary>
        long m_lngCorrectReport(
            IPrincipal p_objPrincipal,
            long p_lngCorrectSeqId,
            string p_strCorrectDate,
            long p_lngSeqid,
            String p_strHospitalId);

        long m_lngCorrectReport(
            IPrincipal p_objPrincipal,
            long p_lngCorrectSeqId,
            string p_strCorrectDate,
            string p_strPatientId,
            string p_strRecordDate,
            String p_strHospitalId);
        /// <summary>
        /// The record date goes in as a string here, while the per-disease lookups in the other
        /// files take a DateTime.
        /// </summary>
        long m_lngGetInfectionByIdAndDat(
            IPrincipal p_objPrincipal,
            string p_strPatientId,
            string p_strRecordDat,
            int p_intStatus,
            String p_strHospitalId,
            out clsInfectionRecord_VO p_objRecord);

        long m_lngGetTempPatientId(
            IPrincipal p_objPrincipal,
            String p_strHospitalId,
            out string p_strTempPatientId);
        /// <summary>
        /// Overloaded by a variant that adds a doctor-ID string. Both variants return a DataTable.
        /// </summary>
        long m_lngGetUnReportInfection(
            IPrincipal p_objPrincipal,
            String p_strHospitalId,
            out DataTable p_dtResult);

        long m_lngGetUnReportInfection(
            IPrincipal p_objPrincipal,
            string p_strDoctorID,
            String p_strHospitalId,
            out DataTable p_dtResult);
        long m_lngGetInfectionPatientInfo(
            IPrincipal p_objPrincipal,
            string p_strPatientId,
            String p_strHospitalId,
            out clsInfectPatientInfo_VO p_objRecord);
        /// <summary>
        /// The two overloads differ only in the third parameter, string[] versus Int64[]. A bare
        /// null there is ambiguous and will not compile, so cast it to the intended array type.
        /// </summary>
        long m_lngGetDiseaseTypeAndICD(
            IPrincipal p_objPrincipal,
            string p_strPatientID,
            string[] p_strICDArr,
            Int64[] p_lngSeqIDArr,
            String p_strHospitalId,
            out clsInfectionICD_VO[] p_objRecordArr);
        long m_lngGetDiseaseTypeAndICD(
            IPrincipal p_objPrincipal,
            String p_strPatientID,
            Int64[] p_lngTypeArr,
            Int64[] p_lngSeqIDArr,
            String p_strHospitalId, 
            out clsInfectionICD_VO[] p_objRecordArr);
        /// <summary>
        /// Takes a string[] of types rather than a patient ID. It returns clsInfectionICD_VO
        /// objects, like the two overloads above.
        /// </summary>
        long m_lngGetAllDiseaseTypeAndICD(
            IPrincipal p_objPrincipal,
            string[] p_strTypeArr,
            String p_strHospitalId,
            out clsInfectionICD_VO[] p_objRecordArr);
        /// <summary>
        /// Results come back as two separate out arrays, a DateTime[] and a string[], rather than
        /// as one value-object array.
        /// </summary>
        long m_lngGetHadReportedInfection(
            IPrincipal p_objPrincipal,
            string p_strPatientId, 
            Int64[] p_lngInfectionIdArr,
            String p_strHospitalId,
            out DateTime[] p_dtReportDateArr,
            out string[] p_strReportDoctorArr);
        /// <summary>
        /// Its out Int64[] has the input type of m_lngGetDoubtRecordByArr, which returns
        /// clsInfectionRecord_VO objects for such IDs.
        /// </summary>
        long m_lngChearchDoubtRecord(
            IPrincipal p_objPrincipal,
            string p_strDocId,
            Int64[] p_lngNotSeqIDArr,
            String p_strHospitalId,
            out Int64[] p_lngSeqIdArr);


        long m_lngGetDoubtRecordByArr(
            IPrincipal p_objPrincipal,
            Int64[] p_lngSeqIdArr,
            String p_strHospitalId,
            out clsInfectionRecord_VO[] p_objRecordArr);

        /// <summary>
        /// Overloaded: this form takes a patient ID plus an Int64 infection type. The later form
        /// takes a single sequence ID passed as a string, not a number.
        /// </summary>
        long m_lngGetDoubtRecord(
            IPrincipal p_objPrincipal,
            string p_strPatientId, 
            Int64 p_lngInfectionType,
            String p_strHospitalId,
            out clsInfectionRecord_VO p_objRecord);

        long m_lngGetInfectionRecordsByEmployeeId(
           System.Security.Principal.IPrincipal p_objPrincipal,
           string p_strEmployeeId,
           int p_intStatus,
           String p_strHospitalId,
           out DataTable p_dtbResult);

        long m_lngGetDoubtRecord(
            IPrincipal p_objPrincipal,
            string p_strSeqId,
            String p_strHospitalId,
            out clsInfectionRecord_VO p_objRecord);

        /// <summary>
        /// Counts come back as an int array; this contract does not say which index holds which
        /// count.
        /// </summary>
        long m_lngQueryHasUnReportRecord(
            IPrincipal p_objPrincipal,
            string p_strEmpID,
            String p_strHospitalId,
            out int[] p_intRecordCountArr);

        long m_lngQueryHasReportRecord(
            IPrincipal p_objPrincipal,
            string p_strPatientId,
            Int64[] p_lngInfectionIdArr,
            String p_strHospitalId,
            out clsInfectionMin_VO[] p_objRecordArr);

        /// <summary>
        /// Insert, update and delete of configuration all take a clsInfectionConfig_VO array and
        /// have no out parameter, so only the long return reports how they went.
        /// </summary>
        long m_lngInsertInfecConfig(
            System.Security.Principal.IPrincipal p_objPrincipal,
            clsInfectionConfig_VO[] p_ArrRecordVo,
             String p_strHospitalId);

        long m_lngUpdateInfecConfig(
            System.Security.Principal.IPrincipal p_objPrincipal,
            clsInfectionConfig_VO[] p_ArrUpdVo,
             String p_strHospitalId);

        long m_lngSelectInfecConfig(
            System.Security.Principal.IPrincipal p_objPrincipal,
            int p_intID,
           String p_strHospitalId,
            out clsInfectionConfig_VO[] p_objResult);

        long m_lngDeleteListConfig(
           System.Security.Principal.IPrincipal p_objPrincipal,
           clsInfectionConfig_VO[] p_objRecordArr,
           String p_strHospitalId);

        /// <summary>
        /// Unlike every other member of this interface, the two region calls take no IPrincipal and
        /// no hospital ID.
        /// </summary>
        long m_lngGetRegionData(
             string regionid,
             String parentid,
             out DataTable dtRegions);

        long m_lngGetRegionCode(
            string regionValue,
           out DataTable dtRegions);
    }
}
