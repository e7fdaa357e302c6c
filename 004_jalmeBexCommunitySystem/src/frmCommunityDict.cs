/*
 * Windows Forms screen that maintains the centre dictionary tree, shows the national-standard tree
 * beside it and edits disease aliases in a grid. The form keeps only UI state: the selected node's
 * Tag as a clsCommunityDict_VO, the save mode in flag, and the alias-type code. Every load, save
 * and delete goes through clsCtl_CommunityDict. The Load handler uses that controller, so
 * CreateController must have run before Load.
 */
using System;
using System.Data;
using System.Windows.Forms;

using jalmeBex.Base.Gui;
using jalmeBex.CommunitySystemVO;
using jalmeBex.Ehr.ValueObject;

namespace jalmeBex.CommunitySystem
{
    /// <summary>
    /// 类  名：frmCommunityDict
    /// 功能描述：社区字典（中心字典、国标字典）维护及传染病别名
    /// </summary>
    public partial class frmCommunityDict : frmMDI_Child_Base
    {
        /// <summary>
        /// Null until CreateController runs.
        /// </summary>
        private clsCtl_CommunityDict m_objController;

        /// <summary>
        /// 保存方式：0 修改选中条目；1 新增同级（顶层）条目；2 新增选中条目的子条目
        /// </summary>
        internal int flag = 0;

        /// <summary>
        /// 别名类型代码，与 m_cboAliasType 的下拉项一一对应
        /// </summary>
        private readonly string[] m_strAliasTypeArr = new string[] { "1", "2" };

        /// <summary>
        /// Designer使用的默认构造函数
        /// </summary>
        public frmCommunityDict()
        {
            InitializeComponent();
            // The item order must match m_strAliasTypeArr, so index 0 maps to "1" and index 1 maps
            // to "2".
            m_cboAliasType.Items.AddRange(new object[] { "传染病", "慢性病" });
        }

        public override void CreateController()
        {
            m_objController = new clsCtl_CommunityDict();
            // The controller receives this form before base.CreateController runs.
            m_objController.Set_GUI_Apperance(this);
            base.CreateController();
        }

        /// <summary>
        /// 选中的中心字典条目
        /// </summary>
        private clsCommunityDict_VO m_objSelectedVO
        {
            get
            {
                // Null when nothing is selected, and also null when the node's Tag is not a
                // clsCommunityDict_VO.
                if (m_trvCommunityDict.SelectedNode == null) return null;
                return m_trvCommunityDict.SelectedNode.Tag as clsCommunityDict_VO;
            }
        }

        private void frmCommunityDict_Load(object sender, EventArgs e)
        {
            // Changing the index from -1 to 0 raises SelectedIndexChanged. That sets the
            // controller's m_strAliasType to "1" before the aliases load.
            m_cboAliasType.SelectedIndex = 0;
            m_objController.m_mthGetMainDictSetTV();
            m_objController.m_mthGetGBDictSetTV();
            m_objController.m_mthGetInfectionAlias();
            // Headers are relabelled only when the bound alias table has an infectionid column.
            if (m_dgvInfectionAlias.Columns.Contains("infectionid"))
            {
                m_dgvInfectionAlias.Columns["infectionid"].HeaderText = "疾病编号";
                m_dgvInfectionAlias.Columns["aliasname"].HeaderText = "别名";
                m_dgvInfectionAlias.Columns["infectionname"].HeaderText = "疾病名称";
                m_dgvInfectionAlias.Columns["diseasetype"].HeaderText = "类型";
            }
        }

        /// <summary>
        /// 展开时载入下级条目（节点下首个为占位空节点时；未展开前新增的子级排在它之后，一并重载）
        /// </summary>
        private void m_trv_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            TreeNode tn = e.Node;
            // Both trees share this handler. Only a Tag-less first child counts as the
            // placeholder, so nodes that are already loaded or have no children are skipped.
            if (tn.Nodes.Count == 0 || tn.Nodes[0].Tag != null) return;
            clsCommunityDict_VO objVO = tn.Tag as clsCommunityDict_VO;
            if (objVO == null) return;
            m_objController.m_mthGetSelectSubNode(objVO.m_intCommunityDictSeq, tn);
        }

        private void m_trvCommunityDict_AfterSelect(object sender, TreeViewEventArgs e)
        {
            clsCommunityDict_VO objVO = m_objSelectedVO;
            if (objVO == null) return;
            // Selecting a node returns to modify mode and locks the code box, which drops any
            // pending add or code edit.
            flag = 0;
            m_txtDictCode.Text = objVO.m_strCommunityDictCode;
            m_txtDictCode.Enabled = false;
            cmdAlter.Text = "修正";
            cmdAlter.Enabled = true;
            // The controller fills the edit boxes for this sequence number.
            m_objController.BindTreeNodesToTextBox(objVO.m_intCommunityDictSeq);
        }

        /// <summary>
        /// 进入新增状态：清空编辑框，字典代号可输入
        /// </summary>
        private void m_mthBeginAdd(int p_intFlag)
        {
            // Sets flag to 1 for a same-level add or 2 for a child add.
            flag = p_intFlag;
            m_txtDictCode.Text = "";
            txtDictDefineCode.Text = "";
            txtDictName.Text = "";
            txtJXCode.Text = "";
            txtPYCode.Text = "";
            txtWBCode.Text = "";
            m_txtDictCode.Enabled = true;
            cmdAlter.Text = "修正";
            // Alter is disabled while adding, so the typed code is saved with the new entry.
            cmdAlter.Enabled = false;
            txtDictName.Focus();
        }

        private void cmdAddSame_Click(object sender, EventArgs e)
        {
            m_mthBeginAdd(1);
        }

        private void cmdAddChild_Click(object sender, EventArgs e)
        {
            // A child entry needs a parent, so adding stops when nothing is selected.
            if (m_objSelectedVO == null)
            {
                MessageBox.Show("请先选择上级字典条目！", "提示");
                return;
            }
            m_mthBeginAdd(2);
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            clsCommunityDict_VO objSelected = m_objSelectedVO;
            clsCommunityDict_VO objVO = new clsCommunityDict_VO();
            objVO.m_strCommunityDictName = txtDictName.Text.Trim();
            objVO.m_strCommunityDictCode = m_txtDictCode.Text.Trim();
            // Kind holds the parent's sequence number, with 0 meaning top level. Flag 0 copies
            // seq, kind and the stored code from the selection and ignores the typed code. Flag 2
            // under a parent with seq 12 gives the new entry kind 12.
            if (flag == 0)
            {
                if (objSelected == null)
                {
                    MessageBox.Show("请选择要修改的字典条目！", "提示");
                    return;
                }
                objVO.m_intCommunityDictSeq = objSelected.m_intCommunityDictSeq;
                objVO.m_intCommunityDictKind = objSelected.m_intCommunityDictKind;
                objVO.m_strCommunityDictCode = objSelected.m_strCommunityDictCode;
            }
            else if (flag == 1)
            {
                // 控制器把新条目加在树的顶层
                objVO.m_intCommunityDictKind = 0;
            }
            else
            {
                // If the selection was lost after the add began, nothing is saved.
                if (objSelected == null) return;
                objVO.m_intCommunityDictKind = objSelected.m_intCommunityDictSeq;
            }
            m_objController.m_mthSave(flag, objVO);
        }

        private void cmdDel_Click(object sender, EventArgs e)
        {
            if (m_objSelectedVO == null)
            {
                MessageBox.Show("请选择要删除的字典条目！", "提示");
                return;
            }
            // The controller receives the whole tree and takes the selected node from it.
            m_objController.m_mthDelDict(m_trvCommunityDict);
        }

        /// <summary>
        /// 修正字典代号：第一次点击开放代号输入，第二次保存
        /// </summary>
        private void cmdAlter_Click(object sender, EventArgs e)
        {
            if (m_objSelectedVO == null) return;
            // The first click only unlocks the code box.
            if (!m_txtDictCode.Enabled)
            {
                m_txtDictCode.Enabled = true;
                cmdAlter.Text = "确定";
                m_txtDictCode.Focus();
                return;
            }
            // The second click, with the box unlocked, sends the trimmed code.
            m_objController.m_mthAlterDictCode(m_txtDictCode.Text.Trim());
        }

        private void m_cboAliasType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the box is cleared, and it would be out of the array's
            // range.
            if (m_cboAliasType.SelectedIndex < 0) return;
            m_objController.m_strAliasType = m_strAliasTypeArr[m_cboAliasType.SelectedIndex];
        }

        private void cmdAddAlias_Click(object sender, EventArgs e)
        {
            clsCommunityDict_VO objSelected = m_objSelectedVO;
            // A null m_dtInfecAlias means the alias table has not been loaded.
            if (objSelected == null || m_objController.m_dtInfecAlias == null)
            {
                MessageBox.Show("请先选择疾病！", "提示");
                return;
            }
            clsInfectionAlias_VO objAlias = new clsInfectionAlias_VO();
            // The alias is keyed by the dictionary sequence number of the selected entry.
            objAlias.m_lngInfectionID = objSelected.m_intCommunityDictSeq;
            objAlias.m_strInfectionAlias = txtAlias.Text.Trim();
            objAlias.m_strInfectionName = objSelected.m_strCommunityDictName;
            m_objController.m_mthAddNewDataRow(objAlias);
        }

        /// <summary>
        /// 删除选中的别名行（行标记为删除，保存时提交）
        /// </summary>
        private void cmdDelAlias_Click(object sender, EventArgs e)
        {
            // Rows are collected first, because deleting rows changes the grid while SelectedRows
            // is being enumerated.
            System.Collections.Generic.List<DataRowView> lstRows = new System.Collections.Generic.List<DataRowView>();
            foreach (DataGridViewRow dgvr in m_dgvInfectionAlias.SelectedRows)
            {
                DataRowView drv = dgvr.DataBoundItem as DataRowView;
                if (drv != null) lstRows.Add(drv);
            }
            foreach (DataRowView drv in lstRows)
                drv.Delete();
        }

        private void cmdSaveAlias_Click(object sender, EventArgs e)
        {
            // The success message appears only when the controller reports true.
            if (m_objController.m_blnSaveInfectionAlais())
            {
                MessageBox.Show("保存成功!", "提示");
            }
        }
    }
}
