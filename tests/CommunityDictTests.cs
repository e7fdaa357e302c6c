// 004 frmCommunityDict with its controller, against PostgreSQL. A timer answers message boxes (OK / Yes)
// and keeps their texts in m_lstMsg.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using jalmeBex.Base.Global.Info;
using jalmeBex.CommunitySystem;
using jalmeBex.CommunitySystemVO;
using jalmeBex.Ehr.ValueObject;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so the id, the message log, the form list and the
    /// timer belong to one test; Dispose then deletes every dictionary and alias row whose name
    /// ends with that test's id.
    /// </summary>
    public class CommunityDictTests : IDisposable
    {
        /// <summary>
        /// Ten hex characters of a new GUID. N appends them to each name a test creates, so
        /// repeated runs do not collide and Dispose can find the rows by suffix.
        /// </summary>
        private readonly string m_strId = Guid.NewGuid().ToString("N").Substring(0, 10);
        /// <summary>
        /// Texts of the message boxes the timer answered, in the order they appeared. Tests compare
        /// this list with the exact messages an action should produce, so an extra box fails them.
        /// </summary>
        private readonly List<string> m_lstMsg = new List<string>();
        /// <summary>
        /// Every form opened through m_frmOpen, kept here so that Dispose releases it.
        /// </summary>
        private readonly List<Form> m_lstForms = new List<Form>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread and only while messages are pumped, for
        /// example inside a message box's modal loop or during Application.DoEvents.
        /// </summary>
        private readonly Timer m_tmr = new Timer { Interval = 100 };

        public CommunityDictTests()
        {
            clsGlobalValueTool.m_OblGlobalHospital.m_strHOSPITALID_CHR = "0001";
            // Each tick finds open forms whose type name is MessageBoxForm and reads their private
            // msgbox_text and msgbox_buttons by reflection. A YesNo box gets Yes and any other box
            // gets OK. Setting DialogResult ends the box's modal loop, so the button click that
            // showed it can return. The forms are copied to a list first, so the loop does not
            // enumerate OpenForms while boxes close.
            m_tmr.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                {
                    m_lstMsg.Add((string)m_objField(f, "msgbox_text"));
                    MessageBoxButtons b = (MessageBoxButtons)m_objField(f, "msgbox_buttons");
                    f.DialogResult = b == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                }
            };
            m_tmr.Start();
        }

        public void Dispose()
        {
            m_tmr.Dispose();
            foreach (Form f in m_lstForms) f.Dispose();
            // The pattern '%' || @p0 matches any name ending in the id. This also catches rows the
            // forms saved themselves, such as the entries added with cmdAddSame and cmdAddChild.
            Db.Query("DELETE FROM bse_dict WHERE dictname_vchr LIKE '%' || @p0", m_strId);
            Db.Query("DELETE FROM inf_alias WHERE aliasname LIKE '%' || @p0", m_strId);
        }

        /// <summary>
        /// For example, N("病") gives "病" followed by the ten id characters.
        /// </summary>
        private string N(string p_strPrefix)
        {
            return p_strPrefix + m_strId;
        }

        /// <summary>
        /// Looks only at private and other non-public instance fields of the runtime type. If no
        /// field has that name, GetField returns null and the GetValue call throws.
        /// </summary>
        private static object m_objField(object o, string p_strName)
        {
            return o.GetType().GetField(p_strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Show raises Load, and DoEvents handles pending messages, so the trees are filled before
        /// the test reads them. A new form loads from the database again, which is how tests check
        /// that a change was stored.
        /// </summary>
        private frmCommunityDict m_frmOpen()
        {
            frmCommunityDict frm = new frmCommunityDict();
            m_lstForms.Add(frm);
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        /// <summary>
        /// The controller is reached through the form's private m_objController field.
        /// </summary>
        private static clsCtl_CommunityDict m_objCtl(frmCommunityDict frm)
        {
            return (clsCtl_CommunityDict)m_objField(frm, "m_objController");
        }

        /// <summary>展开 p_intPath 各级后选中名为 p_strName 的条目</summary>
        private static TreeNode m_tnSelect(TreeView p_trv, string p_strName, params int[] p_intPath)
        {
            // Each number in p_intPath is the Name (key) of a node at the next level down.
            // Find(..., false) searches that level only, and [0] throws if the key is missing.
            // Each parent is expanded before its Nodes are searched.
            TreeNodeCollection tnc = p_trv.Nodes;
            foreach (int intSeq in p_intPath)
            {
                TreeNode tnParent = tnc.Find(intSeq.ToString(), false)[0];
                tnParent.Expand();
                tnc = tnParent.Nodes;
            }
            // Matches exact Text at the last level only. When nothing matches, the selection is
            // left unchanged and null is returned; DeleteRemovesEntry relies on that null to show
            // an entry is gone.
            TreeNode tn = tnc.Cast<TreeNode>().FirstOrDefault(x => x.Text == p_strName);
            if (tn != null) p_trv.SelectedNode = tn;
            return tn;
        }

        private void m_mthNewRoot(string p_strName, string p_strCode)
        {
            // The row gets no kind, only a name, a code and an id from seq_dict. It is found later
            // by m_tnSelect with an empty path, that is, among the top-level nodes.
            Db.Query("INSERT INTO bse_dict (dictseqid_chr, dictname_vchr, dictcode_vchr) VALUES (nextval('seq_dict'), @p0, @p1)", p_strName, p_strCode);
        }

        [Fact]
        public void TreesLoadExpandAndShowCodesOfSelectedNode()
        {
            // Kind 201 places the entry under the top-level node keyed 201. The six code values
            // differ, so the check below can tell which box each value landed in.
            Db.Query("INSERT INTO bse_dict (dictseqid_chr, dictkind_chr, dictname_vchr, dictcode_vchr, dictdefinecode_vchr, jxcode_chr, pycode_chr, wbcode_chr) VALUES (nextval('seq_dict'), 201, @p0, 'K1', 'D1', 'J1', 'P1', 'W1')", N("病"));
            frmCommunityDict frm = m_frmOpen();
            // The GB sex list does not appear in the community tree. It is in m_trvDictGB instead,
            // where 男性 is found under node 301.
            Assert.Contains(frm.m_trvCommunityDict.Nodes.Cast<TreeNode>(), x => x.Text == "法定传染病");
            Assert.DoesNotContain(frm.m_trvCommunityDict.Nodes.Cast<TreeNode>(), x => x.Text == "性别(GB/T 2261.1)");
            Assert.NotNull(m_tnSelect(frm.m_trvDictGB, "男性", 301));

            // Selecting the node fills the boxes. The expected array follows the box array: code,
            // define code, name, then the JX, PY and WB codes.
            Assert.NotNull(m_tnSelect(frm.m_trvCommunityDict, N("病"), 201));
            Assert.Equal(new[] { "K1", "D1", N("病"), "J1", "P1", "W1" },
                new[] { frm.m_txtDictCode, frm.txtDictDefineCode, frm.txtDictName, frm.txtJXCode, frm.txtPYCode, frm.txtWBCode }.Select(x => x.Text));
        }

        [Fact]
        public void AddSameAddChildAndSaveSurviveReopen()
        {
            frmCommunityDict frm = m_frmOpen();
            frm.cmdAddSame.PerformClick();
            frm.txtDictName.Text = N("顶");
            frm.m_txtDictCode.Text = N("T");
            frm.cmdSave.PerformClick();
            // After cmdAddSame and Save, the new top-level node's Name holds its sequence id. That
            // id is used as the path when looking for the child.
            int intTop = int.Parse(m_tnSelect(frm.m_trvCommunityDict, N("顶")).Name);
            // cmdAddChild takes the node m_tnSelect just selected as the parent.
            frm.cmdAddChild.PerformClick();
            frm.txtDictName.Text = N("子");
            frm.cmdSave.PerformClick();
            Assert.NotNull(m_tnSelect(frm.m_trvCommunityDict, N("子"), intTop));
            // The new child is still selected, so changing the name and saving updates it in
            // place; the selected node's text follows. Across the three saves, "保存成功!" must appear
            // exactly three times.
            frm.txtDictName.Text = N("改");
            frm.cmdSave.PerformClick();
            Assert.Equal(N("改"), frm.m_trvCommunityDict.SelectedNode.Text);
            Assert.Equal(3, m_lstMsg.Count(x => x == "保存成功!"));

            // 重开：在未展开的顶层条目下再加子级，展开后两个子级都在
            frm = m_frmOpen();
            // The top node is selected but never expanded. A child added now must still show up
            // after Expand, after the renamed child. The node's Tag VO still carries the code
            // typed before the very first save.
            TreeNode tnTop = m_tnSelect(frm.m_trvCommunityDict, N("顶"));
            frm.cmdAddChild.PerformClick();
            frm.txtDictName.Text = N("二");
            frm.cmdSave.PerformClick();
            tnTop.Expand();
            Assert.Equal(new[] { N("改"), N("二") }, tnTop.Nodes.Cast<TreeNode>().Select(x => x.Text));
            Assert.Equal(N("T"), ((clsCommunityDict_VO)tnTop.Tag).m_strCommunityDictCode);
        }

        [Fact]
        public void DeleteRemovesEntry()
        {
            m_mthNewRoot(N("删"), N("D"));
            frmCommunityDict frm = m_frmOpen();
            m_tnSelect(frm.m_trvCommunityDict, N("删"));
            // Exactly one message may appear. The node must leave this tree, and a fresh form must
            // not load it again.
            frm.cmdDel.PerformClick();
            Assert.Equal(new[] { "删除成功!" }, m_lstMsg);
            Assert.Null(m_tnSelect(frm.m_trvCommunityDict, N("删")));
            Assert.Null(m_tnSelect(m_frmOpen().m_trvCommunityDict, N("删")));
        }

        [Fact]
        public void AlterUnlocksThenSavesCodeAndRefusesExistingCode()
        {
            m_mthNewRoot(N("码"), N("A"));
            frmCommunityDict frm = m_frmOpen();
            m_tnSelect(frm.m_trvCommunityDict, N("码"));
            // cmdAlter works as a toggle. The first click unlocks the code box; the second saves
            // the typed code and locks the box again.
            frm.cmdAlter.PerformClick();
            Assert.True(frm.m_txtDictCode.Enabled);
            frm.m_txtDictCode.Text = N("B");
            frm.cmdAlter.PerformClick();
            Assert.False(frm.m_txtDictCode.Enabled);

            // In the second round, "MXB01" is a code the test expects to exist already. Saving is
            // refused with the second message, and the box returns to the stored code.
            frm.cmdAlter.PerformClick();
            frm.m_txtDictCode.Text = "MXB01";
            frm.cmdAlter.PerformClick();
            Assert.Equal(new[] { "修正社区字典代号成功！", "此字典代号已经存在，修正社区字典失败！" }, m_lstMsg);
            Assert.Equal(N("B"), frm.m_txtDictCode.Text);

            frm = m_frmOpen();
            // On a reopened form, both the node's VO and the code box, which shows the selected
            // node, carry the new code.
            Assert.Equal(N("B"), ((clsCommunityDict_VO)m_tnSelect(frm.m_trvCommunityDict, N("码")).Tag).m_strCommunityDictCode);
            Assert.Equal(N("B"), frm.m_txtDictCode.Text);
        }

        private static DataRow[] m_drAlias(frmCommunityDict frm, string p_strAlias)
        {
            // Filters the controller's alias table by name. The alias is put into the filter text
            // as a quoted literal.
            return m_objCtl(frm).m_dtInfecAlias.Select("aliasname = '" + p_strAlias + "'");
        }

        [Fact]
        public void AliasAddRefuseDeleteAndSaveSurviveReopen()
        {
            frmCommunityDict frm = m_frmOpen();
            // On a freshly opened form the alias type is "1".
            Assert.Equal("1", m_objCtl(frm).m_strAliasType);
            // The path goes through nodes 12, then 46, then 1125. Adding the same alias a second
            // time is refused with one message, so Save writes a single row.
            m_tnSelect(frm.m_trvCommunityDict, "间日疟", 12, 46, 1125);
            frm.txtAlias.Text = N("疟");
            frm.cmdAddAlias.PerformClick();
            frm.cmdAddAlias.PerformClick();
            Assert.Equal(new[] { "已存在相同的别名！" }, m_lstMsg);
            frm.cmdSaveAlias.PerformClick();

            frm = m_frmOpen();
            // Single throws unless exactly one reloaded row carries the alias. The id, type and
            // disease name come back from the database.
            DataRow dr = m_drAlias(frm, N("疟")).Single();
            Assert.Equal(new object[] { 112501, "1", "间日疟" }, new[] { dr["infectionid"], dr["diseasetype"], dr["infectionname"] });
            // The grid row is found by the DataRow's position in the table, which takes the grid
            // to list rows in table order. Delete followed by Save must remove the row from the
            // database.
            int intRow = m_objCtl(frm).m_dtInfecAlias.Rows.IndexOf(dr);
            frm.m_dgvInfectionAlias.ClearSelection();
            frm.m_dgvInfectionAlias.Rows[intRow].Selected = true;
            frm.cmdDelAlias.PerformClick();
            frm.cmdSaveAlias.PerformClick();
            Assert.Empty(m_drAlias(m_frmOpen(), N("疟")));
        }

        [Fact]
        public void AliasRefusalIsPerTypeAndSaveSendsOnlyAddedAndDeletedRows()
        {
            string strAlias = N("慢");
            // Both type-'2' rows exist when the form loads. Deleting 20102 afterwards, in the
            // database only, leaves an unchanged copy in the form's table. The final query shows
            // that copy is not written back.
            Db.Query("INSERT INTO inf_alias VALUES (20101, @p0, '2', '0001'), (20102, @p0, '2', '0001')", strAlias);
            frmCommunityDict frm = m_frmOpen();
            clsCtl_CommunityDict objCtl = m_objCtl(frm);
            Db.Query("DELETE FROM inf_alias WHERE infectionid = 20102 AND aliasname = @p0", strAlias); // 界面里该行未改动
            // At index 1 the same alias already exists for this type, so the add is refused. At
            // index 0 the same alias is accepted and stored as type 1.
            frm.m_cboAliasType.SelectedIndex = 1;
            objCtl.m_mthAddNewDataRow(new clsInfectionAlias_VO { m_lngInfectionID = 20103, m_strInfectionAlias = strAlias });
            Assert.Equal(new[] { "已存在相同的别名！" }, m_lstMsg);
            frm.m_cboAliasType.SelectedIndex = 0;
            objCtl.m_mthAddNewDataRow(new clsInfectionAlias_VO { m_lngInfectionID = 20103, m_strInfectionAlias = strAlias });
            // 20101 is deleted in the table only, so the save must carry that deletion to the
            // database.
            m_drAlias(frm, strAlias).First(x => x["infectionid"].Equals(20101)).Delete();

            Assert.True(objCtl.m_blnSaveInfectionAlais());
            // GetChanges returns null after the save, meaning every change was accepted into the
            // table.
            Assert.Null(objCtl.m_dtInfecAlias.GetChanges());
            // string_agg lists what remains: only the added 20103 with type 1. 20101 was deleted
            // by the save and 20102 directly by the test.
            Assert.Equal("20103:1", Db.Query("SELECT string_agg(infectionid || ':' || diseasetype, ',') FROM inf_alias WHERE aliasname = @p0", strAlias).Rows[0][0]);
        }

        [Fact]
        public void SubNodesArePlacedUnderTheirParentByKind()
        {
            // Tree building with no form and no database. Entries of kind 7 become children of the
            // node named "7", in input order. An entry whose kind equals another entry's seq goes
            // under that entry, for example 700 (kind 70) under 70 and 7100 (kind 71) under 71.
            TreeNode tnKind = new TreeNode { Name = "7" };
            Func<int, int, string, clsCommunityDict_VO> vo = (s, k, n) => new clsCommunityDict_VO { m_intCommunityDictSeq = s, m_intCommunityDictKind = k, m_strCommunityDictName = n };
            new clsCtl_CommunityDict().m_mthAddTNToTreeNode(tnKind, new[] { vo(70, 7, "a"), vo(71, 7, "b"), vo(700, 70, "a1"), vo(7100, 71, "b1") });
            Assert.Equal(new[] { "a", "b" }, tnKind.Nodes.Cast<TreeNode>().Select(x => x.Text));
            Assert.Equal("a1", tnKind.Nodes[0].Nodes.Cast<TreeNode>().Single().Text);
            Assert.Equal("b1", tnKind.Nodes[1].Nodes.Cast<TreeNode>().Single().Text);
        }
    }
}
