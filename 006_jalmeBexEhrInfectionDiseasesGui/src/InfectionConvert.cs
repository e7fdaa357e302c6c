/*
 * Maps one clsInfectionRecord_VO onto the flat InfectionUpload_Vo that InfectionUploadProvider
 * sends. Convert copies patient fields and formats dates as strings. It resolves code/name pairs
 * through InfectionDictCollection and InfectionDictStandardCode, and looks region ids up through
 * GetRegionId. The helper methods choose the disease code and name and build the household
 * address. Fields with no source are set to empty strings, so they appear in the JSON as "" rather
 * than null.
 */
namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    using Newtonsoft.Json;
    using System;
    using System.Data;

    public class InfectionConvert
    {

        /// <summary>
        /// Builds the payload in two stages. The initializer fills the fields taken straight from
        /// the record. The statements after it clear an unset death date, derive the residence type
        /// from regionId and fill the disease-specific fields.
        /// </summary>
        public static InfectionUpload_Vo Convert(jalmeBex.Ehr.ValueObject.clsInfectionRecord_VO record_VO)
        {
            // Sex maps "男" to "1", "女" to "2", and anything else, null included, to "9". The
            // current-address category number is padded to two digits before both lookups, so 3
            // becomes "03". GetRegionId runs twice on the same hyphen-joined text such as
            // "P-C-D-T", so householdRegion and regionId come out identical. The disease code from
            // m_strReturnDeseaseCode is looked up three times. When the standard code is empty,
            // diseaseOther carries the disease name instead.
            InfectionUpload_Vo result = new InfectionUpload_Vo
            {
                name = record_VO.m_strPatientName_vchr,
                credentialsTypeCode = "01",
                credentialsTypeValue = "居民身份证",
                credentialsNo = record_VO.m_strIdCard_vchr,
                sexCode = record_VO.m_strPatientSex == "男" ? "1" : record_VO.m_strPatientSex == "女" ? "2" : "9",
                sexValue = record_VO.m_strPatientSex,
                birthday = record_VO.m_dtmBirthday_dat.ToString("yyyy-MM-dd"),
                countryId = "156",
                countryName = "中国",
                nationCode = "01",
                nationValue = "汉族",
                educationCode = record_VO.m_strEducation,
                educationValue = InfectionDictCollection.Instance["学历", record_VO.m_strEducation].Name,
                householdCode = "",
                householdValue = "",
                householdRegion = GetRegionId(record_VO.m_strPatientAddressProvice_vchr + "-" + record_VO.m_strPatientAddressCity_vchr + "-" + record_VO.m_strPatientAddressCounty_vchr + "-" + record_VO.m_strPatientAddressTown_vchr),
                householdRegionValue = record_VO.m_strPatientAddressTown_vchr,
                householdAddress = m_strReturnAddress(record_VO),
                addressTypeCode = InfectionDictCollection.Instance["现住址类别", record_VO.m_intPatientBeyond_int.ToString().PadLeft(2,'0')].Code,
                addressTypeValue = InfectionDictCollection.Instance["现住址类别", record_VO.m_intPatientBeyond_int.ToString().PadLeft(2, '0')].Name,
                regionId = GetRegionId(record_VO.m_strPatientAddressProvice_vchr + "-" + record_VO.m_strPatientAddressCity_vchr + "-" + record_VO.m_strPatientAddressCounty_vchr + "-" + record_VO.m_strPatientAddressTown_vchr),
                regionIdValue = record_VO.m_strPatientAddressTown_vchr,
                address = record_VO.m_strPatientAddressProvice_vchr + record_VO.m_strPatientAddressCity_vchr + record_VO.m_strPatientAddressCounty_vchr + record_VO.m_strPatientAddressTown_vchr + record_VO.m_strPatientAddressVillage_vchr + record_VO.m_strPatientAddressRoad_vchr,
                workStudy = record_VO.m_strWorkPlace_vchr,
                typeCode = record_VO.m_intPatientCareer_int,
                typeValue = record_VO.m_strPatientCareer,
                typeOther = "",
                marriageCode = "",
                marriageValue = "",
                guardian = record_VO.m_strPatientParentName_vchr,
                guardianPhone = record_VO.m_strPatientLinkPhone_vchr,
                relationCode = "",
                relationValue = "",
                reportDate = record_VO.m_dtmReportdate_dat.ToString("yyyy-MM-dd"),
                reportRegion = InfetionParameters.reportRegion,
                reportRegionValue = InfetionParameters.reportRegionValue,
                reportDept = InfetionParameters.reportDept,
                reportDeptValue = "示范诊疗中心",
                attackDate = record_VO.m_dtmIllDate_dat.ToString("yyyy-MM-dd"),
                diagnosisDate = record_VO.m_dtmExamineDate_dat.ToString("yyyy-MM-dd HH:mm:ss"),
                diagnosisCode = InfectionDictStandardCode.Instance[m_strReturnDeseaseCode(record_VO)].Code,
                diagnosisName = InfectionDictStandardCode.Instance[m_strReturnDeseaseCode(record_VO)].Name,
                diseaseOther = string.IsNullOrEmpty(InfectionDictStandardCode.Instance[m_strReturnDeseaseCode(record_VO)].Code) ? m_strReturnDeseaseName(record_VO) : "",
                diagnosisTypeCode = InfectionDictCollection.Instance["诊断状态", record_VO.m_intIllType1_int.ToString()].Code,
                diagnosisTypeValue = InfectionDictCollection.Instance["诊断状态", record_VO.m_intIllType1_int.ToString()].Name,
                caseTypeCode = InfectionDictCollection.Instance["病例分类", record_VO.m_intIllType2_int.ToString()].Code,
                caseTypeValue = InfectionDictCollection.Instance["病例分类", record_VO.m_intIllType2_int.ToString()].Name,
                deadDate = record_VO.m_dtmDieDate_dat.ToString("yyyy-MM-dd")
            };
            // An unset DateTime formats as "0001-01-01". In that case an empty string is sent
            // instead of a date.
            if (result.deadDate == "0001-01-01")
            {
                result.deadDate = "";
            }
            // Only ids starting with "370105" get code "0". regionId is empty when the region
            // lookup found nothing, so such records fall into the "1" branch.
            if (result.regionId.StartsWith("370105"))
            {
                result.residenceTypeCode = "0";
                result.residenceTypeValue = "本地";
            }
            else
            {
                result.residenceTypeCode = "1";
                result.residenceTypeValue = "异地";
            }
            // The fields below are either fixed to empty strings or copied from the record. None
            // of the empty ones reads the record.
            result.palsyDate = "";
            // The treatment date reuses the illness-onset date, the same value that went into
            // attackDate.
            result.treatmentLandDate = record_VO.m_dtmIllDate_dat.ToString("yyyy-MM-dd");
            result.treatmentLandTypeCode = "";
            result.treatmentLandTypeValue = "";
            result.treatmentLandZone = "";
            result.treatmentLandZoneValue = "";
            result.treatmentLandAddress = "";
            result.palsySymptom = "";
            // The upload's code field carries the record's inpatient id, not a dictionary code.
            result.code = record_VO.m_strInPatientID;
            result.laborTestConclusionCode = "";
            result.laborTestConclusionValue = "";
            result.confirmedTestOsitiveDate = "";
            result.confirmedTestPositiveOrg = "";
            result.laborDiagnosisDate = "";
            result.venerealHistoryCode = "";
            result.venerealHistoryValue = "";
            result.discoverCode = "";
            result.discoverValue = "";
            result.discoveryModeOther = "";
            result.degreeCode = "";
            result.degreeValue = "";
            // From here on, each Code field takes the raw record value. Its Value field takes the
            // Name that InfectionDictCollection holds for that value under the named category, for
            // example "感染途径" with the record's route code.
            result.clinicalServerityCode = record_VO.m_strLINCHUANGYANZHONGCD;
            result.clinicalServerityValue = InfectionDictCollection.Instance["临床严重程度", record_VO.m_strLINCHUANGYANZHONGCD].Name;
            result.infectionRouteCode = record_VO.m_strGANRANTUJING;
            result.infectionRouteValue = InfectionDictCollection.Instance["感染途径", record_VO.m_strGANRANTUJING].Name;
            result.infectionRouteOther = record_VO.m_strGANRANTUJINGQT;
            result.routeCode = record_VO.m_strJIECHUFANGSHI;
            result.routeValue = InfectionDictCollection.Instance["接触方式", record_VO.m_strJIECHUFANGSHI].Name;
            result.contactTypeOther = record_VO.m_strJIECHUFANGSHIQT;
            result.injectionTogether = record_VO.m_strZSS_ZHUSHQIRS;
            result.nonmaritalSex = record_VO.m_strFHYX_FEIHUNXXW;
            result.homosexualSex = record_VO.m_strNN_TONGXINGXXW;
            result.chlamydialTrachomatisCode = record_VO.m_strSHENGZHIDAOYYT;
            result.chlamydialTrachomatisValue = InfectionDictCollection.Instance["生殖道沙眼衣原体感染", record_VO.m_strSHENGZHIDAOYYT].Name;
            result.laborTestResultCode = record_VO.m_strXB_SHIYANSHIJG;
            result.laborTestResultValue = InfectionDictCollection.Instance["实验室结果", record_VO.m_strXB_SHIYANSHIJG].Name;
            result.hbsagCode = record_VO.m_strHBSAG_DAT;
            result.hbsagValue = InfectionDictCollection.Instance["HBsAg阳性时间", record_VO.m_strHBSAG_DAT].Name;
            // These three are copied as text, without any dictionary lookup.
            result.hbsagFirstDate = record_VO.m_strYGZHENGZHUANG_DAT;
            result.hbsagAsymptomatic = record_VO.m_strYGZHENGZHUANG_WU;
            result.hbsagAlt = record_VO.m_strYGALT;
            result.hbcigResultCode = record_VO.m_strHGCIGM1JG;
            result.hbcigResultValue = InfectionDictCollection.Instance["抗HBcIgM1结果", record_VO.m_strHGCIGM1JG].Name;
            result.hbliverPunctureCode = record_VO.m_strGANCHUANJG;
            result.hbliverPunctureValue = InfectionDictCollection.Instance["肝穿检测结果", record_VO.m_strGANCHUANJG].Name;
            result.hbsagChangCode = record_VO.m_strHBS;
            result.hbsagChangValue = InfectionDictCollection.Instance["恢复期血清HBsAg阴转", record_VO.m_strHBS].Name;
            result.closeContactsSymptomCode = record_VO.m_strQINMIJIECHUZZ;
            result.closeContactsSymptomValue = InfectionDictCollection.Instance["有无", record_VO.m_strQINMIJIECHUZZ].Name;
            result.mgmtStatusCode = record_VO.m_strSHOUZHIZHUANGTAI;
            result.mgmtStatusValue = InfectionDictCollection.Instance["收治状态转诊状态", record_VO.m_strSHOUZHIZHUANGTAI].Name;
            result.currmgmtOrg = record_VO.m_strSHOUZHIJIGOU;
            result.currmgmtOrgValue = InfectionDictCollection.Instance["收治机构", record_VO.m_strSHOUZHIJIGOU].Name;
            result.cardNotes = record_VO.m_strXINGUANBEIZHU;
            result.foreignTypeCode = record_VO.m_strSHURUBINGLILX;
            result.foreignTypeValue = InfectionDictCollection.Instance["输入病例类型", record_VO.m_strSHURUBINGLILX].Name;
            result.ncvOrfCtv = record_VO.m_strORFLABCT;
            result.ncvNCtv = record_VO.m_strNCT;
            result.placeCode = record_VO.m_strSHURULAIYUANDI;
            // placeName is resolved from the "国籍" category using the import source code.
            result.placeName = InfectionDictCollection.Instance["国籍", record_VO.m_strSHURULAIYUANDI].Name;
            result.placeOther = record_VO.m_strSHURULAIYUANDIQT;
            // Uses the examination date without the time, while diagnosisDate above keeps the time
            // of the same value.
            result.inHosDate = record_VO.m_dtmExamineDate_dat.ToString("yyyy-MM-dd");
            // Already a string on the record, so it is passed on without reformatting.
            result.outHosDate = record_VO.m_strCHUYUANRIQI;
            result.fillDoctor = record_VO.m_strReportDoctorName;
            result.cardFillingDate = record_VO.m_dtmReportdate_dat.ToString("yyyy-MM-dd");
            // Comes from the local clock at conversion time, not from the record.
            result.operateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return result;
        }
        /// <summary>
        /// Returns the infection node number as text when it is non-zero. Otherwise it returns the
        /// text of the content number, so node 0 with content 12 gives "12". The result is empty
        /// only when that text is empty.
        /// </summary>
        internal static string m_strReturnDeseaseCode(jalmeBex.Ehr.ValueObject.clsInfectionRecord_VO p_objRecord)
        {
            if (p_objRecord.m_intInfectionNode_int !=0)
                return p_objRecord.m_intInfectionNode_int.ToString();
            else
                if(!string.IsNullOrEmpty(p_objRecord.m_intInfectioncontent_int.ToString()))
                {
                    return p_objRecord.m_intInfectioncontent_int.ToString();
                }
            return "";
        }
        /// <summary>
        /// Prefers the node name whenever it is non-empty and falls back to the content name, which
        /// may itself be null or empty. Convert uses it only for diseaseOther.
        /// </summary>
        internal static string m_strReturnDeseaseName(jalmeBex.Ehr.ValueObject.clsInfectionRecord_VO p_objRecord)
        {
            string strDesease = p_objRecord.m_strInfectioncontent;

            if (!string.IsNullOrEmpty(p_objRecord.m_strInfectionNode))
                strDesease = p_objRecord.m_strInfectionNode;

            return strDesease;
        }
        /// <summary>
        /// Joins province, city, county, town, village and road in that order, but stops at the
        /// first empty part. For example, province "A", an empty city and county "C" yield just
        /// "A". A null province is returned as is. The address field in Convert differs: it joins
        /// all six parts regardless.
        /// </summary>
        internal static string m_strReturnAddress(jalmeBex.Ehr.ValueObject.clsInfectionRecord_VO p_objRecord)
        {
            string strAddress = p_objRecord.m_strPatientAddressProvice_vchr;
            if (string.IsNullOrEmpty(strAddress))
                return strAddress;
            if (string.IsNullOrEmpty(p_objRecord.m_strPatientAddressCity_vchr))
                return strAddress;
            strAddress += p_objRecord.m_strPatientAddressCity_vchr;
            if (string.IsNullOrEmpty(p_objRecord.m_strPatientAddressCounty_vchr))
                return strAddress;
            strAddress += p_objRecord.m_strPatientAddressCounty_vchr;
            if (string.IsNullOrEmpty(p_objRecord.m_strPatientAddressTown_vchr))
                return strAddress;
            strAddress += p_objRecord.m_strPatientAddressTown_vchr;
            if (string.IsNullOrEmpty(p_objRecord.m_strPatientAddressVillage_vchr))
                return strAddress;
            strAddress += p_objRecord.m_strPatientAddressVillage_vchr;
            if (string.IsNullOrEmpty(p_objRecord.m_strPatientAddressRoad_vchr))
                return strAddress;
            strAddress += p_objRecord.m_strPatientAddressRoad_vchr;
            return strAddress;

        }

        /// <summary>
        /// Creates its own clsDcl_InfectionRecord on each call and asks it for rows matching the
        /// hyphen-joined province-city-county-town text. Convert therefore runs two queries per
        /// record. The result is the regionid column of the first row, or an empty string when the
        /// returned table is reported null or empty.
        /// </summary>
        internal static string GetRegionId(string regionvalue)
        {
            clsDcl_InfectionRecord m_objDclInfection = new clsDcl_InfectionRecord();
            DataTable tableret;
            m_objDclInfection.m_lngGetRegionCode(regionvalue,out tableret);
            if(!tableret.IsNullOrEmpty())
            {
                // A DBNull in regionid becomes an empty string through ToString.
                return tableret.Rows[0]["regionid"].ToString();
            }
            return "";
        }


    }
}
