namespace jalmeBex.CommunitySystem
{
    partial class frmCommunityDict
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.m_trvCommunityDict = new System.Windows.Forms.TreeView();
            this.label2 = new System.Windows.Forms.Label();
            this.m_txtDictCode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDictDefineCode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDictName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtJXCode = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPYCode = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtWBCode = new System.Windows.Forms.TextBox();
            this.cmdAlter = new System.Windows.Forms.Button();
            this.cmdAddSame = new System.Windows.Forms.Button();
            this.cmdAddChild = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdDel = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.m_cboAliasType = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAlias = new System.Windows.Forms.TextBox();
            this.cmdAddAlias = new System.Windows.Forms.Button();
            this.cmdDelAlias = new System.Windows.Forms.Button();
            this.cmdSaveAlias = new System.Windows.Forms.Button();
            this.m_dgvInfectionAlias = new System.Windows.Forms.DataGridView();
            this.label10 = new System.Windows.Forms.Label();
            this.m_trvDictGB = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvInfectionAlias)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "中心字典";
            // 
            // m_trvCommunityDict
            // 
            this.m_trvCommunityDict.HideSelection = false;
            this.m_trvCommunityDict.Location = new System.Drawing.Point(8, 28);
            this.m_trvCommunityDict.Name = "m_trvCommunityDict";
            this.m_trvCommunityDict.Size = new System.Drawing.Size(260, 564);
            this.m_trvCommunityDict.TabIndex = 1;
            this.m_trvCommunityDict.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.m_trv_BeforeExpand);
            this.m_trvCommunityDict.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.m_trvCommunityDict_AfterSelect);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(280, 32);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "字典代号";
            // 
            // m_txtDictCode
            // 
            this.m_txtDictCode.Location = new System.Drawing.Point(360, 28);
            this.m_txtDictCode.Name = "m_txtDictCode";
            this.m_txtDictCode.Size = new System.Drawing.Size(170, 23);
            this.m_txtDictCode.TabIndex = 3;
            this.m_txtDictCode.Enabled = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(280, 66);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "自定义码";
            // 
            // txtDictDefineCode
            // 
            this.txtDictDefineCode.Location = new System.Drawing.Point(360, 62);
            this.txtDictDefineCode.Name = "txtDictDefineCode";
            this.txtDictDefineCode.Size = new System.Drawing.Size(170, 23);
            this.txtDictDefineCode.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(280, 100);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "字典名称";
            // 
            // txtDictName
            // 
            this.txtDictName.Location = new System.Drawing.Point(360, 96);
            this.txtDictName.Name = "txtDictName";
            this.txtDictName.Size = new System.Drawing.Size(170, 23);
            this.txtDictName.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(280, 134);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "简 写 码";
            // 
            // txtJXCode
            // 
            this.txtJXCode.Location = new System.Drawing.Point(360, 130);
            this.txtJXCode.Name = "txtJXCode";
            this.txtJXCode.Size = new System.Drawing.Size(170, 23);
            this.txtJXCode.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(280, 168);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "拼 音 码";
            // 
            // txtPYCode
            // 
            this.txtPYCode.Location = new System.Drawing.Point(360, 164);
            this.txtPYCode.Name = "txtPYCode";
            this.txtPYCode.Size = new System.Drawing.Size(170, 23);
            this.txtPYCode.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(280, 202);
            this.label7.Name = "label7";
            this.label7.TabIndex = 12;
            this.label7.Text = "五 笔 码";
            // 
            // txtWBCode
            // 
            this.txtWBCode.Location = new System.Drawing.Point(360, 198);
            this.txtWBCode.Name = "txtWBCode";
            this.txtWBCode.Size = new System.Drawing.Size(170, 23);
            this.txtWBCode.TabIndex = 13;
            // 
            // cmdAlter
            // 
            this.cmdAlter.Location = new System.Drawing.Point(540, 25);
            this.cmdAlter.Name = "cmdAlter";
            this.cmdAlter.Size = new System.Drawing.Size(70, 28);
            this.cmdAlter.TabIndex = 14;
            this.cmdAlter.Text = "修正";
            this.cmdAlter.UseVisualStyleBackColor = true;
            this.cmdAlter.Click += new System.EventHandler(this.cmdAlter_Click);
            // 
            // cmdAddSame
            // 
            this.cmdAddSame.Location = new System.Drawing.Point(280, 236);
            this.cmdAddSame.Name = "cmdAddSame";
            this.cmdAddSame.Size = new System.Drawing.Size(80, 28);
            this.cmdAddSame.TabIndex = 15;
            this.cmdAddSame.Text = "新增同级";
            this.cmdAddSame.UseVisualStyleBackColor = true;
            this.cmdAddSame.Click += new System.EventHandler(this.cmdAddSame_Click);
            // 
            // cmdAddChild
            // 
            this.cmdAddChild.Location = new System.Drawing.Point(368, 236);
            this.cmdAddChild.Name = "cmdAddChild";
            this.cmdAddChild.Size = new System.Drawing.Size(80, 28);
            this.cmdAddChild.TabIndex = 16;
            this.cmdAddChild.Text = "新增子级";
            this.cmdAddChild.UseVisualStyleBackColor = true;
            this.cmdAddChild.Click += new System.EventHandler(this.cmdAddChild_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(456, 236);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(70, 28);
            this.cmdSave.TabIndex = 17;
            this.cmdSave.Text = "保存";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdDel
            // 
            this.cmdDel.Location = new System.Drawing.Point(534, 236);
            this.cmdDel.Name = "cmdDel";
            this.cmdDel.Size = new System.Drawing.Size(70, 28);
            this.cmdDel.TabIndex = 18;
            this.cmdDel.Text = "删除";
            this.cmdDel.UseVisualStyleBackColor = true;
            this.cmdDel.Click += new System.EventHandler(this.cmdDel_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(280, 284);
            this.label8.Name = "label8";
            this.label8.TabIndex = 19;
            this.label8.Text = "别名类型";
            // 
            // m_cboAliasType
            // 
            this.m_cboAliasType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cboAliasType.FormattingEnabled = true;
            this.m_cboAliasType.Location = new System.Drawing.Point(360, 280);
            this.m_cboAliasType.Name = "m_cboAliasType";
            this.m_cboAliasType.Size = new System.Drawing.Size(170, 22);
            this.m_cboAliasType.TabIndex = 20;
            this.m_cboAliasType.SelectedIndexChanged += new System.EventHandler(this.m_cboAliasType_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(280, 318);
            this.label9.Name = "label9";
            this.label9.TabIndex = 21;
            this.label9.Text = "别    名";
            // 
            // txtAlias
            // 
            this.txtAlias.Location = new System.Drawing.Point(360, 314);
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.Size = new System.Drawing.Size(170, 23);
            this.txtAlias.TabIndex = 22;
            // 
            // cmdAddAlias
            // 
            this.cmdAddAlias.Location = new System.Drawing.Point(280, 346);
            this.cmdAddAlias.Name = "cmdAddAlias";
            this.cmdAddAlias.Size = new System.Drawing.Size(80, 28);
            this.cmdAddAlias.TabIndex = 23;
            this.cmdAddAlias.Text = "添加别名";
            this.cmdAddAlias.UseVisualStyleBackColor = true;
            this.cmdAddAlias.Click += new System.EventHandler(this.cmdAddAlias_Click);
            // 
            // cmdDelAlias
            // 
            this.cmdDelAlias.Location = new System.Drawing.Point(368, 346);
            this.cmdDelAlias.Name = "cmdDelAlias";
            this.cmdDelAlias.Size = new System.Drawing.Size(80, 28);
            this.cmdDelAlias.TabIndex = 24;
            this.cmdDelAlias.Text = "删除别名";
            this.cmdDelAlias.UseVisualStyleBackColor = true;
            this.cmdDelAlias.Click += new System.EventHandler(this.cmdDelAlias_Click);
            // 
            // cmdSaveAlias
            // 
            this.cmdSaveAlias.Location = new System.Drawing.Point(456, 346);
            this.cmdSaveAlias.Name = "cmdSaveAlias";
            this.cmdSaveAlias.Size = new System.Drawing.Size(80, 28);
            this.cmdSaveAlias.TabIndex = 25;
            this.cmdSaveAlias.Text = "保存别名";
            this.cmdSaveAlias.UseVisualStyleBackColor = true;
            this.cmdSaveAlias.Click += new System.EventHandler(this.cmdSaveAlias_Click);
            // 
            // m_dgvInfectionAlias
            // 
            this.m_dgvInfectionAlias.AllowUserToAddRows = false;
            this.m_dgvInfectionAlias.AllowUserToDeleteRows = true;
            this.m_dgvInfectionAlias.AllowUserToResizeRows = false;
            this.m_dgvInfectionAlias.BackgroundColor = System.Drawing.SystemColors.Info;
            this.m_dgvInfectionAlias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_dgvInfectionAlias.Location = new System.Drawing.Point(280, 384);
            this.m_dgvInfectionAlias.Name = "m_dgvInfectionAlias";
            this.m_dgvInfectionAlias.ReadOnly = true;
            this.m_dgvInfectionAlias.RowHeadersVisible = false;
            this.m_dgvInfectionAlias.RowTemplate.Height = 23;
            this.m_dgvInfectionAlias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m_dgvInfectionAlias.Size = new System.Drawing.Size(340, 208);
            this.m_dgvInfectionAlias.TabIndex = 26;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(632, 8);
            this.label10.Name = "label10";
            this.label10.TabIndex = 27;
            this.label10.Text = "国标字典";
            // 
            // m_trvDictGB
            // 
            this.m_trvDictGB.HideSelection = false;
            this.m_trvDictGB.Location = new System.Drawing.Point(632, 28);
            this.m_trvDictGB.Name = "m_trvDictGB";
            this.m_trvDictGB.Size = new System.Drawing.Size(320, 564);
            this.m_trvDictGB.TabIndex = 28;
            this.m_trvDictGB.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.m_trv_BeforeExpand);
            // 
            // frmCommunityDict
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmCommunityDict";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "社区字典维护";
            this.Controls.Add(this.m_trvDictGB);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.m_dgvInfectionAlias);
            this.Controls.Add(this.cmdSaveAlias);
            this.Controls.Add(this.cmdDelAlias);
            this.Controls.Add(this.cmdAddAlias);
            this.Controls.Add(this.txtAlias);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.m_cboAliasType);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmdDel);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdAddChild);
            this.Controls.Add(this.cmdAddSame);
            this.Controls.Add(this.cmdAlter);
            this.Controls.Add(this.txtWBCode);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtPYCode);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtJXCode);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtDictName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtDictDefineCode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.m_txtDictCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_trvCommunityDict);
            this.Controls.Add(this.label1);
            this.Load += new System.EventHandler(this.frmCommunityDict_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvInfectionAlias)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TreeView m_trvCommunityDict;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox m_txtDictCode;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox txtDictDefineCode;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox txtDictName;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox txtJXCode;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox txtPYCode;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox txtWBCode;
        internal System.Windows.Forms.Button cmdAlter;
        internal System.Windows.Forms.Button cmdAddSame;
        internal System.Windows.Forms.Button cmdAddChild;
        internal System.Windows.Forms.Button cmdSave;
        internal System.Windows.Forms.Button cmdDel;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.ComboBox m_cboAliasType;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.TextBox txtAlias;
        internal System.Windows.Forms.Button cmdAddAlias;
        internal System.Windows.Forms.Button cmdDelAlias;
        internal System.Windows.Forms.Button cmdSaveAlias;
        internal System.Windows.Forms.DataGridView m_dgvInfectionAlias;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.TreeView m_trvDictGB;
    }
}
