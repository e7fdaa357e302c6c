/*
 * Fills printable infectious-disease report forms held in a Sybase DataWindow control from report
 * value objects, with one m_mthReportInitial overload per form. Each overload points the control
 * at print_docs\common\pb_cs.pbl under the startup folder and stops with an error box if that file
 * is missing. It then selects a DataWindow object and writes text and picture filenames through
 * Modify, except the hepatitis research form, which fills a one-row DataTable instead. A choice is
 * shown by swapping a picture between two box bitmaps, by printing a code or circled digit, or by
 * drawing a numbered temporary bitmap. The static box paths and the temporary-bitmap prefix are
 * shared by every method.
 */
using System;
using System.Drawing;
using System.IO;
using System.Data;
using System.Windows.Forms;
using Sybase.DataWindow;
using jalmeBex.Ehr.ValueObject;
using jalmeBex.Ehr.Base.Gui;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{  
    /// <summary>
    /// Every member is static and the class keeps no per-call state of its own. The only shared
    /// data are the three path fields and the numbered bitmap files written under the temporary
    /// path, which each draw overwrites.
    /// </summary>
    public class clsCtl_ReportInitialization
    {       
        /// <summary>
        /// Image shown for a ticked box, resolved once from the startup folder when the class is
        /// first used. m_mthDrawBitamp loads it with Image.FromFile, which throws if the file is
        /// absent, so a file named SelectedBox.BMP must sit in the Picture folder beside the
        /// executable.
        /// </summary>
        private static string m_strSelectedBox = Path.Combine(Application.StartupPath, "Picture", "SelectedBox.BMP");
        /// <summary>
        /// Image shown for an unticked box. m_mthDataWindowRadioButtonBorderInit writes it into
        /// every listed picture control first, so any box the later code does not select keeps this
        /// image on the printed card.
        /// </summary>
        private static string m_strNotSelectedBox = Path.Combine(Application.StartupPath, "Picture", "NotSelectedBox.BMP");
        /// <summary>
        /// This is a prefix, not a full file name. The drawing, display and delete code each append
        /// a number and ".bmp", so bitmap 3 lives at TempBitmap3.bmp in the temporary folder. The
        /// general infection card uses the numbers 1 to 5.
        /// </summary>
        private static string m_strTempBitmap = Path.Combine(Path.GetTempPath(), "TempBitmap");
                
        /// <summary>
        /// General infectious disease card. Single choices tick boxes by swapping picture
        /// filenames. Multi-option lists are drawn as bitmaps into the temporary files
        /// TempBitmap1.bmp to TempBitmap5.bmp in the temporary folder, which the picture controls then show.
        /// </summary>
        public static void m_mthReportInitial(ref DataWindowControl p_dwView, clsInfectionRecord_VO p_objVO)
        {            
            // The library path is stored on the control before it is checked on disk. This same
            // property is one the border initializer tests later, and that method does nothing
            // while it is empty.
            p_dwView.LibraryList = Path.Combine(Application.StartupPath, "print_docs\\common\\pb_cs.pbl");
            // When the library file is missing, the user sees an error box and the method returns
            // before any DataWindow object is chosen. The control then keeps whatever it showed
            // before the call.
            if (!File.Exists(p_dwView.LibraryList))
            {
                MessageBox.Show(("未能找到文件：" + p_dwView.LibraryList + "！"), "打印出错",                    
                    MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }

            #region 获取与传染病报告卡中数据与图片的对应内容列表数据表
            // The dictionary table read here feeds every bitmap drawn below. It is loaded before
            // the null check on the record, so the read happens even when a blank card is printed.
            clsDcl_InfectionRecord objInfectionDcl = new clsDcl_InfectionRecord();
            DataTable dtbDictSet;
            objInfectionDcl.m_lngGetDictSet(out dtbDictSet);
            #endregion

            clsInfectionRecord_VO objVO = p_objVO;
            // The object must be selected before Reset, InsertRow and every Modify, because those
            // calls act on the controls of whichever object is current.
            p_dwView.DataWindowObject = ("p_cs_infectionreportcard");
            p_dwView.PrintProperties.Orientation =
                PrintProperties.PrintOrientation.Portrait;
            // Reset clears any rows left from an earlier print, so the single row inserted below
            // is the only row on the card.
            p_dwView.Reset();

            #region 数据窗口对应每页的图片、标签和标签框的初始化

            // These are all the picture controls used as single-choice boxes on this card.
            // Resetting every one to the unticked image means a box ticked for a previous record
            // cannot stay ticked. Only the if statements below switch individual boxes back to the
            // ticked image.
            string[] dwViewFileNameArr = new string[]{"t_reportfirst","t_reportsecond","t_man","t_woman",
                "t_year","t_month","t_day","t_currentcounty","t_currecityothercounty","t_currprovinceothcity",
                "t_outerprovince","t_kongmacaotai","t_outerregist","t_neurosis","t_clinicexamine",
                "t_labdiagnoselab","t_disesourcetaker","t_acute","t_chronicity"};
            m_mthDataWindowRadioButtonBorderInit(ref p_dwView, m_strNotSelectedBox, dwViewFileNameArr);

            #endregion
            
            //首行插入
            p_dwView.InsertRow(0);           
            // The row is inserted before this check, so a null record still leaves a printable
            // blank card with every box unticked. The early return skips the card code, the
            // bitmaps and the preview and redraw settings at the end.
            if (objVO == null)
            {
                return;
            }
            
            //卡片编号
            p_dwView.Modify("t_cardcode.text = '" + objVO.m_strReportCode_chr + "'");

            //订正类型
            if (objVO.m_intReportType_int == 1)
                p_dwView.Modify("t_reportfirst.filename = '" + m_strSelectedBox + "'");
            else
                p_dwView.Modify("t_reportsecond.filename = '" + m_strSelectedBox + "'");

            // Text fields are set with Modify expressions of the form name.text = 'value', with
            // the value placed between single quotes exactly as it is stored in the record.
            p_dwView.Modify("t_patientname.text = '" + objVO.m_strPatientName_vchr + "'");
            p_dwView.Modify("t_patientparentname.text = '" + objVO.m_strPatientParentName_vchr + "'");
            p_dwView.Modify("t_idcard.text = '" + objVO.m_strIdCard_vchr + "'");
            // Sex is matched against the exact strings 男 and 女. Any other value, null included,
            // leaves both the t_man and t_woman boxes unticked.
            if (objVO.m_strPatientSex == "男")
                p_dwView.Modify("t_man.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strPatientSex=="女")
                p_dwView.Modify("t_woman.filename = '" + m_strSelectedBox + "'");

            // DateTime.MinValue marks an unset birthday. In that case neither the birthday text
            // nor the age text is written, and no age unit box is ticked.
            if (objVO.m_dtmBirthday_dat != DateTime.MinValue)
            {
                // The birthday is printed as a four-digit year, two-digit month and two-digit day,
                // each followed by its Chinese unit character.
                p_dwView.Modify("t_patientbirthday.text = '" + objVO.m_dtmBirthday_dat.ToString("yyyy年MM月dd日")
                    + "'");

                int intAge;
                int intAgeUnit;
                // The age is derived from the birthday and today's date. For example, a birthday
                // on the 5th of this month, printed on the 20th of the same month and year, gives
                // 15 with unit 3, so t_age shows 15 and the t_day box is ticked.
                m_mthBirthday2Age(objVO.m_dtmBirthday_dat, out intAge, out intAgeUnit);
                // A computed age of 0, such as a birthday equal to today, writes no age text and
                // ticks no unit box, although the birthday text above is still printed.
                if (intAge != 0)
                {                 
                    p_dwView.Modify("t_age.text = '" + intAge.ToString() + "'");
                    // Units 1, 2 and 3 come from m_mthBirthday2Age and select the year, month and
                    // day box respectively.
                    if (intAgeUnit == 1)
                        p_dwView.Modify("t_year.filename = '" + m_strSelectedBox + "'");
                    else if (intAgeUnit == 2)
                        p_dwView.Modify("t_month.filename = '" + m_strSelectedBox + "'");
                    else if (intAgeUnit == 3)
                        p_dwView.Modify("t_day.filename = '" + m_strSelectedBox + "'");
                }
            }

            p_dwView.Modify("t_workplace.text = '" + objVO.m_strWorkPlace_vchr + "'");
            p_dwView.Modify("t_linkphone.text = '" + objVO.m_strPatientLinkPhone_vchr + "'");
            
            //对应的患者属地
            if (objVO.m_intPatientBeyond_int == 1)
                p_dwView.Modify("t_currentcounty.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_intPatientBeyond_int == 2)
                p_dwView.Modify("t_currecityothercounty.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_intPatientBeyond_int == 3)
                p_dwView.Modify("t_currprovinceothcity.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_intPatientBeyond_int == 4)
                p_dwView.Modify("t_outerprovince.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_intPatientBeyond_int == 5)
                p_dwView.Modify("t_kongmacaotai.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_intPatientBeyond_int == 6)
                p_dwView.Modify("t_outerregist.filename = '" + m_strSelectedBox + "'");

            // Each address part is written only when it is not null. A null part leaves the text
            // that the DataWindow object defines for that field.
            if (objVO.m_strPatientAddressProvice_vchr != null)
                p_dwView.Modify("t_provice.text = '" +
                    objVO.m_strPatientAddressProvice_vchr + "'");
            if (objVO.m_strPatientAddressCity_vchr != null)
                p_dwView.Modify("t_city.text = '" + objVO.m_strPatientAddressCity_vchr + "'");
            if (objVO.m_strPatientAddressCounty_vchr != null)
                p_dwView.Modify("t_county.text = '" +
                    objVO.m_strPatientAddressCounty_vchr + "'");            
            if (objVO.m_strPatientAddressTown_vchr != null)
                p_dwView.Modify("t_town.text = '" +
                    objVO.m_strPatientAddressTown_vchr + "'");
            if (objVO.m_strPatientAddressVillage_vchr != null)
                p_dwView.Modify("t_village.text = '" +
                    objVO.m_strPatientAddressVillage_vchr + "'");
            if (objVO.m_strPatientAddressRoad_vchr != null)
                p_dwView.Modify("t_road.text= '" +
                    objVO.m_strPatientAddressRoad_vchr + "'");
            
            #region 病人职业Bitmap
            
            //职业
            int intBitmapNo = 1;
            // The career code arrives as a string and is parsed here. A value that is not an
            // integer makes int.Parse throw, which ends the method before the rest of the card is
            // filled. The length of the array is passed to the drawing call as its level count.
            int[] intConditionArr = new int[] { int.Parse(objVO.m_intPatientCareer_int) };
            //职业Bitmap       
            //定义Bitmap大小           
            int intWidth = Convert.ToInt32(p_dwView.Describe("p_career.width"));
            // The bitmap is sized from the picture control's own width and height. Describe
            // returns these as text, and Convert.ToInt32 turns them into numbers, so the drawn
            // image matches the space it is shown in.
            int intHeight = Convert.ToInt32(p_dwView.Describe("p_career.height"));
            // Draws the career options for dictionary kind 135 into TempBitmap1.bmp, with the
            // career code as the condition. The Modify that follows must use the same number 1, or
            // the control would show a different file.
            m_mthDrawBitamp(new Size(intWidth, intHeight), m_strSelectedBox,
                m_strNotSelectedBox, dtbDictSet, 135, intConditionArr.Length, intConditionArr,
                intBitmapNo);
            //添加Bitmap
            p_dwView.Modify("p_career.filename = '" + m_strTempBitmap + intBitmapNo.ToString() +
             ".bmp'");

            #endregion

            
            //发病与诊断
            if (objVO.m_intIllType1_int == 1)
            {
                // Value 1 ticks t_neurosis, and 2, 3 and 4 tick the next three boxes in the
                // else-if chain. Any other value ticks none of the four boxes.
                p_dwView.Modify("t_neurosis.filename = '" + m_strSelectedBox + "'");
            }
            else if (objVO.m_intIllType1_int == 2)
                p_dwView.Modify("t_clinicexamine.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_intIllType1_int == 3)
                p_dwView.Modify("t_labdiagnoselab.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_intIllType1_int == 4)
                p_dwView.Modify("t_disesourcetaker.filename = '" + m_strSelectedBox + "'");
            // This group is independent of the one above. Value 1 ticks t_acute, 2 ticks
            // t_chronicity, and any other value ticks neither box.
            if(objVO.m_intIllType2_int == 1)
                p_dwView.Modify("t_acute.filename = '" + m_strSelectedBox + "'");
            else if(objVO.m_intIllType2_int ==2 )
                p_dwView.Modify("t_chronicity.filename = '" + m_strSelectedBox + "'");
            // The onset, examination and death dates are each printed only when set, using the
            // same long year-month-day pattern as the birthday. An unset date leaves its field as
            // the DataWindow object defines it.
            if (objVO.m_dtmIllDate_dat != DateTime.MinValue)
                p_dwView.Modify("t_illdate.text = '" + objVO.m_dtmIllDate_dat.ToString("yyyy年MM月dd日") +
                    "'");

            // This follows the same MinValue rule as the onset date above.
            if (objVO.m_dtmExamineDate_dat != DateTime.MinValue)
                p_dwView.Modify("t_examinedate.text = '" + objVO.m_dtmExamineDate_dat.ToString("yyyy年MM月dd日")
                    + "'");

            // A death date is printed only when one is recorded. Otherwise t_diedate keeps its
            // designed text.
            if (objVO.m_dtmDieDate_dat != DateTime.MinValue)
                p_dwView.Modify("t_diedate.text = '" + objVO.m_dtmDieDate_dat.ToString("yyyy年MM月dd日") +
                    "'");

            #region 首例、第2例、第3例、其它的Bitmap
            //首例
            intBitmapNo = 2;
            // The first-case picture passes only the infection content value as its condition, and
            // the result goes to TempBitmap2.bmp.
            intConditionArr = new int[] { objVO.m_intInfectioncontent_int };
            //首例Bitmap  
            intWidth = Convert.ToInt32(p_dwView.Describe("p_infectionfirst.width"));
            intHeight = Convert.ToInt32(p_dwView.Describe("p_infectionfirst.height"));
            // Dictionary kinds 45, 46 and 47 are used for the three case pictures. Each call
            // overwrites only its own numbered file, so bitmaps 2, 3 and 4 never replace one
            // another.
            m_mthDrawBitamp(new Size(intWidth, intHeight), m_strSelectedBox,
                m_strNotSelectedBox, dtbDictSet, 45, intConditionArr.Length, intConditionArr,intBitmapNo);
            //添加Bitmap  
            p_dwView.Modify("p_infectionfirst.filename ='" + m_strTempBitmap +
                intBitmapNo.ToString() + ".bmp'");

            //第2例
            intBitmapNo = 3;
            // The second case passes two conditions, node first and content second, so the level
            // count given to the drawing call is 2 rather than 1.
            intConditionArr = new int[] { objVO.m_intInfectionNode_int,objVO.m_intInfectioncontent_int};
            //第2例Bitmap                       
            intWidth = Convert.ToInt32(p_dwView.Describe("p_infectionsecond.width"));
            intHeight = Convert.ToInt32(p_dwView.Describe("p_infectionsecond.height"));
            m_mthDrawBitamp(new Size(intWidth, intHeight), m_strSelectedBox,
                m_strNotSelectedBox, dtbDictSet, 46, intConditionArr.Length, intConditionArr,intBitmapNo);
            //添加Bitmap  
            p_dwView.Modify("p_infectionsecond.filename ='" + m_strTempBitmap +
                intBitmapNo.ToString() + ".bmp'");

            //第3例
            intBitmapNo = 4;
            // The third case repeats the single-condition pattern, writing to bitmap number 4.
            intConditionArr = new int[] { objVO.m_intInfectioncontent_int };
            //第3例Bitmap
            intWidth = Convert.ToInt32(p_dwView.Describe("p_infectionthird.width"));
            intHeight = Convert.ToInt32(p_dwView.Describe("p_infectionthird.height"));
            m_mthDrawBitamp(new Size(intWidth, intHeight), m_strSelectedBox,
                m_strNotSelectedBox, dtbDictSet, 47, intConditionArr.Length, intConditionArr,
                intBitmapNo);
            //添加Bitmap  
            p_dwView.Modify("p_infectionthird.filename ='" + m_strTempBitmap +
                intBitmapNo.ToString() + ".bmp'");

            //选中其他时
            if (objVO.m_intInfectionType_int == 48)
            {
                // Bitmap 5 is drawn only when the infection type is 48. For any other type,
                // p_infectionother is not modified by this method and keeps the filename set in
                // the DataWindow object.
                intBitmapNo = 5;
                intConditionArr = new int[] { objVO.m_intInfectioncontent_int };
                //Other Bitmap
                intWidth = Convert.ToInt32(p_dwView.Describe("p_infectionother.width"));
                intHeight = Convert.ToInt32(p_dwView.Describe("p_infectionother.height"));
                // The dictionary is filtered to the rows whose dictseqid_chr equals the content
                // value, and ToTable copies that subset, so the drawing sees only those rows. If
                // no row matches, ToTable returns an empty table with the same columns.
                DataView dataView = new DataView(dtbDictSet, "dictseqid_chr = " + objVO.m_intInfectioncontent_int.ToString(),
                    null, DataViewRowState.CurrentRows);
                m_mthDrawBitamp(new Size(intWidth, intHeight), m_strSelectedBox,
                    m_strNotSelectedBox, dataView.ToTable(), 48, intConditionArr.Length, intConditionArr,
                    intBitmapNo);
                //添加Bitmap
                p_dwView.Modify("p_infectionother.filename ='" + m_strTempBitmap +
                    intBitmapNo.ToString() + ".bmp'");
            }

            #endregion
                                    
            //最后的信息
            p_dwView.Modify("t_correctillname.text = '" + objVO.m_strIllName_vchr + "'");
            // The closing fields are copied as stored, without null checks. Only the report date
            // below is formatted.
            p_dwView.Modify("t_cancelcard.text = '" + objVO.m_strBackCard_vchr + "'");
            p_dwView.Modify("t_reportunit.text = '" + objVO.m_strRepordOrganize_vchr + "'");
            p_dwView.Modify("t_linktel.text = '" + objVO.m_strHosptialLinkPhone_vchar + "'");
            p_dwView.Modify("t_reportdoc.text = '" + objVO.m_strReportDoctorName + "'");
            // The fill-in date uses the same long Chinese date pattern as the other dates on this
            // card.
            p_dwView.Modify("t_fillincard.text = '" + objVO.m_dtmReportdate_dat.ToString("yyyy年MM月dd日") + "'");
            p_dwView.Modify("t_remark.text = '" + objVO.m_strReMark_vchr + "'");     

            //设置不显示打印窗口，即直接打印
            p_dwView.PrintProperties.Preview = false;

            //刷新 DW
            p_dwView.SetRedrawOff();
            // Turning redraw off and straight back on, then calling Refresh, makes the control
            // repaint once with all the Modify changes applied.
            p_dwView.SetRedrawOn();
            p_dwView.Refresh();
        }

        /// <summary>
        /// Fills the p_cs_std card from a clsSTDRecord_VO. Here the row is inserted before the
        /// boxes are reset, and p_objVO is read without a null check, so callers pass a record.
        /// </summary>
        public static void m_mthReportInitial(ref DataWindowControl p_dwView,clsSTDRecord_VO p_objVO)
        {
            // This is the same library check as in the other overloads. On failure nothing else on
            // the control is changed.
            p_dwView.LibraryList = Path.Combine(Application.StartupPath, "print_docs\\common\\pb_cs.pbl");
            if (!File.Exists(p_dwView.LibraryList))
            {
                MessageBox.Show(("未能找到文件：" + p_dwView.LibraryList + "！"), "打印出错",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The object is selected before Reset and InsertRow, so those calls and the border
            // reset act on the p_cs_std controls.
            p_dwView.DataWindowObject = ("p_cs_std");

            p_dwView.PrintProperties.Orientation =
                PrintProperties.PrintOrientation.Portrait;

            p_dwView.Reset();

            // Reset followed by InsertRow leaves exactly one blank row for the text and picture
            // changes to act on.
            p_dwView.InsertRow(0);

            #region 数据窗口对显示的各个控件进行初始化

            // These are the single-choice box controls on this card, all reset together to the
            // unticked image. Each group below then ticks at most one of its boxes.
            string[] dwViewFileNameArr = new string[]{"t_confirmdiagn","t_borderline","t_currentprovince",
                "t_outerprovince","t_outersection","t_currsection","t_outersection","t_man","t_woman","t_currcity",
                "t_outprovince","t_currprovince","t_outercompass","t_discoverture","t_married","t_worker",
                "t_server","t_chauffeur","t_boor","t_cadre","t_marker","t_individual","t_jobwait","t_child","t_student",
                "t_other","t_indefinite","t_preschool","t_elementary","t_middle","t_juniorcollege","t_illiteracy",
                "t_indefinite1","t_spouse","t_remoteness","t_touch","t_menses","t_motherbaba","t_obscurity",
                "t_clinic","t_epidemiology","t_gonococcinpic","t_gonococcinculture","t_chlamydozoanchk",
                "t_mycoplasmachk","t_tpha","t_usr","t_luesleptospirachk","t_ducrey","t_lichlamydozoan",
                "t_primary","t_syphilis","t_tertiary","t_fetal","t_recessive","t_aids","t_hiv","t_gonorrhea",
                "t_pointed","t_chancroid","t_genitaliableb","t_granuloma","t_cervicitis"};

            m_mthDataWindowRadioButtonBorderInit(ref p_dwView, m_strNotSelectedBox, dwViewFileNameArr);

            #endregion

                        
            //初诊/复诊
            if(p_objVO.m_intSTDTYPE_INT==2)
            {
                // Value 2 ticks t_borderline. Every other value, including 0, ticks
                // t_confirmdiagn, so this group always shows exactly one tick.
                p_dwView.Modify("t_borderline.filename = '" + m_strSelectedBox + "'");
            }
            else
            {
                p_dwView.Modify("t_confirmdiagn.filename = '" + m_strSelectedBox + "'");
            }

            //名字
            p_dwView.Modify("t_name.text = '" + p_objVO.m_strPATIENTNAME_VCHR + "'");
            p_dwView.Modify("t_kidparentname.text = '" + p_objVO.m_strKIDPARENTNAME_VCHR + "'");
            //区与外县区
            if (p_objVO.m_intISPROVICEHERE_INT/10 == 2)
            {                
                // The tens digit of m_intISPROVICEHERE_INT chooses the first pair of boxes. For
                // example, 24 has tens digit 2 and ticks t_outerprovince, while 13 has tens digit
                // 1 and ticks t_currentprovince.
                p_dwView.Modify("t_outerprovince.filename = '" + m_strSelectedBox + "'");
            }
            else
            {
                p_dwView.Modify("t_currentprovince.filename = '" + m_strSelectedBox + "'");
            }
            // The units digit chooses the second pair. The value 24 ends in 4 and ticks
            // t_outersection. Any other units digit, 0 included, ticks t_currsection.
            if (p_objVO.m_intISPROVICEHERE_INT%10 == 4)
            {
                p_dwView.Modify("t_outersection.filename = '" + m_strSelectedBox + "'");
            }
            else
            {
                p_dwView.Modify("t_currsection.filename = '" + m_strSelectedBox + "'");
            }
            //地址
            p_dwView.Modify("t_townorstreet.text = '" + p_objVO.m_strTOWNORSTREET_VCHR + "'");
            //性别
            if(p_objVO.m_strPATIENTSEX=="男")
            {
                // Sex uses the same exact-text match as the general card. Any value other than the
                // two listed ticks neither box.
                p_dwView.Modify("t_man.filename = '" + m_strSelectedBox + "'");
            }
            else if(p_objVO.m_strPATIENTSEX=="女")
            {
                p_dwView.Modify("t_woman.filename = '" + m_strSelectedBox + "'");
            }
            #region 病人年龄         
            // Unit 1 and any unrecognised unit write the age into t_age. Unit 2 writes it into
            // t_month and unit 3 into t_day instead, so only one of the three texts is set for
            // each record.
            switch(p_objVO.m_intREALAGEUNIT_INT)
            {
                case 1:
                default:
                    p_dwView.Modify("t_age.text = '" + p_objVO.m_intREALAGE_INT.ToString() + "'");
                    break;
                case 2:
                    p_dwView.Modify("t_month.text = '" +p_objVO.m_intREALAGE_INT.ToString()+"'");
                    break;
                case 3:
                    p_dwView.Modify("t_day.text = '" +p_objVO.m_intREALAGE_INT.ToString()+"'");
                    break;
            }
            #endregion
            //患者属地
            switch(p_objVO.m_strILLIN)
            {
                // Residence is matched by exact Chinese text. A value matching none of the four
                // cases, null included, ticks no box in this group.
                case"本市":
                    p_dwView.Modify("t_currcity.filename = '" + m_strSelectedBox + "'");
                    break;
                case"本省":
                    p_dwView.Modify("t_currprovince.filename = '" + m_strSelectedBox + "'");
                    break;
                case"外省":
                    p_dwView.Modify("t_outprovince.filename = '" + m_strSelectedBox + "'");
                    break;
                case"境外":
                    p_dwView.Modify("t_outercompass.filename = '" + m_strSelectedBox + "'");
                    break;
            }
            //婚姻状况
            if (p_objVO.m_strMARRYSTATU == "已婚")
            {
                // The exact married text ticks t_married. Any other status, null included, ticks
                // t_discoverture, so this group always shows one tick.
                p_dwView.Modify("t_married.filename = '" + m_strSelectedBox + "'");
            }
            else
            {
                p_dwView.Modify("t_discoverture.filename = '" + m_strSelectedBox + "'");
            }
            //职业
            switch(p_objVO.m_strWORKTYPE)
            {
                // The occupation text selects one of eleven boxes. Anything else, null included,
                // falls to the default and ticks t_indefinite, so one occupation box is always
                // ticked.
                case "工人":
                    p_dwView.Modify("t_worker.filename = '" + m_strSelectedBox + "'");
                    break;
                case "饮服业":
                    p_dwView.Modify("t_server.filename = '" + m_strSelectedBox + "'");
                    break;
                case "司机":
                    p_dwView.Modify("t_chauffeur.filename = '" + m_strSelectedBox + "'");
                    break;
                case "农民":
                    p_dwView.Modify("t_boor.filename = '" + m_strSelectedBox + "'");
                    break;
                case "干/职员":
                    p_dwView.Modify("t_cadre.filename = '" + m_strSelectedBox + "'");
                    break;
                case "供销":
                    p_dwView.Modify("t_marker.filename = '" + m_strSelectedBox + "'");
                    break;
                case "个体":
                    p_dwView.Modify("t_individual.filename = '" + m_strSelectedBox + "'");
                    break;
                case "无/待业":
                    p_dwView.Modify("t_jobwait.filename = '" + m_strSelectedBox + "'");
                    break;
                case "儿童":
                    p_dwView.Modify("t_child.filename = '" + m_strSelectedBox + "'");
                    break;
                case "学生":
                    p_dwView.Modify("t_student.filename = '" + m_strSelectedBox + "'");
                    break;
                case "其他":
                    p_dwView.Modify("t_other.filename = '" + m_strSelectedBox + "'");
                    break;
                default:
                    p_dwView.Modify("t_indefinite.filename = '" + m_strSelectedBox + "'");
                    break;
            }
            //文化程度
            switch(p_objVO.m_strCULTURETYPE)
            {
                // Five education texts select their own boxes. Any other value falls to the
                // default and ticks t_indefinite1.
                case "学龄前":
                    p_dwView.Modify("t_preschool.filename = '" + m_strSelectedBox + "'");
                    break;
                case "小学":
                    p_dwView.Modify("t_elementary.filename = '" + m_strSelectedBox + "'");
                    break;
                case "中学":
                    p_dwView.Modify("t_middle.filename = '" + m_strSelectedBox + "'");
                    break;
                case "大专以上":
                    p_dwView.Modify("t_juniorcollege.filename = '" + m_strSelectedBox + "'");
                    break;
                case "文盲":
                    p_dwView.Modify("t_illiteracy.filename = '" + m_strSelectedBox + "'");
                    break;
                default:
                    p_dwView.Modify("t_indefinite1.filename = '" + m_strSelectedBox + "'");
                    break;
            }
            //感染途径
            switch(p_objVO.m_strSICKCOMEFROM)
            {
                // Five infection-route texts select their own boxes. Anything else, including
                // null, ticks t_obscurity.
                case "配偶":
                    p_dwView.Modify("t_spouse.filename = '" + m_strSelectedBox + "'");
                    break;
                case "间接":
                    p_dwView.Modify("t_remoteness.filename = '" + m_strSelectedBox + "'");
                    break;
                case "非婚性接触":
                    p_dwView.Modify("t_touch.filename = '" + m_strSelectedBox + "'");
                    break;
                case "经血传播":
                    p_dwView.Modify("t_menses.filename = '" + m_strSelectedBox + "'");
                    break;
                case "母婴传播":
                    p_dwView.Modify("t_motherbaba.filename = '" + m_strSelectedBox + "'");
                    break;
                default:
                    p_dwView.Modify("t_obscurity.filename = '" + m_strSelectedBox + "'");
                    break;
            }
            //发病时间与检出时间
            p_dwView.Modify("t_illdate.text = '" + p_objVO.m_strILLDATE_DAT.ToString("yyyy年MM月dd日") + "'");
            // Both dates are printed with the long Chinese pattern straight from the record's
            // DateTime values.
            p_dwView.Modify("t_examinedate.text = '" + p_objVO.m_strEXAMINEDATE_DAT.ToString("yyyy年MM月dd日") + "'");
            //检测方法
            switch (p_objVO.m_strMAINEXAMINEBY)
            {
                // The test methods have no default case, so a method not listed leaves every
                // method box unticked. Matching is exact, so the letters in TPHA/TPPA, USR/RPR and
                // LI-3 must match case and punctuation.
                case "临床":
                    p_dwView.Modify("t_clinic.filename = '" + m_strSelectedBox + "'");
                    break;
                case "流行病学":
                    p_dwView.Modify("t_epidemiology.filename = '" + m_strSelectedBox + "'");
                    break;
                case "淋菌涂片":
                    p_dwView.Modify("t_gonococcinpic.filename = '" + m_strSelectedBox + "'");
                    break;
                case "淋菌培养":
                    p_dwView.Modify("t_gonococcinculture.filename = '" + m_strSelectedBox + "'");
                    break;
                case "衣原体检测":
                    p_dwView.Modify("t_chlamydozoanchk.filename = '" + m_strSelectedBox + "'");
                    break;
                case "支原体检测":
                    p_dwView.Modify("t_mycoplasmachk.filename = '" + m_strSelectedBox + "'");
                    break;
                case "TPHA/TPPA":
                    p_dwView.Modify("t_tpha.filename = '" + m_strSelectedBox + "'");
                    break;
                case "USR/RPR":
                    p_dwView.Modify("t_usr.filename = '" + m_strSelectedBox + "'");
                    break;
                case "梅毒螺旋体暗视野检查":
                    p_dwView.Modify("t_luesleptospirachk.filename = '" + m_strSelectedBox + "'");
                    break;
                case "杜克雷菌":
                    p_dwView.Modify("t_ducrey.filename = '" + m_strSelectedBox + "'");
                    break;
                case "LI-3衣原体":
                    p_dwView.Modify("t_lichlamydozoan.filename = '" + m_strSelectedBox + "'");
                    break;
            }
            //病种
            switch (p_objVO.m_strVIRUSTYPE)
            {
                // Each stage accepts both the prefixed and the short form of its text. The HIV
                // entry and the cervicitis entry each accept both ASCII and full-width
                // parentheses, so either spelling ticks the same box.
                case "梅毒一期":
                case "一期":
                    p_dwView.Modify("t_primary.filename = '" + m_strSelectedBox + "'");
                    break;
                case "梅毒二期":
                case"二期":
                    p_dwView.Modify("t_syphilis.filename = '" + m_strSelectedBox + "'");
                    break;
                case "梅毒三期":
                case"三期":
                    p_dwView.Modify("t_tertiary.filename = '" + m_strSelectedBox + "'");
                    break;
                case "梅毒胎传":
                case"胎传":
                    p_dwView.Modify("t_fetal.filename = '" + m_strSelectedBox + "'");
                    break;
                case "梅毒隐性梅毒":
                case "隐性梅毒":
                    p_dwView.Modify("t_recessive.filename = '" + m_strSelectedBox + "'");
                    break;
                case "爱滋病":
                    p_dwView.Modify("t_aids.filename = '" + m_strSelectedBox + "'");
                    break;
                case "HIV(+)":
                case "HIV（+）":
                    p_dwView.Modify("t_hiv.filename = '" + m_strSelectedBox + "'");
                    break;
                case "淋病":
                    p_dwView.Modify("t_gonorrhea.filename = '" + m_strSelectedBox + "'");
                    break;
                case "尖锐湿疣":
                    p_dwView.Modify("t_pointed.filename = '" + m_strSelectedBox + "'");
                    break;
                case "软下疳":
                    p_dwView.Modify("t_chancroid.filename = '" + m_strSelectedBox + "'");
                    break;
                case "生殖器疱疹":
                    p_dwView.Modify("t_genitaliableb.filename = '" + m_strSelectedBox + "'");
                    break;
                case "性病性淋巴肉芽肿":
                    p_dwView.Modify("t_granuloma.filename = '" + m_strSelectedBox + "'");
                    break;
                case "非淋菌性尿道（宫颈）炎":
                case "非淋菌性尿道(宫颈)炎":
                    p_dwView.Modify("t_cervicitis.filename = '" + m_strSelectedBox + "'");
                    break;
            }
            //填卡单位    
            p_dwView.Modify("t_reportunit.text = '" + p_objVO.m_strREPORTORG_VCHR + "'");
            //填表人
            p_dwView.Modify("t_reporter.text = '" + p_objVO.m_strREPORTOR + "'");

            // The report date is written last in the long format. Preview is then turned off and
            // the control repainted, as in the other overloads.
            p_dwView.Modify("t_reportdate.text = '" + p_objVO.m_strREPORTDATE_DAT.ToString("yyyy年MM月dd日") + "'");
           
            //设置不显示打印窗口，即直接打印
            p_dwView.PrintProperties.Preview = false;

            //刷新 DW
            p_dwView.SetRedrawOff();
            p_dwView.SetRedrawOn();
            p_dwView.Refresh();
        }

        /// <summary>
        /// Fills p_cs_neonataltetanusuncertainq from a clsLockjaw_VO. Its box controls carry no t_
        /// prefix, and most choices arrive as one-character code strings compared with ==, so a
        /// code with surrounding spaces ticks nothing. p_objVO is read without a null check.
        /// </summary>
        public static void m_mthReportInitial(ref DataWindowControl p_dwView, clsLockjaw_VO p_objVO)
        {
            #region 检测运行目录是否存在pb_cs.pbl
            p_dwView.LibraryList = Path.Combine(Application.StartupPath, "print_docs\\common\\pb_cs.pbl");
            if (!File.Exists(p_dwView.LibraryList))
            {
                MessageBox.Show("未能找到文件：" + p_dwView.LibraryList + "！", "打印出错",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion

            // The object selection, Reset and single InsertRow all come before the box reset,
            // because m_mthDataWindowRadioButtonBorderInit returns at once while DataWindowObject
            // is empty.
            p_dwView.DataWindowObject = "p_cs_neonataltetanusuncertainq";
            p_dwView.PrintProperties.Orientation =
                PrintProperties.PrintOrientation.Portrait;
            p_dwView.Reset();
            p_dwView.InsertRow(0);

            #region 数据窗口对显示的各个控件进行初始化( 单选框 )
            // These are all the box controls on this form, each set to the unticked image before
            // any is ticked below.
            string[] dwViewFileNameArr = new string[] {"currenttown","currentprovince","outprovince","nt1emale","nt1efemale",
                "nt1gplace1","nt1gplace2","nt1gplace3","nt1gplace4","nt1gplace5","nt1ipopyes","nt1ipopno","checkyes","checkno",
                "nt2aplanyes","nt2aplanno","nt2bmatheryes","nt2bmatherno","nt2bmatherunknow","nt2binoculayes","nt2binoculano",
                "nt2binoculaunknow","nt2cinoculanum1","nt2cinoculanum2","nt2cinoculanum3","nt2cinoculanum4","nt2dmotherchkyes",
                "nt2dmotherchkno","nt2dmotherchkunknow","nt3asick1","nt3asick2","nt3asick3","nt3amilkyes","nt3amilkno",
                "nt3amilkunknow","nt3anomilkyes","nt3anomilkno","nt3anomilkunknow","nt3amusyes","nt3amusno","nt3amusunknow",
                "nt3cseeyes","nt3cseeno","nt3cseeunknow","nt3elevel1","nt3elevel2","nt3elevel3","nt3elevel4","nt3elevel5",
                "nt3ebeinyes","nt3ebeinno","nt3ebeinunknow","nt3gdeathyes","nt3gdeathno","nt3gdeathunknow","nt3fdiagnose1",
                "nt3fdiagnose2","nt3fdiagnose3","nt3hanalogyyes","nt3hanalogyno","nt4atetanusyes","nt4atetanusno","nt4atetanusunknow",
                "nt4gplace1","nt4gplace2","nt4gplace3","nt4gplace4","nt4dspeakerunit1","nt4dspeakerunit2","nt4dspeakerunit3",
                "nt4dspeakerunit4"};
            m_mthDataWindowRadioButtonBorderInit(ref p_dwView, m_strNotSelectedBox, dwViewFileNameArr);
            #endregion
            clsLockjaw_VO objVO = p_objVO;         
            // Text fields are copied as stored. This includes the date fields whose record members
            // are strings, which get no date formatting.
            p_dwView.Modify("listno.text = '" + objVO.m_strLISTNO_VCHR+ "'");
            p_dwView.Modify("tabledepartment.text = '" + objVO.m_strTABDEPARTMENT_VCHR + "'");
            p_dwView.Modify("recorddepartment.text = '" + objVO.m_strRECORDPARTMENT_VCHR + "'");
            p_dwView.Modify("recordno.text = '" + objVO.m_strRECORDWRIT_VCHR + "'");
            p_dwView.Modify("writeunit.text = '" + objVO.m_strWRITEUNIT_VCHR + "'");
            p_dwView.Modify("nt1acaseno.text = '" + objVO.m_strNT1ACASENO_VCHR + "'");
            // Registration codes 1, 2 and 3 tick currenttown, currentprovince and outprovince. Any
            // other code, null included, ticks none of them.
            if (objVO.m_strNT1BCASEREGTYPE_CHR == "1")
            {
                p_dwView.Modify("currenttown.filename = '" + m_strSelectedBox + "'");
            }
            else if (objVO.m_strNT1BCASEREGTYPE_CHR == "2")
            {
                p_dwView.Modify("currentprovince.filename = '" + m_strSelectedBox + "'");
            }
            else if (objVO.m_strNT1BCASEREGTYPE_CHR == "3")
            {
                p_dwView.Modify("outprovince.filename = '" + m_strSelectedBox + "'");
            }
            p_dwView.Modify("nt1ccasereglocus.text = '" + objVO.m_strNT1CCASEREGLOCUS_VCHR + "'");
            p_dwView.Modify("nt1dnowfamilyadress.text = '" + objVO.m_strNT1DNOWFAMILYADRESS_VCHR + "'");
            p_dwView.Modify("nt1hsickchildname.text = '" + objVO.m_strNT1HSICKCHILDNAME_VCHR + "'");
            switch (objVO.m_strNT1ESICKCHILDSEX_VHCR)
            {
                case "男":
                    p_dwView.Modify("nt1emale.filename = '" + m_strSelectedBox + "'");
                    break;
                case "女":
                    p_dwView.Modify("nt1efemale.filename = '" + m_strSelectedBox + "'");
                    break;
            }
            // The birth date is written as the record's string value, so it prints in whatever
            // format the record holds.
            p_dwView.Modify("nt1fbirthdate.text = '" + objVO.m_strNT1FBIRTHDATE_DAT+ "'");
            // Birthplace codes 1 to 5 map in order to nt1gplace1 to nt1gplace5. Any other code
            // leaves all five unticked.
            if (objVO.m_strNT1GBIRTHPLACE_CHR == "1")
                p_dwView.Modify("nt1gplace1.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT1GBIRTHPLACE_CHR == "2")
                p_dwView.Modify("nt1gplace2.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT1GBIRTHPLACE_CHR == "3")
                p_dwView.Modify("nt1gplace3.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT1GBIRTHPLACE_CHR == "4")
                p_dwView.Modify("nt1gplace4.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT1GBIRTHPLACE_CHR == "5")
                p_dwView.Modify("nt1gplace5.filename = '" + m_strSelectedBox + "'");
            
            p_dwView.Modify("nt1iparentname.text = '" + objVO.m_strNT1IPARENTNAME_NAME+ "'");
            p_dwView.Modify("nt1ifamilydetaladress.text = '" + objVO.m_strNT1IFAMILYDETALADRESS_VCHR + "'");
            p_dwView.Modify("nt1istreetincept.text = '" + objVO.m_strNT1ISTREETINCEPT_DAT + "'");
            p_dwView.Modify("nt1icountyincept.text = '" + objVO.m_strNT1ICOUNTYINCEPT_DAT + "'");
            // Two-way fields use code 1 for the yes control and code 0 for the no control. Any
            // other code leaves both unticked.
            if (objVO.m_strNT1ICOURSEPOPULATION_CHR == "1")
                p_dwView.Modify("nt1ipopyes.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT1ICOURSEPOPULATION_CHR == "0")
                p_dwView.Modify("nt1ipopno.filename = '" + m_strSelectedBox + "'");

            if (objVO.m_strNT2MOTHERCHECK_CHR == "1")
                p_dwView.Modify("checkyes.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT2MOTHERCHECK_CHR == "0")
                p_dwView.Modify("checkno.filename = '" + m_strSelectedBox + "'");
            p_dwView.Modify("nt2amatherage.text = '" + objVO.m_strNT2AMATHERAGE_INT + "'");
            if (objVO.m_strNT2APLANBEARING_CHR == "1")
                p_dwView.Modify("nt2aplanyes.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT2APLANBEARING_CHR == "0")
                p_dwView.Modify("nt2aplanno.filename = '" + m_strSelectedBox + "'");
            // Three-way fields add code 2 for the unknow control, so the codes 1, 0 and 2 map to
            // the yes, no and unknow controls.
            if (objVO.m_strNT2BMATHERINOCULATION_CHR == "1")
                p_dwView.Modify("nt2bmatheryes.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT2BMATHERINOCULATION_CHR == "0")
                p_dwView.Modify("nt2bmatherno.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT2BMATHERINOCULATION_CHR == "2")
                p_dwView.Modify("nt2bmatherunknow.filename = '" + m_strSelectedBox + "'");
            if (objVO.m_strNT2BINOCULATIONCARD_CHR == "1")
                p_dwView.Modify("nt2binoculayes.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT2BINOCULATIONCARD_CHR == "0")
                p_dwView.Modify("nt2binoculano.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT2BINOCULATIONCARD_CHR == "2")
                p_dwView.Modify("nt2binoculaunknow.filename = '" + m_strSelectedBox + "'");
            // Count codes 1, 2 and 3 tick nt2cinoculanum1 to nt2cinoculanum3, while code 0 ticks
            // the fourth box, nt2cinoculanum4.
            if (objVO.m_strNT2CINOCULATIONNUMB_CHR == "1")
                p_dwView.Modify("nt2cinoculanum1.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT2CINOCULATIONNUMB_CHR == "2")
                p_dwView.Modify("nt2cinoculanum2.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT2CINOCULATIONNUMB_CHR == "3")
                p_dwView.Modify("nt2cinoculanum3.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT2CINOCULATIONNUMB_CHR == "0")
                p_dwView.Modify("nt2cinoculanum4.filename = '" + m_strSelectedBox + "'");
            p_dwView.Modify("nt2cinoculadate.text = '" + objVO.m_strNT2CINOCULATIONDATE_DAT + "'");
            if (objVO.m_strNT2DMOTHERCHECK_CHR == "1")
                p_dwView.Modify("nt2dmotherchkyes.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT2DMOTHERCHECK_CHR == "0")
                p_dwView.Modify("nt2dmotherchkno.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT2DMOTHERCHECK_CHR == "2")
                p_dwView.Modify("nt2dmotherchkunknow.filename = '" + m_strSelectedBox + "'");
            p_dwView.Modify("nt2dchecknumb.text = '" + objVO.m_strNT2DCHECKNUMB_VCHR + "'");
            // Codes 1, 0 and 2 tick nt3asick1, nt3asick2 and nt3asick3. This follows the same
            // 1-0-2 order as the yes, no and unknow fields.
            if (objVO.m_strNT3ASICKCHILDACCOUCHE_CHR == "1")
                p_dwView.Modify("nt3asick1.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT3ASICKCHILDACCOUCHE_CHR == "0")
                p_dwView.Modify("nt3asick2.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT3ASICKCHILDACCOUCHE_CHR == "2")
                p_dwView.Modify("nt3asick3.filename = '" + m_strSelectedBox + "'");
            if (objVO.m_strNT3AMILKCRY_CHR == "1")
                p_dwView.Modify("nt3amilkyes.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT3AMILKCRY_CHR == "0")
                p_dwView.Modify("nt3amilkno.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT3AMILKCRY_CHR == "2")
                p_dwView.Modify("nt3amilkunknow.filename = '" + m_strSelectedBox + "'");
            p_dwView.Modify("nt3asicknodate.text = '" + objVO.m_strNT3ASICKNODATE_VCHR + "'");
            if (objVO.m_strNT3ANOMILKFOOD_CHR == "1")
                p_dwView.Modify("nt3anomilkyes.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT3ANOMILKFOOD_CHR == "0")
                p_dwView.Modify("nt3anomilkno.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT3ANOMILKFOOD_CHR == "2")
                p_dwView.Modify("nt3anomilkunknow.filename = '" + m_strSelectedBox + "'");
            if (objVO.m_strNT3AMUSCLETIC_CHR == "1")
                p_dwView.Modify("nt3amusyes.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT3AMUSCLETIC_CHR == "0")
                p_dwView.Modify("nt3amusno.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT3AMUSCLETIC_CHR == "2")
                p_dwView.Modify("nt3amusunknow.filename = '" + m_strSelectedBox + "'");
            if (objVO.m_strNT3CSEEDOC_CHR == "1")
                p_dwView.Modify("nt3cseeyes.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT3CSEEDOC_CHR == "0")
                p_dwView.Modify("nt3cseeno.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT3CSEEDOC_CHR == "2")
                p_dwView.Modify("nt3cseeunknow.filename = '" + m_strSelectedBox + "'");
            p_dwView.Modify("nt3dfistcheckdate.text = '" + objVO.m_strNT3DFISTCHECKDATE_DAT+ "'");
            // The hospital level is matched by exact text against five levels, ticking nt3elevel1
            // to nt3elevel5 in order. Any other text ticks none of them.
            switch (objVO.m_strNT3EHOSPUNITLEVEL_VCHR)
            {
                case "村":
                    p_dwView.Modify("nt3elevel1.filename = '" + m_strSelectedBox + "'");
                    break;
                case "乡":
                    p_dwView.Modify("nt3elevel2.filename = '" + m_strSelectedBox + "'");
                    break;
                case "县":
                    p_dwView.Modify("nt3elevel3.filename = '" + m_strSelectedBox + "'");
                    break;
                case "地区":
                    p_dwView.Modify("nt3elevel4.filename = '" + m_strSelectedBox + "'");
                    break;
                case "省":
                    p_dwView.Modify("nt3elevel5.filename = '" + m_strSelectedBox + "'");
                    break;
            }
            
            if (objVO.m_strNT3EBEINHOSP_CHR == "1")
                p_dwView.Modify("nt3ebeinyes.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT3EBEINHOSP_CHR == "0")
                p_dwView.Modify("nt3ebeinno.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT3EBEINHOSP_CHR == "2")
                p_dwView.Modify("nt3ebeinunknow.filename = '" + m_strSelectedBox + "'");
            if (objVO.m_strNT3GDEATH_CHR == "1")
                p_dwView.Modify("nt3gdeathyes.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT3GDEATH_CHR == "0")
                p_dwView.Modify("nt3gdeathno.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT3GDEATH_CHR == "2")
                p_dwView.Modify("nt3gdeathunknow.filename = '" + m_strSelectedBox + "'");
            p_dwView.Modify("nt3gdeathdate.text = '" + objVO.m_strNT3GDEATHDATE_DAT + "'");
            // Diagnosis codes follow the 1-0-2 order, mapping onto nt3fdiagnose1, nt3fdiagnose2
            // and nt3fdiagnose3.
            if (objVO.m_strNT3FDIAGNOSE_CHR == "1")
                p_dwView.Modify("nt3fdiagnose1.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT3FDIAGNOSE_CHR == "0")
                p_dwView.Modify("nt3fdiagnose2.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT3FDIAGNOSE_CHR =="2")
                p_dwView.Modify("nt3fdiagnose3.filename = '" + m_strSelectedBox + "'");
            if (objVO.m_strNT3HANALOGYCASE_CHR == "1")
                p_dwView.Modify("nt3hanalogyyes.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT3HANALOGYCASE_CHR == "0")
                p_dwView.Modify("nt3hanalogyno.filename = '" + m_strSelectedBox + "'");
            // The count comes from m_strNT3ICASENUMB_VCHR and is written into nt3hhowmanycase as
            // stored.
            p_dwView.Modify("nt3hhowmanycase.text = '" + objVO.m_strNT3ICASENUMB_VCHR + "'");
            if (objVO.m_strNT4ANEONATETETANUS_CHR == "1")
                p_dwView.Modify("nt4atetanusyes.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT4ANEONATETETANUS_CHR == "0")
                p_dwView.Modify("nt4atetanusno.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT4ANEONATETETANUS_CHR == "2")
                p_dwView.Modify("nt4atetanusunknow.filename = '" + m_strSelectedBox + "'");
            p_dwView.Modify("nt4bresearchdate.text = '" + objVO.m_strNT4BRESEARCHDATE_DAT + "'");
            p_dwView.Modify("nt4cresearchname.text = '" + objVO.m_strNT4FRESEARCHNAME + "'");
            // Workplace codes 1 to 4 tick nt4gplace1 to nt4gplace4.
            if (objVO.m_strNT4GRESEARCHWORKPLACE_CHR == "1")
                p_dwView.Modify("nt4gplace1.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT4GRESEARCHWORKPLACE_CHR == "2")
                p_dwView.Modify("nt4gplace2.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT4GRESEARCHWORKPLACE_CHR == "3")
                p_dwView.Modify("nt4gplace3.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT4GRESEARCHWORKPLACE_CHR == "4")
                p_dwView.Modify("nt4gplace4.filename = '" + m_strSelectedBox + "'");
            p_dwView.Modify("nt4cresearchpost.text = '" + objVO.m_strNT4GRESEARCHPOST_VCHR + "'");
            p_dwView.Modify("nt4cspeakername.text = '" + objVO.m_strNT4CSPEAKERNAME + "'");
            // Unit codes 1 to 4 tick nt4dspeakerunit1 to nt4dspeakerunit4. Any other code leaves
            // the four unit boxes unticked.
            if (objVO.m_strNT4DSPEAKERUNIT_CHR == "1")
                p_dwView.Modify("nt4dspeakerunit1.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT4DSPEAKERUNIT_CHR == "2")
                p_dwView.Modify("nt4dspeakerunit2.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT4DSPEAKERUNIT_CHR == "3")
                p_dwView.Modify("nt4dspeakerunit3.filename = '" + m_strSelectedBox + "'");
            else if (objVO.m_strNT4DSPEAKERUNIT_CHR == "4")
                p_dwView.Modify("nt4dspeakerunit4.filename = '" + m_strSelectedBox + "'");
            p_dwView.Modify("nt4espeakdate.text = '" + objVO.m_strNT4ESPEAKDATE_DAT + "'");
            // The two receipt dates close the form and are copied as stored strings.
            p_dwView.Modify("nt5acountyincept.text = '" + objVO.m_strNT5ACOUNTYINCEPT_DAT + "'");
            p_dwView.Modify("nt5bprovinceincept.text = '" + objVO.m_strNT5BPROVINCEINCEPT_DAT + "'");
            //设置不显示打印窗口，即直接打印
            p_dwView.PrintProperties.Preview = false;

            //刷新 DW
            p_dwView.SetRedrawOff();
            // The redraw toggle and Refresh repaint the form once with every change applied.
            p_dwView.SetRedrawOn();
            p_dwView.Refresh();

        }

        /// <summary>
        /// Fills p_cs_doubthivesreport from a clsDoubtMeaslesResearch_VO. This form has no box
        /// pictures: each choice is printed as a numeric code from m_strGetExistNum, and each date
        /// is printed twice, once in the long Chinese form and once as yyyyMMdd. Unset dates leave
        /// both fields empty.
        /// </summary>
        public static void m_mthReportInitial(ref DataWindowControl p_dwView, clsDoubtMeaslesResearch_VO p_objVO)
        {
            p_dwView.LibraryList = Path.Combine(Application.StartupPath, "print_docs\\common\\pb_cs.pbl");
            if (!File.Exists(p_dwView.LibraryList))
            {
                MessageBox.Show(("未能找到文件：" + p_dwView.LibraryList + "！"), "打印出错",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The object is chosen, cleared and given one row. No border reset is needed because
            // this form switches no picture controls.
            p_dwView.DataWindowObject = ("p_cs_doubthivesreport");
            p_dwView.PrintProperties.Orientation =
                PrintProperties.PrintOrientation.Portrait;
            p_dwView.Reset();
            p_dwView.InsertRow(0);

            // Integer codes are printed with ToString, so a value of 0 prints as 0 rather than
            // blank.
            p_dwView.Modify("t_hivescode.text = '" + p_objVO.m_intHIVESCODE_INT.ToString() + "'");
            
            p_dwView.Modify("t_recordorgan.text = '" + p_objVO.m_strRECORDORGAN_VCHR + "'");

            p_dwView.Modify("t_recodecode.text = '" + p_objVO.m_intRECODECODE_INT.ToString() + "'");

            p_dwView.Modify("t_province.text = '" + p_objVO.m_strPROVINCE_VCHR + "'");

            p_dwView.Modify("t_city.text = '" + p_objVO.m_strCITY_VCHR + "'");
            
            p_dwView.Modify("t_county.text = '" + p_objVO.m_strCOUNTY_VCHR + "'");

            p_dwView.Modify("t_town.text = '" + p_objVO.m_strTOWN_VCHR + "'");

            p_dwView.Modify("t_village.text = '" + p_objVO.m_strVILLAGE_VCHR + "'");

            p_dwView.Modify("t_gbcode.text = '" + p_objVO.m_strADDRESSCODE_VCHR + "'");

            // m_strConvertDateTimeToString returns an empty string for DateTime.MinValue, so an
            // unset report date blanks both its long and its compact field.
            p_dwView.Modify("t_reportdate.text = '" + m_strConvertDateTimeToString(p_objVO.m_strREPORTDATE_DAT,"yyyy年MM月dd日") + "'");

            p_dwView.Modify("t_reportdate1.text = '" + m_strConvertDateTimeToString(p_objVO.m_strREPORTDATE_DAT,"yyyyMMdd") + "'");

            p_dwView.Modify("t_recorddate.text = '" + m_strConvertDateTimeToString(p_objVO.m_strRECORDDATE_DAT,"yyyy年MM月dd日") + "'");

            p_dwView.Modify("t_recorddate1.text = '" + m_strConvertDateTimeToString(p_objVO.m_strRECORDDATE_DAT, "yyyyMMdd") + "'");

            p_dwView.Modify("t_casename.text = '" + p_objVO.m_strPATIENTNAME_VCHR + "'");

            p_dwView.Modify("t_linkname.text = '" + p_objVO.m_strRELATIONNAME_VCHR + "'");

            // The sex text is turned into the form's code: 1, 2 or 9, with 0 for anything else.
            // Passing 0 through m_strGetExistNum with type 29 gives an empty string, so unmatched
            // text prints blank rather than 0.
            int intSexOption = 0;
            switch (p_objVO.m_strPATIENTSEX)
            {
                case "男":
                    intSexOption = 1;
                    break;
                case "女":
                    intSexOption = 2;
                    break;
                case "不详":
                    intSexOption = 9;
                    break;
                default:
                    intSexOption = 0;
                    break;

            }
            // Type 29 accepts 1, 2 and 9 and first remaps 3 to 9. The mapped sex values never
            // include 3, so the remap has no effect here.
            p_dwView.Modify("t_sex.text = '" + m_strGetExistNum(intSexOption,29) + "'");

            p_dwView.Modify("t_liveaddress.text = '" + p_objVO.m_strADDRESSIN_VCHR + "'");

            // Flag fields pass the record's value straight into type 29. A stored 1, 2 or 9 prints
            // as is, a stored 3 prints 9, and any other value prints blank.
            p_dwView.Modify("t_flow.text = '" + m_strGetExistNum(p_objVO.m_intISFLOATING_INT,29) + "'");

            p_dwView.Modify("t_fromprovice.text = '" + p_objVO.m_strFROMPROVICE_VCHR + "'");

            // The same province text is written to both t_fromprovice and t_t_fromprovice1.
            p_dwView.Modify("t_t_fromprovice1.text = '" + p_objVO.m_strFROMPROVICE_VCHR + "'");

            p_dwView.Modify("t_birthday0.text = '" + m_strConvertDateTimeToString(p_objVO.m_strBIRTHDAY_DAT,"yyyy年MM月dd日") + "'");

            p_dwView.Modify("t_birthday.text = '" + m_strConvertDateTimeToString(p_objVO.m_strBIRTHDAY_DAT,"yyyyMMdd") + "'");

            // Unit 1 puts the age in t_age and clears t_month, and unit 2 does the reverse. Any
            // other unit writes neither field, so both keep the text defined in the DataWindow
            // object.
            switch (p_objVO.m_intREALAGEUNIT_INT)
            {
                case 1:
                    p_dwView.Modify("t_age.text = '" + p_objVO.m_intREALAGE_INT.ToString() + "'");
                    p_dwView.Modify("t_month.text = ''");
                    break;
                case 2:
                    p_dwView.Modify("t_age.text = ''");
                    p_dwView.Modify("t_month.text = '" + p_objVO.m_intREALAGE_INT.ToString() + "'");
                    break;
                default:
                    break;
            }

            p_dwView.Modify("t_eruptiondate.text = '" + m_strConvertDateTimeToString(p_objVO.m_strERUPTIONDATE_DAT, "yyyy年MM月dd日") + "'");

            p_dwView.Modify("t_eruptiondate1.text = '" + m_strConvertDateTimeToString(p_objVO.m_strERUPTIONDATE_DAT, "yyyyMMdd") + "'");

            p_dwView.Modify("t_feverdate.text = '" + m_strConvertDateTimeToString(p_objVO.m_strFEVERDATE_DAT,"yyyy年MM月dd日") + "'");

            p_dwView.Modify("t_feverdate1.text = '" + m_strConvertDateTimeToString(p_objVO.m_strFEVERDATE_DAT, "yyyyMMdd") + "'");

            p_dwView.Modify("t_iscough.text = '" + m_strGetExistNum(p_objVO.m_intISCOUGH_INT,29) + "'");

            p_dwView.Modify("t_iskata.text = '" + m_strGetExistNum(p_objVO.m_intISKATA_INT,29) + "'");

            p_dwView.Modify("t_isconjuctivitis.text = '" + m_strGetExistNum(p_objVO.m_intISCONJUCTIVITIS_INT,29) + "'");

            p_dwView.Modify("t_isdead.text = '" + m_strGetExistNum(p_objVO.m_intISDEAD_INT,29) + "'");

            p_dwView.Modify("t_isinoculability.text = '" + m_strGetExistNum(p_objVO.m_intISINOCULABILITY_INT,29) + "'");

            // The immunity-source text maps to 1, 2, 3 or 9, or to 0 for anything else. It is
            // printed with type 39, which allows 1, 2, 3 and 9, so 0 prints blank.
            int intImmunityFromOption = 0;
            switch (p_objVO.m_strIMMUNITYFROM_VCHR)
            {
                case "接种证":
                    intImmunityFromOption  = 1;
                    break;
                case "接种卡":
                    intImmunityFromOption = 2;
                    break;
                case "家长回忆":
                    intImmunityFromOption = 3;
                    break;
                case "其他":
                    intImmunityFromOption = 9;
                    break;
                default:
                    intImmunityFromOption = 0;
                    break;
                  
            }
            p_dwView.Modify("t_immunityfrom.text = '" + m_strGetExistNum(intImmunityFromOption,39) + "'");

            // Type 39 also remaps 4 to 9, so a stored inoculation count of 4 prints as 9, and any
            // count above 4 prints blank.
            p_dwView.Modify("t_inoculatecount.text = '" + m_strGetExistNum(p_objVO.m_intINOCULATECOUNT_INT,39) + "'");

            p_dwView.Modify("t_lastinculatedate.text = '" + m_strConvertDateTimeToString(p_objVO.m_strLASTINCULATEDATE_DAT,"yyyy年MM月dd日") + "'");

            p_dwView.Modify("t_lastinculatedate1.text = '" + m_strConvertDateTimeToString(p_objVO.m_strLASTINCULATEDATE_DAT, "yyyyMMdd") + "'");

            p_dwView.Modify("t_isburst.text = '" + m_strGetExistNum(p_objVO.m_intISBURST_INT,29) + "'");

            // Type 2 allows only 1 and 2. Any other value, such as 0 or 3, prints blank.
            p_dwView.Modify("t_iscollect.text = '" + m_strGetExistNum(p_objVO.m_intISCOLLECT_INT,2) + "'");

            p_dwView.Modify("t_iscollectblood.text = '" + m_strGetExistNum(p_objVO.m_intISCOLLECTBLOOD_INT,2) + "'");

            p_dwView.Modify("t_lablevel.text = '" + m_strGetExistNum(p_objVO.m_intLABLEVEL_INT,2) + "'");

            p_dwView.Modify("t_collectblooddate.text = '" + m_strConvertDateTimeToString(p_objVO.m_strCOLLECTBLOODDATE_DAT,"yyyy年MM月dd日") + "'");

            p_dwView.Modify("t_collectblooddate1.text = '" + m_strConvertDateTimeToString(p_objVO.m_strCOLLECTBLOODDATE_DAT, "yyyyMMdd") + "'");

            p_dwView.Modify("t_receiveblooddate.text = '" + m_strConvertDateTimeToString(p_objVO.m_strRECEIVEBLOODDATE_DAT,"yyyy年MM月dd日") + "'");

            p_dwView.Modify("t_receiveblooddate1.text = '" + m_strConvertDateTimeToString(p_objVO.m_strRECEIVEBLOODDATE_DAT,"yyyyMMdd") + "'");

            p_dwView.Modify("t_samplestatu.text = '" + m_strGetExistNum(p_objVO.m_intSAMPLESTATU_INT,29) + "'");

            // Type 3 allows 1, 2 and 3 and does no remapping.
            p_dwView.Modify("t_resulthives.text = '" + m_strGetExistNum(p_objVO.m_intRESULTHIVES_INT,3) + "'");

            p_dwView.Modify("t_resultmeasles.text = '" + m_strGetExistNum(p_objVO.m_intRESULTMEASLES_INT,3) + "'");

            p_dwView.Modify("t_hivesendreporddate.text =  '" + m_strConvertDateTimeToString(p_objVO.m_strHIVESENDREPORDDATE_DAT, "yyyy年MM月dd日") + "'");

            p_dwView.Modify("t_hivesendreporddate1.text =  '" + m_strConvertDateTimeToString(p_objVO.m_strHIVESENDREPORDDATE_DAT, "yyyyMMdd") + "'");

            p_dwView.Modify("t_measlesendreportdate.text =  '" + m_strConvertDateTimeToString(p_objVO.m_strMEASLESENDREPORTDATE_DAT,"yyyy年MM月dd日") + "'");

            p_dwView.Modify("t_measlesendreportdate1.text =  '" + m_strConvertDateTimeToString(p_objVO.m_strMEASLESENDREPORTDATE_DAT, "yyyyMMdd") + "'");

            p_dwView.Modify("t_issendhigh.text = '" + m_strGetExistNum(p_objVO.m_intISSENDHIGH_INT,2) + "'");

            p_dwView.Modify("t_whichlablevel.text = '" + m_strGetExistNum(p_objVO.m_intWHICHLABLEVEL_INT,3) + "'");

            p_dwView.Modify("t_highresulthives.text = '" + m_strGetExistNum(p_objVO.m_intHIGHRESULTHIVES_INT,3) + "'");

            p_dwView.Modify("t_highresultmeasles.text = '" + m_strGetExistNum(p_objVO.m_intHIGHRESULTMEASLES_INT,3) + "'");

            p_dwView.Modify("t_iscollectsecbolld.text = '" + m_strGetExistNum(p_objVO.m_intISCOLLECTSECBOLLD_INT,2) + "'");

            p_dwView.Modify("t_lablevelsec.text = '" + m_strGetExistNum(p_objVO.m_intLABLEVELSEC_INT,2) + "'");

            p_dwView.Modify("t_collectdatesec.text = '" + m_strConvertDateTimeToString(p_objVO.m_strCOLLECTDATESEC_DAT,"yyyy年MM月dd日") + "'");

            p_dwView.Modify("t_collectdatesec1.text = '" + m_strConvertDateTimeToString(p_objVO.m_strCOLLECTDATESEC_DAT, "yyyyMMdd") + "'");

            p_dwView.Modify("t_receiveblooddatesec.text = '" + m_strConvertDateTimeToString(p_objVO.m_strRECEIVEBLOODDATESEC_DAT,"yyyy年MM月dd日") + "'");

            p_dwView.Modify("t_receiveblooddatesec1.text = '" + m_strConvertDateTimeToString(p_objVO.m_strRECEIVEBLOODDATESEC_DAT,"yyyyMMdd") + "'");

            p_dwView.Modify("t_samplestatusec.text = '" + m_strGetExistNum(p_objVO.m_intSAMPLESTATUSEC_int,29) + "'");

            p_dwView.Modify("t_highresulthivessec.text = '" + m_strGetExistNum(p_objVO.m_intRESULTHIVESSEC_INT,3) + "'");

            p_dwView.Modify("t_highresultmeaslessec.text = '" + m_strGetExistNum(p_objVO.m_intRESULTMEASLESSEC_INT,3) + "'");

            p_dwView.Modify("t_resulthivessec2.text = '" + m_strConvertDateTimeToString(p_objVO.m_datRESULTHIVESSEC_dat,"yyyy年MM月dd日") + "'");

            p_dwView.Modify("t_resulthivessec2_.text = '" + m_strConvertDateTimeToString(p_objVO.m_datRESULTHIVESSEC_dat,"yyyyMMdd") + "'");

            p_dwView.Modify("t_resultmeaslessec2.text = '" + m_strConvertDateTimeToString(p_objVO.m_datRESULTMEASLESSEC_dat,"yyyy年MM月dd日") + "'");

            p_dwView.Modify("t_resultmeaslessec2_.text = '" + m_strConvertDateTimeToString(p_objVO.m_datRESULTMEASLESSEC_dat,"yyyyMMdd") + "'");

            p_dwView.Modify("t_issendhighsec.text = '" + m_strGetExistNum(p_objVO.m_intISSENDHIGHSEC_INT,2) + "'");

            p_dwView.Modify("t_whichlableversec.text = '" + m_strGetExistNum(p_objVO.m_intWHICHLABLEVERSEC_INT,3) + "'");

            p_dwView.Modify("t_highresulthivessec1.text = '" + m_strGetExistNum(p_objVO.m_intHIGHRESULTHIVESSEC_INT,3) + "'");

            p_dwView.Modify("t_highresultmeaslessec1.text = '" + m_strGetExistNum(p_objVO.m_intHIGHRESULTMEASLESSEC_INT,3) + "'");

            p_dwView.Modify("t_iscollectvirus.text = '" + m_strGetExistNum(p_objVO.m_intISCOLLECTVIRUS_INT,2) + "'");

            p_dwView.Modify("t_lablevelvirus.text = '" + m_strGetExistNum(p_objVO.m_intLABLEVELVIRUS_INT,2) + "'");

            // Type 4 allows 1 to 4, so a sample type of 4 prints 4 here. Under type 39, the same
            // value would become 9.
            p_dwView.Modify("t_sampletype.text = '" + m_strGetExistNum(p_objVO.m_intSAMPLETYPE_INT,4) + "'");

            p_dwView.Modify("t_collectdatevirus.text = '" + m_strConvertDateTimeToString(p_objVO.m_strCOLLECTDATEVIRUS_DAT,"yyyy年MM月dd日") + "'");

            p_dwView.Modify("t_collectdatevirus1.text = '" + m_strConvertDateTimeToString(p_objVO.m_strCOLLECTDATEVIRUS_DAT,"yyyyMMdd") + "'");

            p_dwView.Modify("t_receiveblooddatevirus.text = '" + m_strConvertDateTimeToString(p_objVO.m_strRECEIVEBLOODDATEVIRUS_DAT,"yyyy年MM月dd日") + "'");

            p_dwView.Modify("t_receiveblooddatevirus1.text = '" + m_strConvertDateTimeToString(p_objVO.m_strRECEIVEBLOODDATEVIRUS_DAT,"yyyyMMdd") + "'");

            p_dwView.Modify("t_samplestatuvirus.text = '" + m_strGetExistNum(p_objVO.m_intSAMPLESTATUVIRUS_INT,29) + "'");

            p_dwView.Modify("t_virussepararetype.text = '" + m_strGetExistNum(p_objVO.m_intVIRUSSEPARARETYPE_INT,3) + "'");

            p_dwView.Modify("t_cellfusechange.text = '" + m_strGetExistNum(p_objVO.m_intCELLFUSECHANGE_INT,2) + "'");



            p_dwView.Modify("t_labreportresultdate.text = '" + m_strConvertDateTimeToString(p_objVO.m_strLABREPORTRESULTDATE_DAT,"yyyy年MM月dd日") + "'");

            p_dwView.Modify("t_t_labreportresultdate1.text = '" + m_strConvertDateTimeToString(p_objVO.m_strLABREPORTRESULTDATE_DAT,"yyyyMMdd") + "'");

            p_dwView.Modify("t_issendhighvirus.text = '" + m_strGetExistNum(p_objVO.m_intISSENDHIGHVIRUS_INT,2) + "'");

            p_dwView.Modify("t_whichlablevervirus.text = '" + m_strGetExistNum(p_objVO.m_intWHICHLABLEVERVIRUS_INT,3) + "'");

            p_dwView.Modify("t_hivesviruscheck.text = '" + m_strGetExistNum(p_objVO.m_intHIVESVIRUSCHECK_INT,3) + "'");

            p_dwView.Modify("t_genecheckresult.text = '" + m_strGetExistNum(p_objVO.m_intGENECHECKRESULT_INT,3) + "'");

            // Type 49 allows 1 to 4 and 9 and remaps 5 to 9, so a stored 5 prints 9.
            p_dwView.Modify("t_casesortresult.text = '" + m_strGetExistNum(p_objVO.m_intCASESORTRESULT_INT,49) + "'");

            p_dwView.Modify("t_whyisdiagnosecase.text = '" + m_strGetExistNum(p_objVO.m_intWHYISDIAGNOSECASE_INT,2) + "'");

            p_dwView.Modify("t_whyisdebarcase.text = '" + m_strGetExistNum(p_objVO.m_intWHYISDEBARCASE_INT,3) + "'");

            // The three names are copied as stored, with no formatting.
            p_dwView.Modify("t_reporter.text = '" + p_objVO.m_strREPORTER_CHR + "'");

            p_dwView.Modify("t_samplecollector.text = '" + p_objVO.m_strSAMPLECOLLECTOR_CHR + "'");

            p_dwView.Modify("t_labresultreporter.text = '" + p_objVO.m_strLABRESULTREPORTER_CHR + "'");

            //设置不显示打印窗口，即直接打印
            p_dwView.PrintProperties.Preview = false;

            //刷新 DW
            p_dwView.SetRedrawOff();
            // This repaints the form once after all its text has been set.
            p_dwView.SetRedrawOn();
            p_dwView.Refresh();

        } 


        /// <summary>
        /// Fills p_cs_virushepatitis from a clsVirusHepatitisRecord_VO. Options are written as
        /// circled digits ① to ⑨ into text fields instead of switching pictures.
        /// </summary>
        public static void m_mthReportInitial(ref DataWindowControl p_dwView, clsVirusHepatitisRecord_VO p_objVO)
        {
            p_dwView.LibraryList = Path.Combine(Application.StartupPath, "print_docs\\common\\pb_cs.pbl");
            if (!File.Exists(p_dwView.LibraryList))
            {
                MessageBox.Show(("未能找到文件：" + p_dwView.LibraryList + "！"), "打印出错",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            p_dwView.DataWindowObject = ("p_cs_virushepatitis");
            p_dwView.PrintProperties.Orientation =
                PrintProperties.PrintOrientation.Portrait;
            p_dwView.Reset();
            p_dwView.InsertRow(0);
            jalmeBex.Ehr.ValueObject.clsVirusHepatitisRecord_VO objVO = p_objVO;
            
            // The row already exists at this check, so a null record prints an empty form. The
            // preview and redraw steps at the end are skipped.
            if (objVO == null)
            {
                return;
            }

            // Codes are written only when not null, and Trim removes leading and trailing spaces
            // first.
            if (objVO.m_strCasecode_chr != null)
                p_dwView.Modify("t_casecode.text = '" + objVO.m_strCasecode_chr.Trim() + "'");

            if (objVO.m_strReportorAddressCode_chr != null)
                p_dwView.Modify("t_reportoraddresscode.text = '" + objVO.m_strReportorAddressCode_chr.Trim() + "'");

            // Type 1 or 2 prints ① or ②. Any other value leaves the designed text in place.
            if (objVO.m_intReportorGaniType_int == 1)
                p_dwView.Modify("t_reportorganitype.text = '①'");
            else if (objVO.m_intReportorGaniType_int == 2)
                p_dwView.Modify("t_reportorganitype.text = '②'");

            // Levels 1 to 4 print ① to ④.
            if (objVO.m_intReportorGaniLevel_int == 1)
                p_dwView.Modify("t_reportorganilevel.text='①'");
            else if (objVO.m_intReportorGaniLevel_int == 2)
                p_dwView.Modify("t_reportorganilevel.text='②'");
            else if (objVO.m_intReportorGaniLevel_int == 3)
                p_dwView.Modify("t_reportorganilevel.text='③'");
            else if (objVO.m_intReportorGaniLevel_int == 4)
                p_dwView.Modify("t_reportorganilevel.text='④'");

            p_dwView.Modify("t_patientname.text = '" + objVO.m_strPatientname_vchr + "'");

            p_dwView.Modify("t_registcode.text = '" + objVO.m_strPatientIdentityCode_vchr + "'");



            // Sex is trimmed before the comparison, so 男 followed by spaces still prints ①.
            if (objVO.m_strPatientSex.Trim() == "男")
                p_dwView.Modify("t_sex.text='①'");
            else if (objVO.m_strPatientSex.Trim() == "女")
                p_dwView.Modify("t_sex.text='②'");

            // The birthday is printed twice, in long form and as compact yyyyMMdd, using ToString
            // directly rather than m_strConvertDateTimeToString.
            p_dwView.Modify("t_patientbirthday.text = '" +
                objVO.m_datPatientBirthday_dat.ToString("yyyy年MM月dd日") + "'");

            p_dwView.Modify("t_birthday.text = '" + objVO.m_datPatientBirthday_dat.ToString("yyyyMMdd") + "'");


            // The address parts are copied as stored, without null checks.
            p_dwView.Modify("t_provice.text = '" + objVO.m_strProvice_vchr + "'");

            p_dwView.Modify("t_city.text = '" + objVO.m_strCity_vchr + "'");

            p_dwView.Modify("t_county.text = '" + objVO.m_strCounty_vchr + "'");

            p_dwView.Modify("t_town.text = '" + objVO.m_strTown_vchr + "'");

            p_dwView.Modify("t_village.text = '" + objVO.m_strVillage_vchr + "'");

            // Eight occupation texts map to ① to ⑧ in order. Every other text, null included,
            // prints ⑨.
            if (objVO.m_strWorkType == "学龄前儿童")
                p_dwView.Modify("t_worktype.text = '①'");
            else if (objVO.m_strWorkType == "学生")
                p_dwView.Modify("t_worktype.text = '②'");
            else if (objVO.m_strWorkType == "农民")
                p_dwView.Modify("t_worktype.text = '③'");
            else if (objVO.m_strWorkType == "工人")
                p_dwView.Modify("t_worktype.text = '④'");
            else if (objVO.m_strWorkType == "民工")
                p_dwView.Modify("t_worktype.text = '⑤'");
            else if (objVO.m_strWorkType == "干部")
                p_dwView.Modify("t_worktype.text = '⑥'");
            else if (objVO.m_strWorkType == "医护人员")
                p_dwView.Modify("t_worktype.text = '⑦'");
            else if (objVO.m_strWorkType == "公共场所服务人员")
                p_dwView.Modify("t_worktype.text = '⑧'");
            else
            {
                p_dwView.Modify("t_worktype.text = '⑨'");
            }

            // The onset and report dates follow the birthday's pattern: each is written once in
            // long form and once as yyyyMMdd.
            p_dwView.Modify("t_fallilldate.text = '" + objVO.m_datFallIllDate_dat.ToString("yyyy年MM月dd日") + "'");

            p_dwView.Modify("t_fallilldate1.text = '" + objVO.m_datFallIllDate_dat.ToString("yyyyMMdd") + "'");

            p_dwView.Modify("t_reportdate.text = '" + objVO.m_datReportDate_dat.ToString("yyyy年MM月dd日") + "'");

            p_dwView.Modify("t_reportdate1.text = '" + objVO.m_datReportDate_dat.ToString("yyyyMMdd") + "'");


            // Six report-type texts map to ① to ⑥. An unmatched text leaves t_reporttype as
            // designed.
            if (objVO.m_strReportType == "急性乙肝疑似病例")
                p_dwView.Modify("t_reporttype.text='①'");
            else if (objVO.m_strReportType == "急性乙肝确诊病例")
                p_dwView.Modify("t_reporttype.text='②'");
            else if (objVO.m_strReportType == "慢性乙肝疑似病例")
                p_dwView.Modify("t_reporttype.text='③'");
            else if (objVO.m_strReportType == "慢性乙肝确诊病例")
                p_dwView.Modify("t_reporttype.text='④'");
            else if (objVO.m_strReportType == "乙肝后肝硬化")
                p_dwView.Modify("t_reporttype.text='⑤'");
            else if (objVO.m_strReportType == "既往有乙肝病毒感染史的肝细胞癌")
                p_dwView.Modify("t_reporttype.text='⑥'");

            p_dwView.Modify("t_reportor.text='" + objVO.m_strReportor + "'");
            //设置不显示打印窗口，即直接打印
            p_dwView.PrintProperties.Preview = false;

            //刷新 DW
            p_dwView.SetRedrawOff();
            p_dwView.SetRedrawOn();
            p_dwView.Refresh();
        }

        /// <summary>
        /// Fills p_cs_singlevirushepatitis by a different route. It builds a one-row DataTable,
        /// fills its cells with circled digits, text and formatted dates, and passes the table to
        /// Retrieve instead of calling Modify for each field. This overload calls neither Reset nor
        /// InsertRow.
        /// </summary>
        public static void m_mthReportInitial(ref DataWindowControl p_dwView, clsVirusHepatitisResearch_VO p_objVO)
        {
            p_dwView.LibraryList = Path.Combine(Application.StartupPath, "print_docs\\common\\pb_cs.pbl");
            if (!File.Exists(p_dwView.LibraryList))
            {
                MessageBox.Show(("未能找到文件：" + p_dwView.LibraryList + "！"), "打印出错",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            jalmeBex.Ehr.ValueObject.clsVirusHepatitisResearch_VO objVO = p_objVO;

            // The column list below fixes which cells can be set. The DataRow indexer throws
            // ArgumentException for a name that matches no column.
            DataTable dtbSinglePrint = new DataTable("virusresearch");
            clsDcl_VirusHepatitisResearch objResearch = new clsDcl_VirusHepatitisResearch();            

            DataTable dtbDictSet;
            objResearch.m_lngGetDictSet(out dtbDictSet);

            // Columns added by name alone hold strings. Several pairs, such as BIRTHDAY and
            // t_birthday, receive the same date in two formats.
            dtbSinglePrint.Columns.Add("CASECODE");
            dtbSinglePrint.Columns.Add("name_1");
            dtbSinglePrint.Columns.Add("REPORTORGANITYPE");
            dtbSinglePrint.Columns.Add("REPORTORGANILEVEL");
            dtbSinglePrint.Columns.Add("AFTERREPORTTYPECASE");
            dtbSinglePrint.Columns.Add("ISCOLLECTBLOODBYDOC");
            dtbSinglePrint.Columns.Add("PATIENTNAME");
            dtbSinglePrint.Columns.Add("PATIENTSEX");
            dtbSinglePrint.Columns.Add("BIRTHDAY");
            dtbSinglePrint.Columns.Add("t_birthday");
            dtbSinglePrint.Columns.Add("PATIENTNATION");
            dtbSinglePrint.Columns.Add("t_17"); 
            dtbSinglePrint.Columns.Add("PATIENTLIVETYPE");
            dtbSinglePrint.Columns.Add("PATIENTWORKTYPE");
            dtbSinglePrint.Columns.Add("EDUCATELEVEL");
            dtbSinglePrint.Columns.Add("MARRYSTATU");
            dtbSinglePrint.Columns.Add("ISISINOCULABILITY");
            dtbSinglePrint.Columns.Add("INOCULABILITYNUM");
            dtbSinglePrint.Columns.Add("FIRSTINOCULABILITYTIME");
            dtbSinglePrint.Columns.Add("t_firstinoculabilitytime");
            dtbSinglePrint.Columns.Add("SECONDINOCULABILITYTIME");
            dtbSinglePrint.Columns.Add("t_secondinoculabilitytime");
            dtbSinglePrint.Columns.Add("THIRDINOCULABILITYTIME");
            dtbSinglePrint.Columns.Add("t_thirdinoculabilitytime");
            dtbSinglePrint.Columns.Add("REASONOFNOINOCULABILITY");
            dtbSinglePrint.Columns.Add("ISINOCULABILITYSEC");
            dtbSinglePrint.Columns.Add("FALLILLDATE");
            dtbSinglePrint.Columns.Add("t_fallilldate");            
            dtbSinglePrint.Columns.Add("CHECKRESULT");
            dtbSinglePrint.Columns.Add("CHECKORGTYPE");
            dtbSinglePrint.Columns.Add("ISLASSITUDE");
            dtbSinglePrint.Columns.Add("ISINAPPETENCY");
            dtbSinglePrint.Columns.Add("ISNAUSEA");
            dtbSinglePrint.Columns.Add("ISDISLIKEOIL");
            dtbSinglePrint.Columns.Add("ISLIVERACHE");
            dtbSinglePrint.Columns.Add("ISICTERUS");
            dtbSinglePrint.Columns.Add("ISSPIDER");
            dtbSinglePrint.Columns.Add("ISBIGSPLEEN");
            dtbSinglePrint.Columns.Add("ISHIGHVEIN");
            dtbSinglePrint.Columns.Add("ALT");
            dtbSinglePrint.Columns.Add("BLOODSERUMDOWN");
            dtbSinglePrint.Columns.Add("AORGCOMPARE");
            dtbSinglePrint.Columns.Add("GLOBINHOIST");
            dtbSinglePrint.Columns.Add("AFP");
            dtbSinglePrint.Columns.Add("PLACECHANGEILL");
            dtbSinglePrint.Columns.Add("HBSAG");
            dtbSinglePrint.Columns.Add("IFHBSAG");
            dtbSinglePrint.Columns.Add("FIGHTHBS");
            dtbSinglePrint.Columns.Add("HBEAG");
            dtbSinglePrint.Columns.Add("FIGHTHBE");
            dtbSinglePrint.Columns.Add("FIGHTHBC");
            dtbSinglePrint.Columns.Add("FIGHTHBCIGM");
            dtbSinglePrint.Columns.Add("HBVDNA");
            dtbSinglePrint.Columns.Add("FIGHTHAVIGM");
            dtbSinglePrint.Columns.Add("ISFAMILYHAVEVIRUS");
            dtbSinglePrint.Columns.Add("ISMATHERHAVEVIRUS");
            dtbSinglePrint.Columns.Add("ISFATHERHAVEVIRUS");
            dtbSinglePrint.Columns.Add("ISLOVERHAVEVIRUS");
            dtbSinglePrint.Columns.Add("ISSUEHAVEVIRUS");
            dtbSinglePrint.Columns.Add("ISBROTHERSISTERHAVEVIRUS");
            dtbSinglePrint.Columns.Add("t_76");
            dtbSinglePrint.Columns.Add("ATHERHAVEVIRUS");
            dtbSinglePrint.Columns.Add("FAMILYSAMETOOTHBRUSH");
            dtbSinglePrint.Columns.Add("FAMILYSAMESHAVER");
            dtbSinglePrint.Columns.Add("MATEHAVEVIRUS");
            dtbSinglePrint.Columns.Add("EVEROPERATION");
            dtbSinglePrint.Columns.Add("EVERCURETOOTH");
            dtbSinglePrint.Columns.Add("EVERENDOSCOPICCURE");
            dtbSinglePrint.Columns.Add("EVERTRANSFUSION");
            dtbSinglePrint.Columns.Add("EVEPAYTRANSFUSION");
            dtbSinglePrint.Columns.Add("EVERACUPUNCTURE");
            dtbSinglePrint.Columns.Add("EVERSAMEINOCULATOR");
            dtbSinglePrint.Columns.Add("HAVEHURTBEAUTY");
            dtbSinglePrint.Columns.Add("OFTENGOHAIRCUT");
            dtbSinglePrint.Columns.Add("OFTENGOTUB");
            dtbSinglePrint.Columns.Add("CHECKORGANI");
            dtbSinglePrint.Columns.Add("CHECKDATE");
            dtbSinglePrint.Columns.Add("t_checkdate");            
            dtbSinglePrint.Columns.Add("CHECKERNAME");
            dtbSinglePrint.Columns.Add("AUDITINGNAME");
            dtbSinglePrint.Columns.Add("COLLECTDATE");
            dtbSinglePrint.Columns.Add("t_collectdate");
            dtbSinglePrint.Columns.Add("SENDCHEDKDATE");
            dtbSinglePrint.Columns.Add("t_sendchedkdate");
            dtbSinglePrint.Columns.Add("CHECKBLOODDATE");
            dtbSinglePrint.Columns.Add("t_checkblooddate");            
            dtbSinglePrint.Columns.Add("CITYCHECKHBSAGRESULT");
            dtbSinglePrint.Columns.Add("CITYCHECKFIGHTHBCIGM");
            dtbSinglePrint.Columns.Add("CITYCHECKFIGHTHAVIGM");
            dtbSinglePrint.Columns.Add("CASELASTSORT");            

            // NewRow returns a detached row with every cell DBNull. Any cell the code below does
            // not set stays DBNull.
            DataRow dtrSinglRow = dtbSinglePrint.NewRow();

            // The case code is trimmed and set only when present.
            if (objVO.m_strCASECODE_CHR != null)
                dtrSinglRow["CASECODE"] = objVO.m_strCASECODE_CHR.Trim();
            if (objVO.m_strReportorganicountycode_chr != null)
                dtrSinglRow["name_1"] = objVO.m_strReportorganicountycode_chr.Trim();
            // Organisation type 1 or 2 becomes ① or ②. Any other value leaves the cell unset.
            if(objVO.m_intREPORTORGANITYPE_INT==1)
                dtrSinglRow["REPORTORGANITYPE"] = "①";
            else if(objVO.m_intREPORTORGANITYPE_INT==2)
                dtrSinglRow["REPORTORGANITYPE"] = "②";

            if (objVO.m_intREPORTORGANILEVEL_INT == 1)
                dtrSinglRow["REPORTORGANILEVEL"] = "①";
            else if (objVO.m_intREPORTORGANILEVEL_INT == 2)
                dtrSinglRow["REPORTORGANILEVEL"] = "②";
            else if (objVO.m_intREPORTORGANILEVEL_INT == 3)
                dtrSinglRow["REPORTORGANILEVEL"] = "③";
            else if (objVO.m_intREPORTORGANILEVEL_INT == 4)
                dtrSinglRow["REPORTORGANILEVEL"] = "④";

            // The final report type is matched by exact text onto ① to ⑥. The sixth case expects a
            // longer text than the sixth case of the record form, so each form needs its own
            // wording.
            switch (objVO.m_strAfterReportTypeCase_VCHR)
            {
                case "急性乙肝疑似病例":
                    dtrSinglRow["AFTERREPORTTYPECASE"] = "①";
                    break;
                case "急性乙肝确诊病例":
                    dtrSinglRow["AFTERREPORTTYPECASE"] = "②";
                    break;
                case "慢性乙肝疑似病例":
                    dtrSinglRow["AFTERREPORTTYPECASE"] = "③";
                    break;
                case "慢性乙肝确诊病例":
                    dtrSinglRow["AFTERREPORTTYPECASE"] = "④";
                    break;
                case "乙肝后肝硬化":
                    dtrSinglRow["AFTERREPORTTYPECASE"] = "⑤";
                    break;
                case "既往有乙肝病史或乙肝病毒感染史的肝细胞癌":
                    dtrSinglRow["AFTERREPORTTYPECASE"] = "⑥";
                    break;
                    
            }
            // Values 1 and 2 become ① and ②. Any other value leaves the cell unset.
            if(objVO.m_intISCOLLECTBLOODBYDOC_INT==1)
                dtrSinglRow["ISCOLLECTBLOODBYDOC"] = "①";
            else if(objVO.m_intISCOLLECTBLOODBYDOC_INT==2)
                dtrSinglRow["ISCOLLECTBLOODBYDOC"] = "②";

            dtrSinglRow["PATIENTNAME"] = objVO.m_strPATIENTNAME_VCHR;

            // Two sex texts map to ① and ②. There is no default, so other text leaves the cell
            // DBNull.
            switch (objVO.m_strPatientSex_VCHR )
            {
                case "男":
                    dtrSinglRow["PATIENTSEX"] = "①";
                    break;
                case "女":
                    dtrSinglRow["PATIENTSEX"] = "②";
                    break;                
            }

            // The long form goes to t_birthday and the compact form to birthday. The lowercase
            // name still reaches the BIRTHDAY column because DataTable column lookup falls back to
            // a case-insensitive match.
            dtrSinglRow["t_birthday"] = objVO.m_datBIRTHDAY_DAT.ToString("yyyy年MM月dd日");
            dtrSinglRow["birthday"] = objVO.m_datBIRTHDAY_DAT.ToString("yyyyMMdd");

            // Seven listed nation texts map to ① to ⑦ in order.
            switch(objVO.m_strPatientNation_VCHR)
            {
                case "汉族":
                    dtrSinglRow["patientnation"] = "①";
                    break;
                case "蒙族":
                    dtrSinglRow["patientnation"] = "②";
                    break;
                case "藏族":
                    dtrSinglRow["patientnation"] = "③";
                    break;
                case "维吾尔族":
                    dtrSinglRow["patientnation"] = "④";
                    break;
                case "壮族":
                    dtrSinglRow["patientnation"] = "⑤";
                    break;
                case "回族":
                    dtrSinglRow["patientnation"] = "⑥";
                    break;
                case "黎族":
                    dtrSinglRow["patientnation"] = "⑦";
                    break;
                default:
                    dtrSinglRow["patientnation"] = "⑧";
                    // A nation not listed, null included, prints ⑧, with the nation's own name, trimmed, in t_17.
                    dtrSinglRow["t_17"] = objVO.m_strPatientNation_VCHR?.Trim();
                    break;
           }


            // There are two residence types. Any other text leaves the cell DBNull.
            switch(objVO.m_strPatientLiveTpe_VCHR)
            {
                case "城镇":
                    dtrSinglRow["patientlivetype"] = "①";
                    break;
                case "农村":
                    dtrSinglRow["patientlivetype"] = "②";
                    break;
            }

            // Nine occupation texts map to ① to ⑨, the last being the literal 其它. There is no
            // default, so unmatched text leaves the cell unset.
            switch(objVO.m_strPatientWorkType_VCHR)
            {
                case "学龄前儿童":
                    dtrSinglRow["patientworktype"] = "①";
                    break;
                case "学生":
                    dtrSinglRow["patientworktype"] = "②";
                    break;
                case "农民":
                    dtrSinglRow["patientworktype"] = "③";
                    break;
                case "工人":
                    dtrSinglRow["patientworktype"] = "④";
                    break;
                case "民工":
                    dtrSinglRow["patientworktype"] = "⑤";
                    break;
                case "干部":
                    dtrSinglRow["patientworktype"] = "⑥";
                    break;
                case "医护人员":
                    dtrSinglRow["patientworktype"] = "⑦";
                    break;
                case "公共场所服务人员":
                    dtrSinglRow["patientworktype"] = "⑧";
                    break;
                case "其它":
                    dtrSinglRow["patientworktype"] = "⑨";
                    break;

            }

            // Five education texts map to ① to ⑤. Any other text leaves the cell unset.
            switch(objVO.m_strEducateLevel_VCHR)
            {
                case "小学及以下":
                    dtrSinglRow["educatelevel"] = "①";
                    break;
                case "初中":
                    dtrSinglRow["educatelevel"] = "②";
                    break;
                case "高中(中专)":
                    dtrSinglRow["educatelevel"] = "③";
                    break;
                case "大专":
                    dtrSinglRow["educatelevel"] = "④";
                    break;
                case "本科及以上":
                    dtrSinglRow["educatelevel"] = "⑤";
                    break;
 
            }

            // Five marital-status texts map to ① to ⑤.
            switch(objVO.m_strMarryStatu_VCHR)
            {
                case "未婚":
                    dtrSinglRow["marrystatu"] = "①";
                    break;
                case "已婚":
                    dtrSinglRow["marrystatu"] = "②";
                    break;
                case "离异":
                    dtrSinglRow["marrystatu"] = "③";
                    break;
                case "同居":
                    dtrSinglRow["marrystatu"] = "④";
                    break;
                case "丧偶":
                    dtrSinglRow["marrystatu"] = "⑤";
                    break;
            }

            // Answers 1 to 3 print ① to ③. Any other value, including 0, leaves the cell DBNull.
            // Many fields below follow this same pattern, some with only two choices.
            if(objVO.m_intISISINOCULABILITY_INT == 1)
                dtrSinglRow["isisinoculability"] = "①";
            else if(objVO.m_intISISINOCULABILITY_INT ==2)
                dtrSinglRow["isisinoculability"] = "②";
            else if(objVO.m_intISISINOCULABILITY_INT == 3)
                dtrSinglRow["isisinoculability"] = "③";


            if(objVO.m_intINOCULABILITYNUM_INT ==1)
                dtrSinglRow["inoculabilitynum"] = "①";
            else if(objVO.m_intINOCULABILITYNUM_INT==2)
                dtrSinglRow["inoculabilitynum"] = "②";
            else if(objVO.m_intINOCULABILITYNUM_INT ==3)
                dtrSinglRow["inoculabilitynum"] = "③";
            else if(objVO.m_intINOCULABILITYNUM_INT ==4)
                dtrSinglRow["inoculabilitynum"] = "④";
            else if(objVO.m_intINOCULABILITYNUM_INT ==5)
                dtrSinglRow["inoculabilitynum"] = "⑤";

            // Each vaccination date fills its pair of cells only when set. An unset date leaves
            // both cells DBNull.
            if(objVO.m_datFIRSTINOCULABILITYTIME_DAT !=DateTime.MinValue)
            {
                dtrSinglRow["t_firstinoculabilitytime"] = objVO.m_datFIRSTINOCULABILITYTIME_DAT.ToString("yyyy年MM月dd日");
                dtrSinglRow["firstinoculabilitytime"] = objVO.m_datFIRSTINOCULABILITYTIME_DAT.ToString("yyyyMMdd");
            }

            if(objVO.m_datSECONDINOCULABILITYTIME_DAT !=DateTime.MinValue)
            {
                dtrSinglRow["t_secondinoculabilitytime"] = objVO.m_datSECONDINOCULABILITYTIME_DAT.ToString("yyyy年MM月dd日");
                dtrSinglRow["secondinoculabilitytime"] = objVO.m_datSECONDINOCULABILITYTIME_DAT.ToString("yyyyMMdd");
            }


            if(objVO.m_datTHIRDINOCULABILITYTIME_DAT!=DateTime.MinValue)
            {
                dtrSinglRow["t_thirdinoculabilitytime"] = objVO.m_datTHIRDINOCULABILITYTIME_DAT.ToString("yyyy年MM月dd日");
                dtrSinglRow["thirdinoculabilitytime"] = objVO.m_datTHIRDINOCULABILITYTIME_DAT.ToString("yyyyMMdd");
            }


            // Seven reason texts map to ① to ⑦ by exact match.
            switch(objVO.m_strReasonOfNoInculability_VCHR)
            {
                case "太贵":
                    dtrSinglRow["reasonofnoinoculability"] = "①";
                    break;
                case "不知道要接种乙肝疫苗":
                    dtrSinglRow["reasonofnoinoculability"] = "②";
                    break;
                case "不知时间和地点":
                    dtrSinglRow["reasonofnoinoculability"] = "③";
                    break;
                case "接种地太远":
                    dtrSinglRow["reasonofnoinoculability"] = "④";
                    break;
                case "无疫苗":
                    dtrSinglRow["reasonofnoinoculability"] = "⑤";
                    break;
                case "不愿意":
                    dtrSinglRow["reasonofnoinoculability"] = "⑥";
                    break;
                case "其它":
                    dtrSinglRow["reasonofnoinoculability"] = "⑦";
                    break;

            }

            // The second-inoculation answer uses the three-way 1 to 3 pattern.
            if(objVO.m_intIsInoculabilitySec_int==1)
                dtrSinglRow["isinoculabilitysec"] = "①";
            else if(objVO.m_intIsInoculabilitySec_int == 2)
                dtrSinglRow["isinoculabilitysec"] = "②";
            else if(objVO.m_intIsInoculabilitySec_int == 3)
                dtrSinglRow["isinoculabilitysec"] = "③";


            // The onset date fills both its cells only when set.
            if(objVO.m_datFALLILLDATE_DAT !=DateTime.MinValue)
            {
                dtrSinglRow["t_fallilldate"] = objVO.m_datFALLILLDATE_DAT.ToString("yyyy年MM月dd日");
                dtrSinglRow["fallilldate"] = objVO.m_datFALLILLDATE_DAT.ToString("yyyyMMdd");
            }


            // Six diagnosis texts map to ① to ⑥.
            switch(objVO.m_strCheckResult_VCHR)
            {
                case "急性乙肝":
                    dtrSinglRow["checkresult"] = "①";
                    break;
                case "慢性乙肝":
                    dtrSinglRow["checkresult"] = "②";
                    break;
                case "乙肝后肝硬化":
                    dtrSinglRow["checkresult"] = "③";
                    break;
                case "慢性乙肝合并肝细胞癌":
                    dtrSinglRow["checkresult"] = "④";
                    break;
                case "乙肝病毒携带者":
                    dtrSinglRow["checkresult"] = "⑤";
                    break;
                case "其他":
                    dtrSinglRow["checkresult"] = "⑥";
                    break;
 
            }

            // Six hospital tiers map to ① to ⑥.
            switch(objVO.m_strCheckORGType_VCHR)
            {
                case "村卫生所":
                    dtrSinglRow["checkorgtype"] = "①";
                    break;
                case "乡镇医院":
                    dtrSinglRow["checkorgtype"] = "②";
                    break;
                case "区县级医院":
                    dtrSinglRow["checkorgtype"] = "③";
                    break;
                case "地市级医院":
                    dtrSinglRow["checkorgtype"] = "④";
                    break;
                case "省级医院":
                    dtrSinglRow["checkorgtype"] = "⑤";
                    break;
                case "中央级医院":
                    dtrSinglRow["checkorgtype"] = "⑥";
                    break;

            }

            // The symptom flags that follow are two-way, mapping 1 and 2 to ① and ②.
            if(objVO.m_intISLASSITUDE_INT == 1)
                dtrSinglRow["islassitude"] = "①";
            else if(objVO.m_intISLASSITUDE_INT == 2)
                dtrSinglRow["islassitude"] = "②";


            if(objVO.m_intISINAPPETENCY_INT == 1)
                dtrSinglRow["isinappetency"] = "①";
            else if(objVO.m_intISINAPPETENCY_INT == 2)
                dtrSinglRow["isinappetency"] = "②";


            if(objVO.m_intISNAUSEA_INT == 1)
                dtrSinglRow["isnausea"] = "①";
            else if(objVO.m_intISNAUSEA_INT == 2)
                dtrSinglRow["isnausea"] = "②";


            if(objVO.m_intISDISLIKEOIL_INT == 1)
                dtrSinglRow["isdislikeoil"] = "①";
            else if(objVO.m_intISDISLIKEOIL_INT == 2)
                dtrSinglRow["isdislikeoil"] = "②";


            if(objVO.m_intISLIVERACHE_INT == 1)
                dtrSinglRow["isliverache"] = "①";
            else if(objVO.m_intISLIVERACHE_INT == 2)
                dtrSinglRow["isliverache"] = "②";


            if(objVO.m_intISICTERUS_INT == 1)
                dtrSinglRow["isicterus"] = "①";
            else if(objVO.m_intISICTERUS_INT == 2)
                dtrSinglRow["isicterus"] = "②";



            if(objVO.m_intISSPIDER_INT == 1)
                dtrSinglRow["isspider"] = "①";
            else if(objVO.m_intISSPIDER_INT == 2)
                dtrSinglRow["isspider"] = "②";


            if(objVO.m_intISBIGSPLEEN_INT == 1)
                dtrSinglRow["isbigspleen"] = "①";
            else if(objVO.m_intISBIGSPLEEN_INT == 2)
                dtrSinglRow["isbigspleen"] = "②";


            if(objVO.m_intISHIGHVEIN_INT == 1)
                dtrSinglRow["ishighvein"] = "①";
            else if(objVO.m_intISHIGHVEIN_INT == 2)
                dtrSinglRow["ishighvein"] = "②";

            // ALT is printed with one decimal only when it is non-zero after conversion to float.
            // For example, 42.16 prints as 42.2, while a zero value leaves the cell empty.
            if(Convert.ToSingle(objVO.m_dblALT_INT) !=0.0)
                dtrSinglRow["alt"] = objVO.m_dblALT_INT.ToString("F1");


            if(objVO.m_intBLOODSERUMDOWN_INT == 1)
                dtrSinglRow["bloodserumdown"] = "①";
            else if(objVO.m_intBLOODSERUMDOWN_INT == 2)
                dtrSinglRow["bloodserumdown"] = "②";
            else if(objVO.m_intBLOODSERUMDOWN_INT == 3)
                dtrSinglRow["bloodserumdown"] = "③";


            if(objVO.m_intAORGCOMPARE_INT == 1)
                dtrSinglRow["aorgcompare"] = "①";
            else if(objVO.m_intAORGCOMPARE_INT == 2)
                dtrSinglRow["aorgcompare"] = "②";
            else if(objVO.m_intAORGCOMPARE_INT == 3)
                dtrSinglRow["aorgcompare"] = "③";


            if(objVO.m_intGlobinhoist_int == 1)
                dtrSinglRow["globinhoist"] = "①";
            else if (objVO.m_intGlobinhoist_int == 2)
                dtrSinglRow["globinhoist"] = "②";
            else if(objVO.m_intGlobinhoist_int == 3)
                dtrSinglRow["globinhoist"] = "③";

            // AFP follows the same rule as ALT: it is printed with one decimal only when non-zero.
            if(Convert.ToSingle(objVO.m_dblAFP_INT) != 0.0)
                dtrSinglRow["afp"] = objVO.m_dblAFP_INT.ToString("F1");

          
            if(objVO.m_intPlaceChangeIll_int == 1)
                dtrSinglRow["placechangeill"] = "①";
            else if(objVO.m_intPlaceChangeIll_int == 2)
                dtrSinglRow["placechangeill"] = "②";
            else if(objVO.m_intPlaceChangeIll_int == 3)
                dtrSinglRow["placechangeill"] = "③";

            // The marker results that follow use the three-way 1 to 3 pattern.
            if(objVO.m_intHBSAG_int == 1)
                dtrSinglRow["hbsag"] = "①";
            else if(objVO.m_intHBSAG_int ==2)
                dtrSinglRow["hbsag"] = "②";
            else if(objVO.m_intHBSAG_int ==3)
                dtrSinglRow["hbsag"] = "③";

            if(objVO.m_intIfHBSAG_int == 1)
                dtrSinglRow["ifhbsag"] = "①";
            else if(objVO.m_intIfHBSAG_int == 2)
                dtrSinglRow["ifhbsag"] = "②";
            else if(objVO.m_intIfHBSAG_int == 3)
                dtrSinglRow["ifhbsag"] = "③";


            if(objVO.m_intFigntHBS_int == 1)
                dtrSinglRow["fighthbs"] = "①";
            else if(objVO.m_intFigntHBS_int == 2)
                dtrSinglRow["fighthbs"] = "②";
            else if(objVO.m_intFigntHBS_int == 3)
                dtrSinglRow["fighthbs"] = "③";

            if(objVO.m_intHBEAG_int == 1)
                dtrSinglRow["hbeag"] = "①";
            else if(objVO.m_intHBEAG_int ==2)
                dtrSinglRow["hbeag"] = "②";
            else if(objVO.m_intHBEAG_int ==3)
                dtrSinglRow["hbeag"] = "③";

            if(objVO.m_intFightHBE_int == 1)
                dtrSinglRow["fighthbe"] = "①";
            else if(objVO.m_intFightHBE_int ==2)
                dtrSinglRow["fighthbe"] = "②";
            else if(objVO.m_intFightHBE_int ==3)
                dtrSinglRow["fighthbe"] = "③";

            if(objVO.m_intFightHBC_int == 1)
                dtrSinglRow["fighthbc"] = "①";
            else if(objVO.m_intFightHBC_int == 2)
                dtrSinglRow["fighthbc"] = "②";
            else if(objVO.m_intFightHBC_int ==3)
                dtrSinglRow["fighthbc"] = "③";

            if(objVO.m_intFightHBCIGM_int == 1)
                dtrSinglRow["fighthbcigm"] = "①";
            else if(objVO.m_intFightHBCIGM_int == 2)
                dtrSinglRow["fighthbcigm"] = "②";
            else if(objVO.m_intFightHBCIGM_int ==3)
                dtrSinglRow["fighthbcigm"] = "③";


            if(objVO.m_intHBVDNA_int == 1)
                dtrSinglRow["hbvdna"] = "①";
            else if(objVO.m_intHBVDNA_int == 2)
                dtrSinglRow["hbvdna"] = "②";
            else if(objVO.m_intHBVDNA_int ==3)
                dtrSinglRow["hbvdna"] = "③";

            if(objVO.m_intFightHavigm_int == 1)
                dtrSinglRow["fighthavigm"] = "①";
            else if(objVO.m_intFightHavigm_int == 2)
                dtrSinglRow["fighthavigm"] = "②";
            else if(objVO.m_intFightHavigm_int ==3)
                dtrSinglRow["fighthavigm"] = "③";


            if(objVO.m_intISFAMILYHAVEVIRUS_INT == 1)
                dtrSinglRow["isfamilyhavevirus"] = "①";
            else if(objVO.m_intISFAMILYHAVEVIRUS_INT == 2)
                dtrSinglRow["isfamilyhavevirus"] = "②";
            else if(objVO.m_intISFAMILYHAVEVIRUS_INT == 3)
                dtrSinglRow["isfamilyhavevirus"] = "③";



            if(objVO.m_intISMATHERHAVEVIRUS_INT == 1)
                dtrSinglRow["ismatherhavevirus"] = "①";
            else if(objVO.m_intISMATHERHAVEVIRUS_INT == 2)
                dtrSinglRow["ismatherhavevirus"] = "②";


            if(objVO.m_intISFATHERHAVEVIRUS_INT == 1)
                dtrSinglRow["isfatherhavevirus"] = "①";
            else if(objVO.m_intISFATHERHAVEVIRUS_INT == 2)
                dtrSinglRow["isfatherhavevirus"] = "②";

            if(objVO.m_intISLOVERHAVEVIRUS_INT == 1)
                dtrSinglRow["isloverhavevirus"] = "①";
            else if(objVO.m_intISLOVERHAVEVIRUS_INT == 2)
                dtrSinglRow["isloverhavevirus"] = "②";

            // This member is compared with the integers 1 and 2, like the other family flags.
            if(objVO.m_strIssuehavevirus_chr == 1)
                dtrSinglRow["issuehavevirus"] = "①";
            else if(objVO.m_strIssuehavevirus_chr == 2)
                dtrSinglRow["issuehavevirus"] = "②";


            if(objVO.m_intISBROTHERSISTERHAVEVIRUS_INT == 1)
                dtrSinglRow["isbrothersisterhavevirus"] = "①";
            else if(objVO.m_intISBROTHERSISTERHAVEVIRUS_INT == 2)
                dtrSinglRow["isbrothersisterhavevirus"] = "②";

            // Two cells depend on the other-relative text. Non-empty text is copied into t_76 and
            // ticks ①, while null or empty text gives ② and leaves t_76 unset.
            if(objVO.m_strATHERHAVEVIRUS_VCHR != null && objVO.m_strATHERHAVEVIRUS_VCHR !="")
            {
                dtrSinglRow["t_76"] = objVO.m_strATHERHAVEVIRUS_VCHR;
                dtrSinglRow["atherhavevirus"] = "①";
            }
            else
                dtrSinglRow["atherhavevirus"] = "②";



            // The exposure questions that follow use the three-way pattern, except one that has
            // only two choices.
            if(objVO.m_intFAMILYSAMETOOTHBRUSH_INT == 1)
                dtrSinglRow["familysametoothbrush"] = "①";
            else if(objVO.m_intFAMILYSAMETOOTHBRUSH_INT == 2)
                dtrSinglRow["familysametoothbrush"] = "②";
            else if(objVO.m_intFAMILYSAMETOOTHBRUSH_INT == 3)
                dtrSinglRow["familysametoothbrush"] = "③";


            if(objVO.m_intFAMILYSAMESHAVER_INT == 1)
                dtrSinglRow["familysameshaver"] = "①";
            else if(objVO.m_intFAMILYSAMESHAVER_INT == 2)
                dtrSinglRow["familysameshaver"] = "②";
            else if(objVO.m_intFAMILYSAMESHAVER_INT == 3)
                dtrSinglRow["familysameshaver"] = "③";

            if(objVO.m_intMATEHAVEVIRUS_INT == 1)
                dtrSinglRow["matehavevirus"] = "①";
            else if(objVO.m_intMATEHAVEVIRUS_INT == 2)
                dtrSinglRow["matehavevirus"] = "②";
            else if(objVO.m_intMATEHAVEVIRUS_INT == 3)
                dtrSinglRow["matehavevirus"] = "③";


            if(objVO.m_intEVEROPERATION_INT == 1)
                dtrSinglRow["everoperation"] = "①";
            else if(objVO.m_intEVEROPERATION_INT == 2)
                dtrSinglRow["everoperation"] = "②";
            else if(objVO.m_intEVEROPERATION_INT == 3)
                dtrSinglRow["everoperation"] = "③";


            if(objVO.m_intEVERCURETOOTH_INT == 1)
                dtrSinglRow["evercuretooth"] = "①";
            else if(objVO.m_intEVERCURETOOTH_INT == 2)
                dtrSinglRow["evercuretooth"] = "②";
            else if(objVO.m_intEVERCURETOOTH_INT == 3)
                dtrSinglRow["evercuretooth"] = "③";


            if(objVO.m_intEVERENDOSCOPICCURE_INT == 1)
                dtrSinglRow["everendoscopiccure"] = "①";
            else if(objVO.m_intEVERENDOSCOPICCURE_INT == 2)
                dtrSinglRow["everendoscopiccure"] = "②";
            else if(objVO.m_intEVERENDOSCOPICCURE_INT == 3)
                dtrSinglRow["everendoscopiccure"] = "③";


            if(objVO.m_intEVERTRANSFUSION_INT == 1)
                dtrSinglRow["evertransfusion"] = "①";
            else if(objVO.m_intEVERTRANSFUSION_INT == 2)
                dtrSinglRow["evertransfusion"] = "②";
            else if(objVO.m_intEVERTRANSFUSION_INT == 3)
                dtrSinglRow["evertransfusion"] = "③";


            if(objVO.m_intEVEPAYTRANSFUSION_INT == 1)
                dtrSinglRow["evepaytransfusion"] = "①";
            else if(objVO.m_intEVEPAYTRANSFUSION_INT == 2)
                dtrSinglRow["evepaytransfusion"] = "②";
            else if(objVO.m_intEVEPAYTRANSFUSION_INT == 3)
                dtrSinglRow["evepaytransfusion"] = "③";


            if(objVO.m_intEVERACUPUNCTURE_INT == 1)
                dtrSinglRow["everacupuncture"] = "①";
            else if(objVO.m_intEVERACUPUNCTURE_INT == 2)
                dtrSinglRow["everacupuncture"] = "②";
            else if(objVO.m_intEVERACUPUNCTURE_INT == 3)
                dtrSinglRow["everacupuncture"] = "③";

            if(objVO.m_intEVERSAMEINOCULATOR_INT == 1)
                dtrSinglRow["eversameinoculator"] = "①";
            else if(objVO.m_intEVERSAMEINOCULATOR_INT == 2)
                dtrSinglRow["eversameinoculator"] = "②";
            else if(objVO.m_intEVERSAMEINOCULATOR_INT == 3)
                dtrSinglRow["eversameinoculator"] = "③";


            if(objVO.m_intHAVEHURTBEAUTY_INT == 1)
                dtrSinglRow["havehurtbeauty"] = "①";
            else if(objVO.m_intHAVEHURTBEAUTY_INT == 2)
                dtrSinglRow["havehurtbeauty"] = "②";
            

            if(objVO.m_intOFTENGOHAIRCUT_INT == 1)
                dtrSinglRow["oftengohaircut"] = "①";
            else if(objVO.m_intOFTENGOHAIRCUT_INT == 2)
                dtrSinglRow["oftengohaircut"] = "②";
            else if(objVO.m_intOFTENGOHAIRCUT_INT == 3)
                dtrSinglRow["oftengohaircut"] = "③";


            if(objVO.m_intOFTENGOTUB_INT == 1)
                dtrSinglRow["oftengotub"] = "①";
            else if(objVO.m_intOFTENGOTUB_INT == 2)
                dtrSinglRow["oftengotub"] = "②";
            else if(objVO.m_intOFTENGOTUB_INT == 3)
                dtrSinglRow["oftengotub"] = "③";
            

            // The checking organisation is copied as stored.
            dtrSinglRow["checkorgani"] = objVO.m_strCHECKORGANI_VCHR;

            // The check date fills its long and compact cells only when set.
            if(objVO.m_datCHECKDATE_DAT != DateTime.MinValue)
            {
                dtrSinglRow["t_checkdate"] = objVO.m_datCHECKDATE_DAT.ToString("yyyy年MM月dd日");
                dtrSinglRow["checkdate"] = objVO.m_datCHECKDATE_DAT.ToString("yyyyMMdd");
            }
            
            // The checker and auditor names are copied without checks.
            dtrSinglRow["checkername"] = objVO.m_strCHECKERNAME;
            dtrSinglRow["auditingname"] = objVO.m_strAUDITINGNAME;

            // The collect, send and blood-check dates each follow the same paired, set-only rule.
            if(objVO.m_datCOLLECTDATE_DAT !=DateTime.MinValue)
            {
                dtrSinglRow["t_collectdate"] = objVO.m_datCOLLECTDATE_DAT.ToString("yyyy年MM月dd日");
                dtrSinglRow["collectdate"] = objVO.m_datCOLLECTDATE_DAT.ToString("yyyyMMdd");
            }


            if(objVO.m_datSENDCHEDKDATE_DAT !=DateTime.MinValue)
            {
                dtrSinglRow["t_sendchedkdate"] = objVO.m_datSENDCHEDKDATE_DAT.ToString("yyyy年MM月dd日");
                dtrSinglRow["sendchedkdate"] = objVO.m_datSENDCHEDKDATE_DAT.ToString("yyyyMMdd");
            }

            if(objVO.m_datCHECKBLOODDATE_DAT!=DateTime.MinValue)
            {
                dtrSinglRow["t_checkblooddate"] = objVO.m_datCHECKBLOODDATE_DAT.ToString("yyyy年MM月dd日");
                dtrSinglRow["checkblooddate"] = objVO.m_datCHECKBLOODDATE_DAT.ToString("yyyyMMdd");
            }
            
            // The city-level results use the three-way 1 to 3 pattern.
            if(objVO.m_intCITYCHECKHBSAGRESULT_INT == 1)
                dtrSinglRow["citycheckhbsagresult"] = "①";
            else if(objVO.m_intCITYCHECKHBSAGRESULT_INT == 2)
                dtrSinglRow["citycheckhbsagresult"] = "②";
            else if(objVO.m_intCITYCHECKHBSAGRESULT_INT == 3)
                dtrSinglRow["citycheckhbsagresult"] = "③";

            if(objVO.m_intCITYCHECKFIGHTHBCIGM_INT ==1)
                dtrSinglRow["citycheckfighthbcigm"] = "①";
            else if(objVO.m_intCITYCHECKFIGHTHBCIGM_INT ==2)
                dtrSinglRow["citycheckfighthbcigm"] = "②";
            else if(objVO.m_intCITYCHECKFIGHTHBCIGM_INT ==3)
                dtrSinglRow["citycheckfighthbcigm"] = "③";


            if(objVO.m_intCITYCHECKFIGHTHAVIGM_INT ==1)
                dtrSinglRow["citycheckfighthavigm"] = "①";
            else if(objVO.m_intCITYCHECKFIGHTHAVIGM_INT ==2)
                dtrSinglRow["citycheckfighthavigm"] = "②";
            else if(objVO.m_intCITYCHECKFIGHTHAVIGM_INT ==3)
                dtrSinglRow["citycheckfighthavigm"] = "③";

            // The same six texts as the after-report type above map to ① to ⑥.
            switch(objVO.m_strCaseLastSort_VCHR)
            {
                case "急性乙肝疑似病例":
                    dtrSinglRow["caselastsort"] = "①";
                    break;
                case "急性乙肝确诊病例":
                    dtrSinglRow["caselastsort"] = "②";
                    break;
                case "慢性乙肝疑似病例":
                    dtrSinglRow["caselastsort"] = "③";
                    break;
                case "慢性乙肝确诊病例":
                    dtrSinglRow["caselastsort"] = "④";
                    break;
                case "乙肝后肝硬化":
                    dtrSinglRow["caselastsort"] = "⑤";
                    break;
                case "既往有乙肝病史或乙肝病毒感染史的肝细胞癌":
                    dtrSinglRow["caselastsort"] = "⑥";
                    break;
            }

            // EndEdit closes any edit on the detached row. Rows.Add then attaches it as the only
            // row, and AcceptChanges marks it unchanged.
            dtrSinglRow.EndEdit();

            dtbSinglePrint.Rows.Add(dtrSinglRow);

            dtbSinglePrint.AcceptChanges();

            // The DataWindow object is chosen only after the table is ready. Redraw stays off
            // during Retrieve, so the control repaints once at the end.
            p_dwView.DataWindowObject = ("p_cs_singlevirushepatitis");
            p_dwView.PrintProperties.Orientation =
                PrintProperties.PrintOrientation.Portrait;
            p_dwView.SetRedrawOff();
            // Retrieve receives the filled one-row table.
            p_dwView.Retrieve(dtbSinglePrint); 
            p_dwView.SetRedrawOn();
            p_dwView.Refresh();
        }        

        #region 数据窗口对放置图片用的Picture控件的Filename进行初始化
        /// <summary>
        /// 对数据窗口对应每页的Picture控件的filename属性进行初始化，以便对它进行动态控制
        /// </summary>
        ///<param name="p_dwView">数据窗口</param>
        /// <param name="p_strNotSelected">未选中时的图片的路径</param>
        /// <param name="p_strRadioButtonNameArr">Picture控件的数组</param>
        public static void m_mthDataWindowRadioButtonBorderInit(ref DataWindowControl p_dwView, string p_strNotSelected,
            params string[] p_strRadioButtonNameArr)
        {
            // The method does nothing when there is no control, no library or no selected object,
            // so LibraryList and DataWindowObject must be set first. Every caller in this class
            // sets both before calling it.
            if (p_dwView == null || string.IsNullOrEmpty(p_dwView.LibraryList) ||
                string.IsNullOrEmpty(p_dwView.DataWindowObject))
                return;

            // A null or empty name list is also a no-op.
            if (p_strRadioButtonNameArr == null || p_strRadioButtonNameArr.Length == 0)
                return;

            //遍历数组 逐个对Picture控件进行初始化
            foreach (string strRadioButtonName in p_strRadioButtonNameArr)
            {
                // Each name becomes a Modify expression that sets that control's filename to the
                // unticked image path, such as t_man.filename followed by the quoted path.
                p_dwView.Modify(strRadioButtonName + ".filename = '" + p_strNotSelected + "'");
            }
        }        
         
        #endregion

        #region 将时间格式定义成自己需要的格式
        /// <summary>
        /// 将int转换为字符串（共p_intType种）
        /// </summary>
        /// <param name="p_intValue">需要转换的值</param>
        /// <param name="p_intType">存在的结果种类</param>
        /// <returns></returns>
        public static string m_strGetExistNum(int p_intValue, int p_intType)
        {
            // Returns the value as text only when it belongs to the set chosen by p_intType, and
            // an empty string otherwise. Types 2, 3 and 4 allow 1 up to that number. Types 29, 39
            // and 49 add 9 and first turn the value just above the range into 9. For example, (3,
            // 29) gives 9 and (4, 3) gives empty, while an unknown type such as 5 always gives
            // empty.
            string strRet = string.Empty;
            int[] intValueArr = null;
            switch (p_intType)
            { 
                // Type 2 has no remap, so only 1 and 2 survive.
                case 2:
                    intValueArr = new int[] { 1, 2 };
                    break;
                case 29:
                    // The remap happens before the membership test, so a stored 3 prints as 9.
                    if(p_intValue ==3)
                    {
                        p_intValue = 9;
                    }
                    intValueArr = new int[] { 1, 2, 9 };
                    break;
                // Type 3 checks 1, 2 and 3 with no remap.
                case 3:
                    intValueArr = new int[] { 1, 2, 3 };
                    break;
                case 39:
                    // Here 4 becomes 9 before the test, so a value of 4 prints 9.
                    if (p_intValue == 4)
                    {
                        p_intValue = 9;
                    }
                    intValueArr = new int[] { 1, 2, 3, 9 };
                    break;
                // Type 4 keeps 4 as itself.
                case 4:
                    intValueArr = new int[] { 1, 2, 3, 4 };
                    break;
                case 49:
                    // Here 5 becomes 9 before the test.
                    if (p_intValue == 5)
                    {
                        p_intValue = 9;
                    }
                    intValueArr = new int[] { 1, 2, 3, 4, 9 };
                    break;
            }
            // A null set, which any unlisted type produces, leaves the empty result unchanged.
            if(intValueArr !=null)
            {
                // The loop scans the whole set. The values in each set are distinct, so at most
                // one of them matches.
                foreach(int intValue in intValueArr )
                {
                    if(p_intValue == intValue)
                    {
                        strRet =  p_intValue.ToString();
                    }
                }
            }
            return strRet ;
        }

        public static string m_strConvertDateTimeToString(DateTime p_dtTime,string p_strFormat)
        {
            // DateTime.MinValue means unset and produces an empty string. A null or empty format
            // falls back to the long Chinese pattern.
            string strRet = "";
            if(p_dtTime ==DateTime.MinValue)
            {
                return strRet;
            }
            if(string.IsNullOrEmpty(p_strFormat))
            {
                strRet = p_dtTime.ToString("yyyy年MM月dd日");
            }
            else
            {
                strRet = p_dtTime.ToString(p_strFormat);
            }
            return strRet;
        }

        /// <summary>
        /// 将各类传染病系统中的日期的字符串转换为日期类型
        /// </summary>
        /// <param name="p_strDateTime">需要转换的时间字符串</param>
        /// <returns></returns>
        public static DateTime m_dateConvertStringToDate(string p_strDateTime)
        {
            // A blank date template, with spaces in place of digits, means no date and returns
            // DateTime.MinValue, the same marker the formatting helpers treat as unset. Any other
            // text goes to Convert.ToDateTime, which returns MinValue for null and throws
            // FormatException for text it cannot parse under the current culture.
            return p_strDateTime == "    年  月  日" ? DateTime.MinValue
                : Convert.ToDateTime(p_strDateTime);
        } 
        #endregion

        #region 绘制  传染病报告卡的对应的Bitmap

        /// <summary>
        /// Draws one dictionary-driven option list as a picture and saves it as
        /// TempBitmap{p_intBitmapNo}.bmp in the temporary folder. The caller then points a picture control at that same path,
        /// so p_intBitmapNo must match the number used in the caller's Modify. The file is overwritten
        /// on every call.
        /// </summary>
        public static void m_mthDrawBitamp(Size p_szBmpSize, string p_strSelectedBox,
            string p_strNotSelectedBox, DataTable p_dtbDict,int p_intDictKind,int p_intLevel,
            int[] p_intConditionArr, int p_intBitmapNo)
        {
            //初始化Bitmap
            Image bmpTemp = new Bitmap(p_szBmpSize.Width, p_szBmpSize.Height);
            // The bitmap takes the caller's size and is cleared to white below, so any space the
            // drawing does not use stays blank.
            Graphics gpsBitmap = Graphics.FromImage(bmpTemp);            

            gpsBitmap.SmoothingMode =System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            //使用白色清空背景色
            gpsBitmap.Clear(Color.White);

            //绘制Bitmap
            Image imgSelectedBox = Image.FromFile(p_strSelectedBox);
            // Both box images are loaded from disk on every call. Image.FromFile throws if either
            // file is missing, before anything is saved.
            Image imgNotSelectedBox = Image.FromFile(p_strNotSelectedBox);            
            // Drawing starts 5 pixels in from the top-left corner. The point is passed by ref, so
            // the shared routine may move it as it draws.
            Point pntCtlBmpLoc = new Point(5, 5);
            // A 10-point 宋体 font is created for the option text and disposed after saving.
            Font fntText = new Font("宋体", 10);
            // clsCommon.m_mthDrawPrintBitmap does the drawing from the dictionary table, kind,
            // level count and conditions. This method only prepares the canvas, images and font,
            // then saves the result under its number.
            clsCommon.m_mthDrawPrintBitmap(gpsBitmap, ref pntCtlBmpLoc, imgSelectedBox,
                imgNotSelectedBox, p_intDictKind, p_dtbDict, p_intLevel, p_intConditionArr,
                fntText, new Size(2, 3), false,bmpTemp.Width);

            //保存Bitmap对象          
            bmpTemp.Save(m_strTempBitmap + p_intBitmapNo.ToString() + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
            // The font, both images, the graphics object and the bitmap are disposed after saving.
            // Disposing the images also releases the file locks GDI+ holds on images loaded with
            // Image.FromFile.
            fntText.Dispose();
            imgSelectedBox.Dispose();
            imgNotSelectedBox.Dispose();
            gpsBitmap.Dispose();
            bmpTemp.Dispose();
        } 

        /// <summary>
        /// 删除临时文件文件夹中的图片
        /// </summary>
        /// <param name="p_intBitmapNo"></param>
        internal static void m_mthDelBitmap(int p_intBitmapNo)
        {
            // File.Delete does not throw when the file is absent, so deleting a number that was
            // never drawn passes silently. Other failures, such as a file still in use, show an
            // information box instead of propagating.
            try
            {
                // This builds the same path as m_mthDrawBitamp, so p_intBitmapNo must be the number
                // used when the bitmap was drawn.
                string strFileName = m_strTempBitmap + p_intBitmapNo.ToString() + ".bmp";
                File.Delete(strFileName);
            }
            catch (Exception)
            {
                MessageBox.Show("删除文件失败!", "传染病报告卡",  MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        /// <summary>
        /// 根据出生日期计算年龄
        /// </summary>
        /// <param name="p_intAge"></param>
        /// <param name="p_intAgeUnit"></param>
        private static void m_mthBirthday2Age(DateTime p_dtmBirthday,
            out int p_intAge, out int p_intAgeUnit)
        {
            // The year, month and day differences are each taken separately from DateTime.Now, and
            // any of them may be negative.
            int intAgeDiffer = DateTime.Now.Year - p_dtmBirthday.Year;
            int intMonthDiffer = DateTime.Now.Month - p_dtmBirthday.Month;
            int intDaysAgeDiffer = DateTime.Now.Day - p_dtmBirthday.Day;
            // The age is reported in the largest unit reached, built from separate year, month and
            // day differences. p_intAgeUnit is 1 for years, 2 for months and 3 for days, matching the
            // t_year, t_month and t_day boxes the caller ticks.
            if (intAgeDiffer <= 0)
            {
                if (intMonthDiffer <= 0)
                {
                    // Same calendar year and no later month: the day difference is the age in
                    // days. For example, a birth on the 5th printed on the 20th of that month
                    // gives 15.
                    p_intAge = intDaysAgeDiffer;
                    p_intAgeUnit = 3;
                }
                else
                {
                    if (intMonthDiffer == 1 && intDaysAgeDiffer < 0)
                    {
                        // One month apart, with today's day before the birth day, counts days as
                        // if every month had 30. For example, a birth on the 25th printed on the
                        // 10th of the next month gives -15 + 30 = 15 days.
                        p_intAge = intDaysAgeDiffer + 30;
                        p_intAgeUnit = 3;
                    }                        
                    else
                    {
                        // Otherwise whole months are counted, minus one if the day of the month
                        // has not yet come round. For example, two months apart with today's day 5
                        // lower gives 1 month.
                        if (intDaysAgeDiffer < 0)
                            intMonthDiffer -= 1;
                        p_intAge = intMonthDiffer;
                        p_intAgeUnit = 2;
                    }
                }
            }
            else
            {
                if (intAgeDiffer == 1 && intMonthDiffer < 0)
                {
                    // One year apart with an earlier month gives the age in months. For example, a
                    // birth in month 3 printed in month 2 of the next year gives -1 + 12 = 11
                    // months.
                    p_intAge = intMonthDiffer + 12;
                    p_intAgeUnit = 2;
                }                    
                else if (intAgeDiffer == 1 && intMonthDiffer == 0
                    && intDaysAgeDiffer < 0)
                {
                    // One year apart, in the same month but before the birth day, is fixed at 11
                    // months.
                    p_intAge = 11;
                    p_intAgeUnit = 2;
                }                    
                else
                {
                    // Otherwise whole years are counted, minus one while the birth month is still
                    // ahead. The day difference is not used in this branch. For example, a birth
                    // in month 6 printed in month 4 three years later gives 2 years.
                    if (intMonthDiffer < 0)
                        intAgeDiffer -= 1;
                    p_intAge = intAgeDiffer;
                    p_intAgeUnit = 1;//年
                }
            }            
        }
    }
}
