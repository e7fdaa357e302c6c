/*
 * Flat payload for one infection report, filled by InfectionConvert.Convert and serialized by
 * InfectionUploadProvider. Every member is a string, and no attributes rename them, so each
 * property name is used exactly as the JSON key. Renaming any property changes the key sent. Most
 * data come in pairs: the Code member holds the source code, and the Value or Name member holds
 * the text resolved for it.
 */
namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    public class InfectionUpload_Vo
    {
        public string name { get; set; }

        public string credentialsTypeCode { get; set; }

        public string credentialsTypeValue { get; set; }

        public string credentialsNo { get; set; }

        /// <summary>
        /// Convert sets "1", "2" or "9" from the record's sex text.
        /// </summary>
        public string sexCode { get; set; }

        public string sexValue { get; set; }

        /// <summary>
        /// Convert formats it as yyyy-MM-dd.
        /// </summary>
        public string birthday { get; set; }

        public string countryId { get; set; }

        public string countryName { get; set; }

        public string nationCode { get; set; }

        public string nationValue { get; set; }

        public string educationCode { get; set; }

        public string educationValue { get; set; }

        public string householdCode { get; set; }

        public string householdValue { get; set; }

        /// <summary>
        /// Holds the same region lookup result as regionId.
        /// </summary>
        public string householdRegion { get; set; }

        public string householdRegionValue { get; set; }

        /// <summary>
        /// Built by stopping at the first empty address part, unlike address, which joins all six
        /// parts.
        /// </summary>
        public string householdAddress { get; set; }

        /// <summary>
        /// Looked up with the current-address category number padded to two digits.
        /// </summary>
        public string addressTypeCode { get; set; }

        public string addressTypeValue { get; set; }

        /// <summary>
        /// Empty when the region lookup finds nothing. Its prefix decides residenceTypeCode.
        /// </summary>
        public string regionId { get; set; }

        public string regionIdValue { get; set; }

        public string address { get; set; }

        public string workStudy { get; set; }

        public string typeCode { get; set; }

        public string typeValue { get; set; }

        public string typeOther { get; set; }

        public string marriageCode { get; set; }

        public string marriageValue { get; set; }

        public string guardian { get; set; }

        public string guardianPhone { get; set; }

        public string relationCode { get; set; }

        public string relationValue { get; set; }

        /// <summary>
        /// The report date without time. cardFillingDate gets the same value.
        /// </summary>
        public string reportDate { get; set; }

        public string reportRegion { get; set; }

        public string reportRegionValue { get; set; }

        public string reportDept { get; set; }

        public string reportDeptValue { get; set; }

        public string attackDate { get; set; }

        /// <summary>
        /// Unlike the other record dates, it includes the time, as yyyy-MM-dd HH:mm:ss.
        /// </summary>
        public string diagnosisDate { get; set; }

        public string diagnosisCode { get; set; }

        public string diagnosisName { get; set; }

        /// <summary>
        /// Holds the disease name only when no standard diagnosisCode was found. Otherwise it is
        /// empty.
        /// </summary>
        public string diseaseOther { get; set; }

        public string diagnosisTypeCode { get; set; }

        public string diagnosisTypeValue { get; set; }

        public string caseTypeCode { get; set; }

        public string caseTypeValue { get; set; }

        /// <summary>
        /// Empty when the record has no death date set.
        /// </summary>
        public string deadDate { get; set; }

        /// <summary>
        /// Either "0" with "本地" or "1" with "异地", chosen from regionId.
        /// </summary>
        public string residenceTypeCode { get; set; }

        public string residenceTypeValue { get; set; }

        public string palsyDate { get; set; }

        public string treatmentLandDate { get; set; }

        public string treatmentLandTypeCode { get; set; }

        public string treatmentLandTypeValue { get; set; }

        public string treatmentLandZone { get; set; }

        public string treatmentLandZoneValue { get; set; }

        public string treatmentLandAddress { get; set; }

        public string palsySymptom { get; set; }

        /// <summary>
        /// The record's inpatient id.
        /// </summary>
        public string code { get; set; }

        public string laborTestConclusionCode { get; set; }

        public string laborTestConclusionValue { get; set; }

        public string confirmedTestOsitiveDate { get; set; }

        public string confirmedTestPositiveOrg { get; set; }

        public string laborDiagnosisDate { get; set; }

        public string venerealHistoryCode { get; set; }

        public string venerealHistoryValue { get; set; }

        public string discoverCode { get; set; }

        public string discoverValue { get; set; }

        public string discoveryModeOther { get; set; }

        public string degreeCode { get; set; }

        public string degreeValue { get; set; }

        /// <summary>
        /// The raw record code. clinicalServerityValue is its name under "临床严重程度".
        /// </summary>
        public string clinicalServerityCode { get; set; }

        public string clinicalServerityValue { get; set; }

        public string infectionRouteCode { get; set; }

        public string infectionRouteValue { get; set; }

        public string infectionRouteOther { get; set; }

        public string routeCode { get; set; }

        public string routeValue { get; set; }

        public string contactTypeOther { get; set; }

        public string injectionTogether { get; set; }

        public string nonmaritalSex { get; set; }

        public string homosexualSex { get; set; }

        public string chlamydialTrachomatisCode { get; set; }

        public string chlamydialTrachomatisValue { get; set; }

        public string laborTestResultCode { get; set; }

        public string laborTestResultValue { get; set; }

        public string hbsagCode { get; set; }

        public string hbsagValue { get; set; }

        /// <summary>
        /// Copied as text, without a dictionary lookup.
        /// </summary>
        public string hbsagFirstDate { get; set; }

        public string hbsagAsymptomatic { get; set; }

        public string hbsagAlt { get; set; }

        public string hbcigResultCode { get; set; }

        public string hbcigResultValue { get; set; }

        public string hbliverPunctureCode { get; set; }

        public string hbliverPunctureValue { get; set; }

        public string hbsagChangCode { get; set; }

        public string hbsagChangValue { get; set; }

        public string closeContactsSymptomCode { get; set; }

        public string closeContactsSymptomValue { get; set; }

        public string mgmtStatusCode { get; set; }

        public string mgmtStatusValue { get; set; }

        /// <summary>
        /// Code of the managing organisation. currmgmtOrgValue is its name under "收治机构".
        /// </summary>
        public string currmgmtOrg { get; set; }

        public string currmgmtOrgValue { get; set; }

        public string cardNotes { get; set; }

        public string foreignTypeCode { get; set; }

        public string foreignTypeValue { get; set; }

        public string ncvOrfCtv { get; set; }

        public string ncvNCtv { get; set; }

        /// <summary>
        /// The import source code. placeName is resolved for it from the "国籍" category.
        /// </summary>
        public string placeCode { get; set; }

        public string placeName { get; set; }

        public string placeOther { get; set; }

        public string inHosDate { get; set; }

        /// <summary>
        /// Passed through as the record's own text, without reformatting.
        /// </summary>
        public string outHosDate { get; set; }

        public string fillDoctor { get; set; }

        public string cardFillingDate { get; set; }

        /// <summary>
        /// Set from the local clock, with date and time, when Convert runs.
        /// </summary>
        public string operateDate { get; set; }
    }
}
