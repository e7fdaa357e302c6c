/*
 * Shows reported infectious disease records in a read-only grid that can be filtered by report
 * date range, patient name and address. Whatever table is handed in is reshaped by
 * m_mthConvertDataTable into fixed display columns, and the Load handler binds the grid to that
 * result. A query changes only the DefaultView's RowFilter and Sort, so the grid refreshes in
 * place without reloading data. Viewing reads the selected row's patient id, report date and
 * disease id and opens frmPrintSelected as a modal dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.Collections.Generic;

using jalmeBex.Base.Gui;
using jalmeBex.Ehr.ValueObject;
using jalmeBex.Ehr.Base.Gui;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    public partial class frmShowInfectionRecord : jalmeBex.Base.Gui.frmMDI_Child_Base
    {
        #region 变量

        /// <summary>
        /// Holds the converted table, not the caller's original; it is filled by the DataTable
        /// constructor or the property setter.
        /// </summary>
        private DataTable _m_dtbInfectionRecords;
        /// <summary>
        /// 传染病诊断报告卡
        /// </summary>
        public DataTable m_dtbInfectionRecords
        {
            get { return _m_dtbInfectionRecords; }
            set
            {
                // The grid binds this field only in the Load handler, so a table set here is shown
                // when it is set before the form loads.
                _m_dtbInfectionRecords = m_mthConvertDataTable(value);
            }
        }

        #endregion

        #region 构造

        public frmShowInfectionRecord()
        {
            InitializeComponent();
            // Without this the grid would add a column for every table column; only the designer
            // columns, matched by DataPropertyName, are shown.
            this.m_dgvInfRecords.AutoGenerateColumns = false;

            clsCommon objCommon = new clsCommon();
            objCommon.m_mthJumpControl(this, new Control[] 
            { this.m_chkDate,this.m_dtpStartDate,this.m_dtpEndDate,
              this.m_chkName,this.m_txtName,
              this.m_chkAddress,this.m_txtAddress},
                                        Keys.Return,
                                        false);
        }

        /// <summary>
        /// The chained this() runs InitializeComponent first, so the doctor name that the
        /// conversion appends to this.Text is not overwritten by the designer title.
        /// </summary>
        public frmShowInfectionRecord(DataTable p_dtbResult)
            : this()
        {
            this._m_dtbInfectionRecords = m_mthConvertDataTable(p_dtbResult);
        }

        #endregion

        #region 方法

        /// <summary>
        /// Builds up to three filter parts and joins them with " and " through m_strConcat, which
        /// drops empty parts; with no box checked the filter is empty and every row shows.
        /// </summary>
        private void m_mthQueryInfRecords()
        {
            if (!m_blnValidate()) return;

            string[] strFilters = new string[3];

            strFilters[0] = "";
            strFilters[1] = "";
            strFilters[2] = "";

            if (this.m_chkDate.Checked)
            {
                DateTime dtStartDate = default(DateTime);
                clsCommon.m_mthConvert(this.m_dtpStartDate.Text, ref dtStartDate);
                strFilters[0] += "reportdate >= '" + dtStartDate.ToString("yyyy-MM-dd HH:mm:ss") + "'";

                // The end date starts as the start date, so it keeps that value whenever the
                // conversion leaves it unchanged.
                DateTime dtEndDate = dtStartDate;
                clsCommon.m_mthConvert(this.m_dtpEndDate.Text, ref dtEndDate);
                // Adding one day and using a strict less-than includes the whole end day; an end
                // date D gives "reportdate < D+1 00:00:00".
                strFilters[0] += " and reportdate < '" + dtEndDate.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
            }

            if (this.m_chkName.Checked)
            {
                // The %...% pattern matches the text anywhere in the name; the typed value is
                // escaped so its own wildcards and quotes match literally.
                strFilters[1] += "patientname like '%" + m_strEscapeFilterValue(this.m_txtName.Text.Trim()) + "%'";
            }

            if (this.m_chkAddress.Checked)
            {
                strFilters[2] += "address like '%" + m_strEscapeFilterValue(this.m_txtAddress.Text.Trim()) + "%'";
            }

            string strFilterString = m_strConcat(" and ", strFilters);
            // The grid is bound to this same DefaultView, so the new filter shows at once.
            this._m_dtbInfectionRecords.DefaultView.RowFilter = strFilterString;
            // Sorting again keeps the newest sequence id first after filtering.
            this._m_dtbInfectionRecords.DefaultView.Sort = "seqid_int desc";
        }

        /// <summary>
        /// 转义过滤条件中的特殊字符
        /// </summary>
        private string m_strEscapeFilterValue(string p_strValue)
        {
            // Wraps *, %, [ and ] in brackets so DataView LIKE treats them as plain characters,
            // and doubles single quotes so the value cannot close the string literal; "a'b%"
            // becomes "a''b[%]".
            StringBuilder sbValue = new StringBuilder();
            foreach (char chValue in p_strValue)
            {
                if (chValue == '*' || chValue == '%' || chValue == '[' || chValue == ']')
                {
                    sbValue.Append('[').Append(chValue).Append(']');
                }
                else if (chValue == '\'')
                {
                    sbValue.Append("''");
                }
                else
                {
                    sbValue.Append(chValue);
                }
            }
            return sbValue.ToString();
        }

        private DataTable m_mthConvertDataTable(DataTable p_dtbResult)
        {
            // Builds a table with a fixed 14-column schema and copies each input row into it under
            // the display names the grid columns bind to.
            DataTable dtbResult = new DataTable();
            string[] strColumn = { "seqid_int", "patientid", "reportdate", "patientname", "patientcardid", "inpatientid", 
                                         "sexname", "age", "illid", "illname", "illtype", "illdate", "examinedate", "address" };
            int intLength = strColumn.Length;
            DataColumn[] dcColumns = new DataColumn[intLength];

            for (int i = 0; i < intLength; i++)
            {
                dcColumns[i] = new DataColumn(strColumn[i]);
            }
            // Indexes 0, 2, 11 and 12 are seqid_int, reportdate, illdate and examinedate; the
            // typed columns make sorting numeric and let the reportdate filter compare as dates
            // rather than text.
            dcColumns[0].DataType = typeof(long);
            dcColumns[2].DataType = typeof(DateTime);
            dcColumns[11].DataType = typeof(DateTime);
            dcColumns[12].DataType = typeof(DateTime);
            dtbResult.Columns.AddRange(dcColumns);

            // Null or empty input returns the empty schema, and the form title is left unchanged.
            if (p_dtbResult == null || p_dtbResult.Rows.Count == 0) return dtbResult;

            int intCount = p_dtbResult.Rows.Count;
            DataRow drNew = null;
            DataRow drOrg = null;
            int intIllType = 0;
            DateTime dtBirthDate = default(DateTime);
            int intIllId = 0;

            for (int i = 0; i < intCount; i++)
            {
                drNew = dtbResult.NewRow();
                drNew.BeginEdit();

                drOrg = p_dtbResult.Rows[i];

                drNew["seqid_int"] = drOrg["seqid_int"];
                drNew["patientid"] = drOrg["patientid_chr"];
                drNew["reportdate"] = drOrg["recorddate_dat"];
                drNew["patientname"] = drOrg["patientname_vchr"];
                drNew["patientcardid"] = drOrg["patientcardid_chr"];
                drNew["inpatientid"] = drOrg["inpatientid_chr"];
                drNew["sexname"] = drOrg["sexname"];
                // A row without a birth date keeps this future date, which gives an empty age.
                dtBirthDate = DateTime.MaxValue;
                clsCommon.m_mthConvert(drOrg["birthdate_dat"], ref dtBirthDate);
                drNew["age"] = clsCommon.m_strBirthDay2Age(dtBirthDate);
                // The disease id comes from the node id and falls back to the content id when the
                // node id is zero or less.
                clsCommon.m_mthConvert(drOrg["infectionnodeid"], ref intIllId);
                if (intIllId <= 0)
                {
                    clsCommon.m_mthConvert(drOrg["infectioncontentid"], ref intIllId);
                }
                drNew["illid"] = intIllId;
                // Empty names are skipped, so content "A" with an empty node name gives "A", not
                // "A-".
                drNew["illname"] = m_strConcat("-",
                                                            drOrg["infectioncontentname"].ToString(),
                                                            drOrg["infectionnodename"].ToString());
                clsCommon.m_mthConvert(drOrg["illtype1_int"], ref intIllType);
                drNew["illtype"] = m_strReturnDiseaseType(intIllType);
                drNew["illdate"] = drOrg["illdate_dat"];
                drNew["examinedate"] = drOrg["examinedate_dat"];
                // Joins the five address parts with spaces, skipping empty ones.
                drNew["address"] = m_strConcat(" ",
                                                            drOrg["patientaddressprovice_vchr"].ToString(),
                                                            drOrg["Patientaddresscity_Vchr"].ToString(),
                                                            drOrg["Patientaddresscounty_Vchr"].ToString(),
                                                            drOrg["Patientaddresstown_Vchr"].ToString(),
                                                            drOrg["Patientaddressvillage_Vchr"].ToString());

                drNew.EndEdit();
                dtbResult.Rows.Add(drNew);
            }

            // drOrg is the last input row here, so its report doctor name is appended to the
            // title.
            this.Text += drOrg["reportdoctorname"].ToString();

            dtbResult.DefaultView.Sort = "seqid_int desc";
            // Marks every copied row as unchanged.
            dtbResult.AcceptChanges();
            return dtbResult;
        }

        /// <summary>
        /// 查看
        /// </summary>
        private void m_mthPrint(string p_strPatientId, string p_strRecordDate,
                                            int p_intInfectionType, int p_intPrintType)
        {
            // Only the patient id and the record date are filled in; when either is empty the
            // method returns without a dialog.
            clsInfectionRecord_VO objInfRecordVO = new clsInfectionRecord_VO();

            objInfRecordVO.m_strPatientID_chr = p_strPatientId;
            objInfRecordVO.m_strRecordDate_dat = p_strRecordDate;

            if (objInfRecordVO == null ||
                string.IsNullOrEmpty(objInfRecordVO.m_strPatientID_chr) ||
                string.IsNullOrEmpty(objInfRecordVO.m_strRecordDate_dat)) return;

            // The dialog is modal and is disposed once it closes; the second and third arguments
            // carry the disease id and print type passed in.
            frmPrintSelected frmPrintSelected
                    = new frmPrintSelected(objInfRecordVO, true, p_intInfectionType, p_intPrintType);

            frmPrintSelected.Text = "查看上报的报告卡";
            frmPrintSelected.m_strPrintButtonText = "查看";
            frmPrintSelected.ShowDialog();
            frmPrintSelected.Dispose();
        }

        /// <summary>
        /// 返回疾病类型
        /// </summary>
        private string m_strReturnDiseaseType(int p_intIllType)
        {
            // Maps codes 1 to 4 to their labels; 0 or any other value gives an empty string.
            string strDiesaseType = string.Empty;
            switch (p_intIllType)
            {
                case 1:
                    strDiesaseType = "疑似";
                    break;
                case 2:
                    strDiesaseType = "临床诊断";
                    break;
                case 3:
                    strDiesaseType = "实验室确诊";
                    break;
                case 4:
                    strDiesaseType = "病源携带者";
                    break;
                default:
                    strDiesaseType = "";
                    break;
            }

            return strDiesaseType;
        }

        private string m_strConcat(string strSplit, params string[] p_strValues)
        {
            // Joins only non-null, non-empty values, putting the separator between them and never
            // at either end; ("-", "", "B", "C") gives "B-C". A null separator counts as empty.
            string strResult = "";
            if (p_strValues == null || p_strValues.Length == 0) return strResult;

            if (strSplit == null) strSplit = "";
            StringBuilder sbResult = new StringBuilder();

            int intCount = p_strValues.Length;
            for (int i = 0; i < intCount; i++)
            {
                if (!string.IsNullOrEmpty(p_strValues[i]))
                {
                    if (sbResult.Length > 0)
                    {
                        sbResult.Append(strSplit);
                    }

                    sbResult.Append(p_strValues[i]);
                }
            }

            strResult = sbResult.ToString();

            return strResult;
        }

        private bool m_blnValidate()
        {
            // Checks the date, name and address criteria in that order; the first failure shows a
            // message and stops the query.
            if (this.m_chkDate.Checked)
            {
                // A date box whose text equals this string of spaces and mask literals is treated
                // as not filled in.
                if (this.m_dtpStartDate.Text == "    年  月  日")
                {
                    m_mthShowMessage("请选择开始时间！");
                    return false;
                }

                if (this.m_dtpEndDate.Text == "    年  月  日")
                {
                    m_mthShowMessage("请选择结束时间！");
                    return false;
                }
            }

            if (this.m_chkName.Checked)
            {
                if (string.IsNullOrEmpty(this.m_txtName.Text.Trim()))
                {
                    m_mthShowMessage("请输入患者姓名！");
                    return false;
                }
            }

            if (this.m_chkAddress.Checked)
            {
                if (string.IsNullOrEmpty(this.m_txtAddress.Text.Trim()))
                {
                    m_mthShowMessage("请输入病人地址！");
                    return false;
                }
            }

            return true;
        }

        private void m_mthShowMessage(string p_strMessage)
        {
            MessageBox.Show(p_strMessage, "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
        #endregion

        #region 事件

        private void cmdExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdQuery_Click(object sender, EventArgs e)
        {
            this.m_mthQueryInfRecords();
        }

        private void m_chkDate_CheckedChanged(object sender, EventArgs e)
        {
            // The start box, end box and the "～" label between them are enabled and disabled
            // together.
            if (this.m_chkDate.Checked)
            {
                this.m_dtpStartDate.Enabled = true;
                this.m_dtpEndDate.Enabled = true;
                this.label1.Enabled = true;
            }
            else
            {
                this.m_dtpStartDate.Enabled = false;
                this.m_dtpEndDate.Enabled = false;
                this.label1.Enabled = false;
            }
        }

        private void m_chkName_CheckedChanged(object sender, EventArgs e)
        {
            if (this.m_chkName.Checked)
            {
                this.m_txtName.Enabled = true;
            }
            else
            {
                this.m_txtName.Enabled = false;
            }
        }

        /// <summary>
        /// 按地址
        /// </summary>
        private void m_chkAddress_CheckedChanged(object sender, EventArgs e)
        {
            if (this.m_chkAddress.Checked)
            {
                this.m_txtAddress.Enabled = true;
            }
            else
            {
                this.m_txtAddress.Enabled = false;
            }
        }

        /// <summary>
        /// 查看
        /// </summary>
        private void m_cmdView_Click(object sender, EventArgs e)
        {
            // Shared by the button and the context menu item; with MultiSelect off at most one row
            // is selected.
            if (this.m_dgvInfRecords == null ||
                this.m_dgvInfRecords.SelectedRows == null ||
                this.m_dgvInfRecords.SelectedRows.Count <= 0) return;

            // The grid is bound to a DataTable, so each bound row item is a DataRowView.
            DataRowView drCurrent = (DataRowView)m_dgvInfRecords.SelectedRows[0].DataBoundItem;

            string strPatientId = drCurrent["patientid"].ToString();
            DateTime dtReportDate = default(DateTime);
            clsCommon.m_mthConvert(drCurrent["reportdate"], ref dtReportDate);
            // The report date is turned back into a DateTime and formatted with the current
            // culture before being passed on.
            string strReportDate = dtReportDate.ToString();
            int intIllId = 0;
            clsCommon.m_mthConvert(drCurrent["illid"], ref intIllId);

            // Rows with no positive disease id cannot be viewed.
            if (intIllId <= 0) return;


            // Print type 2 is passed for viewing.
            m_mthPrint(strPatientId, strReportDate, intIllId, 2);

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The shared helper sees each command key with the active control first, then the base
            // class still handles the key as usual.
            clsCommon.m_mthProcessCmdKey(this.ActiveControl, keyData, new Keys[] { Keys.Return });
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void frmShowInfectionRecord_Load(object sender, EventArgs e)
        {
            if (this._m_dtbInfectionRecords != null)
            {
                // Binding happens only when a table was supplied, so a form built with the
                // parameterless constructor shows an empty grid.
                this.m_dgvInfRecords.DataSource = this._m_dtbInfectionRecords;
                // Sets the short date format "d" on both date columns, the same format the
                // designer gives them.
                this.m_dgvInfRecords.Columns["colIllDate"].DefaultCellStyle.Format = "d";
                this.m_dgvInfRecords.Columns["colExamineDate"].DefaultCellStyle.Format = "d";
            }
        }

        #endregion
    }
}
