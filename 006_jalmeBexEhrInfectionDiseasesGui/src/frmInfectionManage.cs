using System;
using System.Data;
using System.Windows.Forms;

using jalmeBex.Base.Gui;
using jalmeBex.Ehr.ValueObject;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    /// <summary>
    /// 类  名：frmInfectionManage
    /// 功能描述：传染病报告卡管理（查询、订正、打印、医生填报）
    /// 颜色：橙红 未审核；蓝 疑似未订正；紫 订正报告
    /// </summary>
    public partial class frmInfectionManage : frmMDI_Child_Base
    {
        private clsCtl_InfectionManage m_objController;

        /// <summary>
        /// Designer使用的默认构造函数
        /// </summary>
        public frmInfectionManage()
        {
            InitializeComponent();
        }

        public override void CreateController()
        {
            m_objController = new clsCtl_InfectionManage();
            m_objController.Set_GUI_Apperance(this);
            base.CreateController();
        }

        /// <summary>
        /// 医生下拉项
        /// </summary>
        private class clsDoctorItem
        {
            public string m_strEmpId;
            public string m_strName;
            public override string ToString()
            {
                return m_strName;
            }
        }

        private void frmInfectionManage_Load(object sender, EventArgs e)
        {
            m_dtpStartDate.Value = DateTime.Today.AddMonths(-1);
            m_dtpEndDate.Value = DateTime.Today;
            m_chkCondition_CheckedChanged(null, null);

            m_objController.m_mthGetEmployee();
            m_cboDoctor.Items.Clear();
            if (m_objController.m_dtEmployee != null)
            {
                foreach (DataRow dr in m_objController.m_dtEmployee.Rows)
                    m_cboDoctor.Items.Add(new clsDoctorItem { m_strEmpId = dr["empid_chr"].ToString(), m_strName = dr["lastname_vchr"].ToString() });
            }
            m_objController.m_mthGetInfectionRecord();
        }

        private void m_chkCondition_CheckedChanged(object sender, EventArgs e)
        {
            m_dtpStartDate.Enabled = m_chkDate.Checked;
            m_dtpEndDate.Enabled = m_chkDate.Checked;
            m_txtDept.Enabled = m_chkDept.Checked;
            m_cboDoctor.Enabled = m_chkDoctor.Checked;
            m_txtName.Enabled = m_chkName.Checked;
            m_txtAddress.Enabled = m_chkAddress.Checked;
            m_txtAgeFrom.Enabled = m_chkAge.Checked;
            m_txtAgeTo.Enabled = m_chkAge.Checked;
        }

        /// <summary>
        /// 查询：按条件取报告卡并刷新列表（订正成功后控制器也会调用）
        /// </summary>
        private void tlsQuery_Click(object sender, EventArgs e)
        {
            string strStart = "";
            string strEnd = "";
            if (m_chkDate.Checked)
            {
                strStart = m_dtpStartDate.Value.ToString("yyyy-MM-dd 00:00:00");
                strEnd = m_dtpEndDate.Value.ToString("yyyy-MM-dd 23:59:59");
            }
            string strDept = m_chkDept.Checked ? m_txtDept.Text.Trim() : "";
            string strEmpId = "";
            if (m_chkDoctor.Checked && m_cboDoctor.SelectedItem != null)
                strEmpId = ((clsDoctorItem)m_cboDoctor.SelectedItem).m_strEmpId;
            string strName = m_chkName.Checked ? m_txtName.Text.Trim() : "";
            string strAddress = m_chkAddress.Checked ? m_txtAddress.Text.Trim() : "";
            int[] intAgeArr = null;
            if (m_chkAge.Checked)
            {
                int intFrom, intTo;
                if (!int.TryParse(m_txtAgeFrom.Text.Trim(), out intFrom) || !int.TryParse(m_txtAgeTo.Text.Trim(), out intTo))
                {
                    MessageBox.Show("请输入年龄范围！", "传染病管理", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                intAgeArr = new int[] { intFrom, intTo };
            }
            m_objController.m_mthGetInfectionRecordByDat(strStart, strEnd, strDept, strEmpId, strName, strAddress, intAgeArr);
            m_objController.m_mthShowToListView(m_objController.m_lstInfectionRecord, m_lstView);
        }

        /// <summary>
        /// 全部：重新取全部报告卡
        /// </summary>
        private void tlsRefresh_Click(object sender, EventArgs e)
        {
            m_objController.m_mthGetInfectionRecord();
        }

        /// <summary>
        /// 订正：选中一张订正报告和一张疑似病例
        /// </summary>
        private void tlsCorrect_Click(object sender, EventArgs e)
        {
            if (m_lstView.SelectedItems.Count < 2)
            {
                MessageBox.Show("请选择一条疑似病例记录和一条订正报告记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            clsInfectionRecord_VO[] objRecordArr = new clsInfectionRecord_VO[] {
                (clsInfectionRecord_VO)m_lstView.SelectedItems[0].Tag,
                (clsInfectionRecord_VO)m_lstView.SelectedItems[1].Tag };
            m_objController.m_mthCorrectReport(objRecordArr);
        }

        /// <summary>
        /// 打印/预览选中的报告卡
        /// </summary>
        private void tlsPrint_Click(object sender, EventArgs e)
        {
            if (m_lstView.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择一张报告卡！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            clsInfectionRecord_VO objVO = (clsInfectionRecord_VO)m_lstView.SelectedItems[0].Tag;
            // 附卡配置按疾病id查：有分型用分型，否则用病名
            int intInfectionId = objVO.m_intInfectionNode_int > 0 ? objVO.m_intInfectionNode_int : objVO.m_intInfectioncontent_int;
            m_objController.m_mthPrint(objVO, intInfectionId, sender == tlsPreview ? 2 : 1);
        }

        /// <summary>
        /// 新增：医生为临时病人填报告卡
        /// </summary>
        private void tlsAdd_Click(object sender, EventArgs e)
        {
            if (m_objController.m_blnDoctorReport())
            {
                m_objController.m_mthGetInfectionRecord();
            }
        }

        private void tlsClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
