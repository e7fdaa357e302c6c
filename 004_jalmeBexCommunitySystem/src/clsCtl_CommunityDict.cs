/*
 * Runs the community dictionary form. It loads dictionary categories into the form's tree views
 * and saves, updates, deletes or re-codes entries. After each change it updates the selected tree
 * node to match. It also keeps an in-memory table of infection aliases: m_mthAddNewDataRow and
 * m_mthDelDict change it locally, and m_blnSaveInfectionAlais sends its added and deleted rows
 * after a successful dictionary save. Set_GUI_Apperance must run before any method that touches
 * the form, and m_mthGetInfectionAlias must run before the alias table is used. Top-level tree
 * nodes get a placeholder child, which m_mthGetSelectSubNode replaces with the real children.
 */
using System;
using System.Collections.Generic;
using jalmeBex;
using System.Data;
using jalmeBex.CommunitySystemVO;
using jalmeBex.Ehr.ValueObject;
using jalmeBex.Pub.Utility;

using System.Windows.Forms;

namespace jalmeBex.CommunitySystem
{
    /// <summary>
    /// Holds the form reference, the domain object and the shared alias state. All server access
    /// goes through m_objDomain.
    /// </summary>
    internal class clsCtl_CommunityDict : jalmeBex.Base.Gui.clsController_Base
    {
        /// <summary>
        /// Set only by Set_GUI_Apperance. Until then every method that reaches into the form would
        /// fail on a null reference.
        /// </summary>
        private frmCommunityDict m_objFrmViewer;
        /// <summary>
        /// Created in the constructor. BindTreeView and BindTreeNodesToTextBox replace it with a
        /// fresh instance each time they run.
        /// </summary>
        private clsDcl_CommunityDict  m_objDomain;
        /// <summary>
        /// Alias table shown in the grid. Its row states (Added or Deleted since the last
        /// AcceptChanges) decide what m_blnSaveInfectionAlais sends to the server.
        /// </summary>
        internal DataTable m_dtInfecAlias;

        /// <summary>
        /// Disease type stamped on every alias added here. It is also used as a filter in the
        /// duplicate check and in m_mthDelDict.
        /// </summary>
        internal string m_strAliasType;

        /// <summary>
        /// Called with the hosting child form. The cast throws InvalidCastException if the form is
        /// not a frmCommunityDict.
        /// </summary>
        public override void Set_GUI_Apperance(
            jalmeBex.Base.Gui.frmMDI_Child_Base frmMDI_Child_Base_in)
        {
            base.Set_GUI_Apperance(frmMDI_Child_Base_in);

            this.m_objFrmViewer = ((frmCommunityDict)(frmMDI_Child_Base_in));
        }

        public clsCtl_CommunityDict()
        {
            this.m_objDomain = new clsDcl_CommunityDict();
        }

        /// <summary>
        /// 展现传染病数据
        /// </summary>
        internal void m_mthGetInfectionAlias()
        {
            // A positive result means success. Failure only shows a warning, and execution still
            // falls through to the null check below with whatever the out parameter holds.
            if (this.m_objDomain.m_lngGetInfectionAlias(out this.m_dtInfecAlias) > 0)
            {
 
            }
            else
            {
                MessageBox.Show("获取传染病别名失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            if (m_dtInfecAlias != null)
            {
                // The key spans three columns, so one alias may repeat under another infection or
                // disease type. Adding a row with an identical triple makes Rows.Add throw
                // ConstraintException.
                DataColumn[] dctPK ={m_dtInfecAlias.Columns["infectionid"],
                                          m_dtInfecAlias.Columns["aliasname"],
                                          m_dtInfecAlias.Columns["diseasetype"]};//定义主键
                m_dtInfecAlias.PrimaryKey = dctPK;
                // Marks every loaded row Unchanged. After this, GetChanges in
                // m_blnSaveInfectionAlais reports only rows added or deleted later.
                m_dtInfecAlias.AcceptChanges();
                this.m_objFrmViewer.m_dgvInfectionAlias.DataSource = m_dtInfecAlias;
            }
        }

        /// <summary>
        /// 增加传染病信息（同时会Check别名重复项）
        /// </summary>
        /// <param name="p_objRecord"></param>
        internal void m_mthAddNewDataRow(clsInfectionAlias_VO p_objRecord)
        {
            // 判断 数据库中别名重复
            string strAlias = (p_objRecord.m_strInfectionAlias ?? "").Replace("'", "''");
            // Single quotes are doubled so the filter stays valid, for example O'Neil becomes
            // 'O''Neil'. The check ignores infectionid, so an alias already used by any infection
            // of the current type is refused. A null alias is matched as an empty string.
            DataRow[] drSameAliasRows = m_dtInfecAlias.Select("aliasname = '" + strAlias + "' and diseasetype = '" + m_strAliasType + "'");
            if (drSameAliasRows != null && drSameAliasRows.Length > 0)
            {
                MessageBox.Show("已存在相同的别名！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The row enters the table in Added state. It reaches the server only on the next
                // m_mthSave, through m_blnSaveInfectionAlais.
                DataRow dsrRow = m_dtInfecAlias.NewRow();
                dsrRow["infectionid"] = p_objRecord.m_lngInfectionID;
                dsrRow["aliasname"] = p_objRecord.m_strInfectionAlias;
                dsrRow["infectionname"] = p_objRecord.m_strInfectionName;
                // The type comes from m_strAliasType, not from the incoming record.
                dsrRow["diseasetype"] = m_strAliasType;

                m_dtInfecAlias.Rows.Add(dsrRow);
            }
        }

        //Used for: 中心字典种类树视图加载,并选中字典设置
        internal void m_mthGetMainDictSetTV()
        {
            clsCommunityDict_VO[] objRecordArr = null;

            // If the domain call fails, the tree keeps its current nodes and no message is shown.
            if (this.m_objDomain.m_lngGetMainDict(out objRecordArr) > 0)
            {
                this.m_mthAddMainTreeNode(this.m_objFrmViewer.m_trvCommunityDict, objRecordArr);
            }
        }

        //Used for:当中心字典种类已选定后，根据DOMAIN传回的DataSet哈希表（包含详细的字典种类列表）来填充该TREEVIEW
        internal void m_mthAddMainTreeNode(TreeView p_trvDict, clsCommunityDict_VO[] p_objRecordArr)
        {
            //1、清除树视图的所有节点，强制刷新
            p_trvDict.Nodes.Clear();
            //如果DOMAIN层中的返回结果集得到的条数为空或者小于等于0，则返回
            if (p_objRecordArr == null || p_objRecordArr.Length == 0) return;

            //定义一个具有与字典集条数的相同长度的树视图Node[]数组
            TreeNode[] node = new TreeNode[p_objRecordArr.Length];
            //遍历填充树视图数组
            for (int i = 0; i < p_objRecordArr.Length; i++)
            {
                // Each root gets an empty placeholder child so it shows an expand marker before
                // its children are fetched. The node Name holds the sequence id, which
                // m_mthAddTNToTreeNode later looks up with Nodes.Find.
                node[i] = new TreeNode(p_objRecordArr[i].m_strCommunityDictName, new TreeNode[] { new TreeNode()});
                node[i].Tag = p_objRecordArr[i];
                node[i].Name = p_objRecordArr[i].m_intCommunityDictSeq.ToString();
            }
            //将树视图数组添加到节点列表中加载TREEVIEW
            p_trvDict.Nodes.AddRange(node);
            // New roots start collapsed, so children load only when a node is opened.
            p_trvDict.CollapseAll();
        }

        //Used for: 国标字典种类树视图加载,并选中字典设置
        internal void m_mthGetGBDictSetTV()
        {
            clsCommunityDict_VO[] objRecordArr = null;

            if (this.m_objDomain.m_lngGetGBDict(out objRecordArr) > 0)
            {
                this.m_mthAddMainTreeNode(this.m_objFrmViewer.m_trvDictGB, objRecordArr);
            }
        }

        /// <summary>
        /// Rebuilds the subtree under p_tnNode, which also removes the placeholder child. Each
        /// record is placed under the descendant whose Name equals its m_intCommunityDictKind. A
        /// parent is therefore found only if it came earlier in the array. Example: {seq 10, kind
        /// 1} then {seq 11, kind 10} under node 1. Find("1") searches only descendants, so 10 goes
        /// directly under p_tnNode. Find("10") then succeeds, so 11 goes under 10.
        /// </summary>
        internal void m_mthAddTNToTreeNode(TreeNode p_tnNode, clsCommunityDict_VO[] p_objRecordArr)
        {
            //1、清除树视图的所有节点，强制刷新
            p_tnNode.Nodes.Clear();
            //添加过程：从小编号种类添加到大编号种类，也就是说，编号小的父节点总是首先添加进去的。

            //如果DOMAIN层中的返回结果集得到的条数为空或者小于等于0，则返回
            if (p_objRecordArr == null || p_objRecordArr.Length == 0) return;

            TreeNode[] objArrSubNode = null;
            TreeNode objSubNode = null;
            //遍历填充树视图数组

            for (int i = 0; i < p_objRecordArr.Length; i++)
            {
                objSubNode = new TreeNode(p_objRecordArr[i].m_strCommunityDictName);
                objSubNode.Tag = p_objRecordArr[i];
                objSubNode.Name = p_objRecordArr[i].m_intCommunityDictSeq.ToString();

                //在已有的树视图节点中查找，这一层直接子节点是否为刚外查到的条目（成功可以看出它的父节点）
                objArrSubNode = p_tnNode.Nodes.Find(p_objRecordArr[i].m_intCommunityDictKind.ToString(), true);
                //如果已添加了父节点，则将当前条目作为父节点的子节点添加进去
                if (objArrSubNode != null && objArrSubNode.Length == 1)
                {
                    // Placed under the parent only when exactly one node carries that Name. With
                    // two or more matches, the record falls through to the else branch.
                    objArrSubNode[0].Nodes.Add(objSubNode);
                }
                else //如果还未添加父节点，则将当前条目作为父节点添加进去
                {
                    p_tnNode.Nodes.Add(objSubNode);
                }
            }
        }//End of m_mthAddTNToTreeNode();


        /// <summary>
        /// 用于查取一种条件返回的社区字典集合
        /// </summary>
        /// <param name="p_intKind"></param>
        /// <param name="p_TN"></param>
        internal void m_mthGetSelectSubNode(int p_intKind, TreeNode p_TN)
        {
            clsCommunityDict_VO[] objRecordArr = null;

            // On failure the existing children, including the placeholder, are left as they were.
            if (this.m_objDomain.m_lngGetSelectDictSet(p_intKind, out objRecordArr) > 0)
            {
                this.m_mthAddTNToTreeNode(p_TN, objRecordArr);
            }
        }

        /// <summary>
        /// p_intFlag selects the action. 0 updates the selected entry, 1 adds a new root node and 2
        /// adds a child of the selected node. Any other non-zero value saves on the server but adds
        /// no tree node. Aliases are saved only if the dictionary save succeeded, because each
        /// failure branch returns first.
        /// </summary>
        internal void m_mthSave(int p_intFlag, clsCommunityDict_VO p_objRecord)
        {
            if (p_intFlag == 0)
            {
                //作修改
                if (m_objDomain.m_lngUpdateDict(p_objRecord) > 0)
                {
                    //刷新当前节点信息
                    m_objFrmViewer.m_trvCommunityDict.SelectedNode.Tag = p_objRecord;
                    // Requires a selected node. The stored record and its label are replaced with
                    // the edited values.
                    m_objFrmViewer.m_trvCommunityDict.SelectedNode.Text = p_objRecord.m_strCommunityDictName;
                    m_objFrmViewer.cmdAlter.Enabled = true;
                    m_objFrmViewer.m_txtDictCode.Enabled = false;
                }
                else
                {
                    MessageBox.Show("保存失败!", "提示");
                    return;
                }
            }
            else
            {
                //执行新增操作
                if (m_objDomain.m_lngSaveDict(p_objRecord, out p_objRecord.m_intCommunityDictSeq) > 0)
                {
                    m_objFrmViewer.cmdAlter.Enabled = true;
                    m_objFrmViewer.m_txtDictCode.Enabled = false;
                    
                    //将刚保存的一条记录，添加到树视图中
                    TreeNode tn = new TreeNode(p_objRecord.m_strCommunityDictName);
                    tn.Tag = p_objRecord;
                    tn.Name = p_objRecord.m_intCommunityDictSeq.ToString();

                    //如果是将一条字典条目保存成相同级别的条目
                    if (p_intFlag == 1)
                    {
                        //将刚新增的一条记录保存到树视图中
                        m_objFrmViewer.m_trvCommunityDict.Nodes.Add(tn);
                        //新增后状态值归零
                        m_objFrmViewer.flag = 0;

                        m_objFrmViewer.cmdAlter.Enabled = true;
                        m_objFrmViewer.m_txtDictCode.Enabled = false; //将字典代号设为不可用
                        m_objFrmViewer.m_txtDictCode.Text = "";
                    }
                    //如果是将一条字典条目保存成子条目
                    else if (p_intFlag == 2)
                    {
                        //将刚新增的一条记录保存到树视图中
                        m_objFrmViewer.m_trvCommunityDict.SelectedNode.Nodes.Add(tn);
                        //新增后状态值归零
                        m_objFrmViewer.flag = 0;

                        m_objFrmViewer.cmdAlter.Enabled = true;
                        m_objFrmViewer.m_txtDictCode.Enabled = false; //将字典代号设为不可用
                        m_objFrmViewer.m_txtDictCode.Text = "";
                    }
                }
                else
                {
                    MessageBox.Show("保存失败!", "提示");
                    return;
                }
            }

            // 传染病别名保存
            if (m_blnSaveInfectionAlais())
            {
                MessageBox.Show("保存成功!", "提示");
            }
        }

        /// <summary>
        /// 表现为将某一个字典种类（或种类下面的子种类）从树视图中删除
        /// </summary>
        internal void m_mthDelDict(TreeView p_trvCommunityDict)
        {
            // Assumes a selected node whose Tag holds a clsCommunityDict_VO.
            clsCommunityDict_VO p_objRecord = m_objFrmViewer.m_trvCommunityDict.SelectedNode.Tag as clsCommunityDict_VO;

            //执行删除
            if (m_objDomain.m_lngDelDict(p_objRecord.m_intCommunityDictSeq) > 0)
            {
                clsCommunityDict_VO objSelectNode = p_trvCommunityDict.SelectedNode.Tag as clsCommunityDict_VO;

                // Aliases are linked to the dictionary entry by infectionid equal to its sequence
                // id, limited to the current alias type.
                DataRow[] drDict = m_dtInfecAlias.Select("infectionid = '" + objSelectNode.m_intCommunityDictSeq.ToString() + "' and diseasetype = '"+ m_strAliasType +"'");

                if (drDict != null && drDict.Length > 0)
                {
                    foreach (DataRow dr in drDict)
                    {
                        // Rows.Remove takes the rows out of the table, and the grid bound to it
                        // drops them too.
                        m_dtInfecAlias.Rows.Remove(dr);
                    }
                }

                m_objFrmViewer.m_trvCommunityDict.SelectedNode.Remove();

                MessageBox.Show("删除成功!", "提示");
            }
            else
            {
                MessageBox.Show("删除失败!", "提示");
            }
        }


        /// <summary>
        /// 将数据显示到树形视图
        /// </summary>
        public void BindTreeView()
        {
            // Reads the whole dictionary as one flat table and builds only two levels. Rows with
            // dictkind_chr 0 become roots, and rows whose dictkind_chr equals a root's
            // dictseqid_chr become its children. Example: (seq 1, kind 0, "A") and (seq 4, kind 1,
            // "B") give root "A" with child "B". Tags here are id strings, not clsCommunityDict_VO
            // objects.
            m_objDomain = new clsDcl_CommunityDict();
            DataTable dtResult = new DataTable();
            this.m_objDomain.m_lngGetCommunityDictNodes(out dtResult);

            if (dtResult != null && dtResult.Rows.Count > 0)
            {
                try
                {
                    TreeNode tnTree;
                    DataView dv = dtResult.DefaultView;
                    // 0.ToString() gives "0", so the filter reads dictkind_chr=0.
                    dv.RowFilter = "dictkind_chr=" + 0.ToString();

                    foreach (DataRowView drTREE in dv)
                    {
                        tnTree = new TreeNode();
                        tnTree.Tag = drTREE["dictseqid_chr"].ToString();
                        tnTree.Text = drTREE.Row["dictname_vchr"].ToString();

                        // A root whose text matches an existing root is skipped, so repeated calls
                        // do not duplicate top-level nodes.
                        if (this.IsExistTreeNode(tnTree, m_objFrmViewer.m_trvCommunityDict) == false)
                        {
                            DataRow[] drChilds = dtResult.Select("dictkind_chr=" + drTREE["dictseqid_chr"].ToString());

                            foreach (DataRow drChild in drChilds)
                            {
                                TreeNode childNode = new TreeNode();
                                childNode.Tag = drChild["dictseqid_chr"].ToString();
                                childNode.Text = drChild["dictname_vchr"].ToString();
                                tnTree.Nodes.Add(childNode);
                            }
                            m_objFrmViewer.m_trvCommunityDict.Nodes.Add(tnTree);
                        }           
                    }
                    // Sorts all nodes alphabetically by text, so the order no longer follows the
                    // table.
                    m_objFrmViewer.m_trvCommunityDict.Sort();
                    if (m_objFrmViewer.m_trvCommunityDict.SelectedNode != null)
                    {
                        m_objFrmViewer.m_trvCommunityDict.SelectedNode.Expand();
                    }
                }
                catch (Exception ex)
                {
                    // Errors are written to the log and not rethrown, so the tree may be left half
                    // built.
                    clsLogText objLogErr = new clsLogText();
                    objLogErr.LogError(ex);
                }
            }
        }

        /// <summary>
        /// 判断一个节点是否存在于树形结构中
        /// </summary>
        /// <param name="treenode">待检测的节点</param>
        /// <param name="tv">树形结构</param>
        /// <returns></returns>
        public bool IsExistTreeNode(TreeNode treenode, TreeView tv)
        {
            // Checks root nodes only, and matches by Text, not by Tag or Name.
            for (int i = 0; i < tv.Nodes.Count; i++)
            {
                if (tv.Nodes[i].Text == treenode.Text)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 将树形结构中的每个节点数据绑定到文本框
        /// </summary>
        /// <param name="NodeID">节点标识</param>
        public void BindTreeNodesToTextBox(int NodeID)
        {
            // Fetches the full dictionary table again and picks the row for NodeID. If no row
            // matches, indexing [0] throws IndexOutOfRangeException.
            m_objDomain = new clsDcl_CommunityDict();
            DataTable dtResult = new DataTable();
            this.m_objDomain.m_lngGetCommunityDictNodes(out dtResult);
            if (dtResult != null && dtResult.Rows.Count > 0)
            {
                DataRow[] drThisRow = dtResult.Select("dictseqid_chr=" + NodeID.ToString());
                m_objFrmViewer.txtDictDefineCode.Text = drThisRow[0]["dictdefinecode_vchr"].ToString();
                m_objFrmViewer.txtDictName.Text = drThisRow[0]["dictname_vchr"].ToString();
                m_objFrmViewer.txtJXCode.Text = drThisRow[0]["jxcode_chr"].ToString();
                m_objFrmViewer.txtPYCode.Text = drThisRow[0]["pycode_chr"].ToString();
                m_objFrmViewer.txtWBCode.Text = drThisRow[0]["wbcode_chr"].ToString();
            }
        }

        /// <summary>
        /// 判断传染病数据集的别名数据列，其中的新增行的数据，并保存
        /// </summary>
        internal bool m_blnSaveInfectionAlais()
        {
            // With nothing loaded there is nothing to send, and true lets m_mthSave report
            // success.
            if (m_dtInfecAlias == null || !(m_dtInfecAlias.Rows.Count > 0))
            {
                return true;
            }

            DataTable dtChanges = null;
            clsInfectionAlias_VO[] p_arrRecord = null;
            clsInfectionAlias_VO p_objRecord = null;
            DataRow dr = null;

            // Deletions are sent before additions.
            dtChanges = m_dtInfecAlias.GetChanges(DataRowState.Deleted);
            if (dtChanges != null && dtChanges.Rows.Count > 0)
            {
                p_arrRecord = new clsInfectionAlias_VO[dtChanges.Rows.Count];
                for (int i = 0; i < dtChanges.Rows.Count; i++)
                {
                    dr = dtChanges.Rows[i];
                    p_objRecord = new clsInfectionAlias_VO();
                    // A Deleted row exposes only its Original version, so values must be read that
                    // way here.
                    p_objRecord.m_lngInfectionID = Convert.ToInt32(dr["infectionid", DataRowVersion.Original]);
                    p_objRecord.m_strInfectionAlias = dr["aliasname", DataRowVersion.Original].ToString().Trim();
                    p_objRecord.m_strAliasType = (dr["diseasetype", DataRowVersion.Original]).ToString().Trim();
                    p_arrRecord[i] = p_objRecord;
                }

                if (p_arrRecord != null && p_arrRecord.Length > 0)
                {
                    // On failure this returns before additions are sent and before AcceptChanges.
                    // Every pending row, deleted or added, stays in GetChanges for the next call.
                    if (this.m_objDomain.m_lngDelInfectionAlias(p_arrRecord) > 0)
                    {
 
                    }
                    else
                    {
                        MessageBox.Show("删除传染病别名失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
            }

            // Added rows have only current values, so they are read without a version.
            dtChanges = m_dtInfecAlias.GetChanges(DataRowState.Added);
            if (dtChanges != null && dtChanges.Rows.Count > 0)
            {
                p_arrRecord = new clsInfectionAlias_VO[dtChanges.Rows.Count];

                for (int i = 0; i < dtChanges.Rows.Count; i++)
                {
                    dr = dtChanges.Rows[i];
                    p_objRecord = new clsInfectionAlias_VO();
                    p_objRecord.m_lngInfectionID = Convert.ToInt64(dr["infectionid"]);
                    p_objRecord.m_strInfectionAlias = dr["aliasname"].ToString();
                    p_objRecord.m_strAliasType = (dr["diseasetype"]).ToString();
                    p_arrRecord[i] = p_objRecord;
                }

                if (p_arrRecord != null && p_arrRecord.Length > 0)
                {
                    if (this.m_objDomain.m_lngSaveInfectionAlias(p_arrRecord) > 0)
                    {
                        
                    }
                    else
                    {
                        MessageBox.Show("保存传染病别名失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
            }

            // Commits all pending rows, so later saves do not send them again.
            m_dtInfecAlias.AcceptChanges();
            return true;
        }

        //具体功能:修正社区字典代号
        internal void m_mthAlterDictCode(string p_strDictCode)
        {
            // Only blnExist is checked. The return code of the existence call is overwritten below
            // without being read.
            bool blnExist;
            long lngRes = m_objDomain.m_lngDictCodeIsExist(p_strDictCode,out blnExist);
            // If the selected node's Tag is not a clsCommunityDict_VO, nothing else happens and
            // the form controls are not reset.
            clsCommunityDict_VO objInf = m_objFrmViewer.m_trvCommunityDict.SelectedNode.Tag as clsCommunityDict_VO;
            if (objInf != null)
            {
                if (blnExist)
                {
                    MessageBox.Show("此字典代号已经存在，修正社区字典失败！", "信息提示"
                        , MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    lngRes = m_objDomain.m_lngAlterDictCode(p_strDictCode, objInf.m_intCommunityDictSeq);
                    if (lngRes <= 0)
                    {
                        MessageBox.Show("修正社区字典代号失败！", "信息提示"
                        , MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("修正社区字典代号成功！", "信息提示"
                         , MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The in-memory record takes the new code only after the server accepted
                        // it.
                        objInf.m_strCommunityDictCode = p_strDictCode;
                        m_objFrmViewer.m_trvCommunityDict.SelectedNode.Tag = objInf;
                    }
                }
                //恢复初状态
                m_objFrmViewer.m_txtDictCode.Enabled = false; //将字典代号设为不可
                m_objFrmViewer.cmdAlter.Text = "修正";
                // After a failed attempt this shows the old code again, and after success it shows
                // the new one.
                m_objFrmViewer.m_txtDictCode.Text = objInf.m_strCommunityDictCode; //显示最初的代码内容
            }
        }
    }
}
