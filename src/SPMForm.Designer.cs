namespace SPMonster2010
{
    partial class SPMForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem1_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem2_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem2_1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.SPMtreeView = new System.Windows.Forms.TreeView();
            this.tabControl_SPList = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.textBox_SPList_1 = new System.Windows.Forms.TextBox();
            this.comboBox_SPList_3 = new System.Windows.Forms.ComboBox();
            this.comboBox_SPList_2 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_SPList_1 = new System.Windows.Forms.ComboBox();
            this.SPList_GetItem = new System.Windows.Forms.Button();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.dataGridView_SPListItem = new System.Windows.Forms.DataGridView();
            this.Column_Check_1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SPList_selectReverse = new System.Windows.Forms.Button();
            this.SPList_selectAll = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.SPList_ChangeFieldValue = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ToolStripMenuItem2_1_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.SPList_CopyItem = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl_SPList.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SPListItem)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem1,
            this.ToolStripMenuItem2});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1029, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ToolStripMenuItem1
            // 
            this.ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem1_1,
            this.ToolStripMenuItem1_2});
            this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
            this.ToolStripMenuItem1.Size = new System.Drawing.Size(43, 20);
            this.ToolStripMenuItem1.Text = "시작";
            // 
            // ToolStripMenuItem1_1
            // 
            this.ToolStripMenuItem1_1.Name = "ToolStripMenuItem1_1";
            this.ToolStripMenuItem1_1.Size = new System.Drawing.Size(161, 22);
            this.ToolStripMenuItem1_1.Text = "트리메뉴 기동";
            this.ToolStripMenuItem1_1.Click += new System.EventHandler(this.ToolStripMenuItem1_1_Click);
            // 
            // ToolStripMenuItem1_2
            // 
            this.ToolStripMenuItem1_2.Name = "ToolStripMenuItem1_2";
            this.ToolStripMenuItem1_2.Size = new System.Drawing.Size(161, 22);
            this.ToolStripMenuItem1_2.Text = "트리메뉴 초기화";
            this.ToolStripMenuItem1_2.Click += new System.EventHandler(this.ToolStripMenuItem1_2_Click);
            // 
            // ToolStripMenuItem2
            // 
            this.ToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem2_1});
            this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
            this.ToolStripMenuItem2.Size = new System.Drawing.Size(43, 20);
            this.ToolStripMenuItem2.Text = "도구";
            // 
            // ToolStripMenuItem2_1
            // 
            this.ToolStripMenuItem2_1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem2_1_1,
            this.ToolStripMenuItem2_1_2});
            this.ToolStripMenuItem2_1.Name = "ToolStripMenuItem2_1";
            this.ToolStripMenuItem2_1.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItem2_1.Text = "설정";
            // 
            // ToolStripMenuItem2_1_1
            // 
            this.ToolStripMenuItem2_1_1.Checked = true;
            this.ToolStripMenuItem2_1_1.CheckOnClick = true;
            this.ToolStripMenuItem2_1_1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripMenuItem2_1_1.Name = "ToolStripMenuItem2_1_1";
            this.ToolStripMenuItem2_1_1.Size = new System.Drawing.Size(162, 22);
            this.ToolStripMenuItem2_1_1.Text = "Hidden List 숨김";
            this.ToolStripMenuItem2_1_1.CheckedChanged += new System.EventHandler(this.ToolStripMenuItem2_1_1_CheckedChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.SPMtreeView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl_SPList);
            this.splitContainer1.Size = new System.Drawing.Size(1029, 483);
            this.splitContainer1.SplitterDistance = 333;
            this.splitContainer1.TabIndex = 1;
            // 
            // SPMtreeView
            // 
            this.SPMtreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPMtreeView.Location = new System.Drawing.Point(0, 0);
            this.SPMtreeView.Name = "SPMtreeView";
            this.SPMtreeView.Size = new System.Drawing.Size(333, 483);
            this.SPMtreeView.TabIndex = 0;
            // 
            // tabControl_SPList
            // 
            this.tabControl_SPList.Controls.Add(this.tabPage2);
            this.tabControl_SPList.Controls.Add(this.tabPage1);
            this.tabControl_SPList.Location = new System.Drawing.Point(26, 20);
            this.tabControl_SPList.Name = "tabControl_SPList";
            this.tabControl_SPList.SelectedIndex = 0;
            this.tabControl_SPList.Size = new System.Drawing.Size(589, 419);
            this.tabControl_SPList.TabIndex = 0;
            this.tabControl_SPList.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.splitContainer2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(581, 393);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "리스트 아이템";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.textBox_SPList_1);
            this.splitContainer2.Panel1.Controls.Add(this.comboBox_SPList_3);
            this.splitContainer2.Panel1.Controls.Add(this.comboBox_SPList_2);
            this.splitContainer2.Panel1.Controls.Add(this.label2);
            this.splitContainer2.Panel1.Controls.Add(this.label1);
            this.splitContainer2.Panel1.Controls.Add(this.comboBox_SPList_1);
            this.splitContainer2.Panel1.Controls.Add(this.SPList_GetItem);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(575, 387);
            this.splitContainer2.SplitterDistance = 57;
            this.splitContainer2.TabIndex = 0;
            // 
            // textBox_SPList_1
            // 
            this.textBox_SPList_1.Location = new System.Drawing.Point(425, 3);
            this.textBox_SPList_1.Name = "textBox_SPList_1";
            this.textBox_SPList_1.Size = new System.Drawing.Size(136, 20);
            this.textBox_SPList_1.TabIndex = 6;
            // 
            // comboBox_SPList_3
            // 
            this.comboBox_SPList_3.FormattingEnabled = true;
            this.comboBox_SPList_3.Items.AddRange(new object[] {
            "Eq"});
            this.comboBox_SPList_3.Location = new System.Drawing.Point(365, 3);
            this.comboBox_SPList_3.Name = "comboBox_SPList_3";
            this.comboBox_SPList_3.Size = new System.Drawing.Size(54, 21);
            this.comboBox_SPList_3.TabIndex = 5;
            this.comboBox_SPList_3.Text = "Eq";
            // 
            // comboBox_SPList_2
            // 
            this.comboBox_SPList_2.FormattingEnabled = true;
            this.comboBox_SPList_2.Location = new System.Drawing.Point(205, 3);
            this.comboBox_SPList_2.Name = "comboBox_SPList_2";
            this.comboBox_SPList_2.Size = new System.Drawing.Size(154, 21);
            this.comboBox_SPList_2.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(141, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "조건 쿼리";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "아이템 수";
            // 
            // comboBox_SPList_1
            // 
            this.comboBox_SPList_1.FormattingEnabled = true;
            this.comboBox_SPList_1.Items.AddRange(new object[] {
            "1000",
            "100",
            "10"});
            this.comboBox_SPList_1.Location = new System.Drawing.Point(67, 3);
            this.comboBox_SPList_1.Name = "comboBox_SPList_1";
            this.comboBox_SPList_1.Size = new System.Drawing.Size(68, 21);
            this.comboBox_SPList_1.TabIndex = 1;
            this.comboBox_SPList_1.Text = "1000";
            // 
            // SPList_GetItem
            // 
            this.SPList_GetItem.Location = new System.Drawing.Point(6, 30);
            this.SPList_GetItem.Name = "SPList_GetItem";
            this.SPList_GetItem.Size = new System.Drawing.Size(120, 23);
            this.SPList_GetItem.TabIndex = 0;
            this.SPList_GetItem.Text = "아이템 가져오기";
            this.SPList_GetItem.UseVisualStyleBackColor = true;
            this.SPList_GetItem.Click += new System.EventHandler(this.SPList_GetItem_Click);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.dataGridView_SPListItem);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.SPList_CopyItem);
            this.splitContainer3.Panel2.Controls.Add(this.SPList_selectReverse);
            this.splitContainer3.Panel2.Controls.Add(this.SPList_selectAll);
            this.splitContainer3.Panel2.Controls.Add(this.label3);
            this.splitContainer3.Panel2.Controls.Add(this.SPList_ChangeFieldValue);
            this.splitContainer3.Size = new System.Drawing.Size(575, 326);
            this.splitContainer3.SplitterDistance = 254;
            this.splitContainer3.TabIndex = 0;
            // 
            // dataGridView_SPListItem
            // 
            this.dataGridView_SPListItem.AllowUserToAddRows = false;
            this.dataGridView_SPListItem.AllowUserToDeleteRows = false;
            this.dataGridView_SPListItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_SPListItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Check_1});
            this.dataGridView_SPListItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_SPListItem.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_SPListItem.Name = "dataGridView_SPListItem";
            this.dataGridView_SPListItem.Size = new System.Drawing.Size(575, 254);
            this.dataGridView_SPListItem.TabIndex = 0;
            // 
            // Column_Check_1
            // 
            this.Column_Check_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Column_Check_1.HeaderText = "선택";
            this.Column_Check_1.Name = "Column_Check_1";
            this.Column_Check_1.Width = 37;
            // 
            // SPList_selectReverse
            // 
            this.SPList_selectReverse.Location = new System.Drawing.Point(88, 4);
            this.SPList_selectReverse.Name = "SPList_selectReverse";
            this.SPList_selectReverse.Size = new System.Drawing.Size(75, 23);
            this.SPList_selectReverse.TabIndex = 3;
            this.SPList_selectReverse.Text = "선택반전";
            this.SPList_selectReverse.UseVisualStyleBackColor = true;
            this.SPList_selectReverse.Click += new System.EventHandler(this.SPList_selectReverse_Click);
            // 
            // SPList_selectAll
            // 
            this.SPList_selectAll.Location = new System.Drawing.Point(6, 4);
            this.SPList_selectAll.Name = "SPList_selectAll";
            this.SPList_selectAll.Size = new System.Drawing.Size(75, 23);
            this.SPList_selectAll.TabIndex = 2;
            this.SPList_selectAll.Text = "전체선택";
            this.SPList_selectAll.UseVisualStyleBackColor = true;
            this.SPList_selectAll.Click += new System.EventHandler(this.SPList_selectAll_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "선택된 아이템을 ~~";
            // 
            // SPList_ChangeFieldValue
            // 
            this.SPList_ChangeFieldValue.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.SPList_ChangeFieldValue.Location = new System.Drawing.Point(117, 35);
            this.SPList_ChangeFieldValue.Name = "SPList_ChangeFieldValue";
            this.SPList_ChangeFieldValue.Size = new System.Drawing.Size(89, 23);
            this.SPList_ChangeFieldValue.TabIndex = 0;
            this.SPList_ChangeFieldValue.Text = "필드값 변경";
            this.SPList_ChangeFieldValue.UseVisualStyleBackColor = true;
            this.SPList_ChangeFieldValue.Click += new System.EventHandler(this.SPList_ChangeFieldValue_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(581, 393);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ToolStripMenuItem2_1_2
            // 
            this.ToolStripMenuItem2_1_2.Checked = true;
            this.ToolStripMenuItem2_1_2.CheckOnClick = true;
            this.ToolStripMenuItem2_1_2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripMenuItem2_1_2.Name = "ToolStripMenuItem2_1_2";
            this.ToolStripMenuItem2_1_2.Size = new System.Drawing.Size(162, 22);
            this.ToolStripMenuItem2_1_2.Text = "Hidden Field  숨김";
            // 
            // SPList_CopyItem
            // 
            this.SPList_CopyItem.Location = new System.Drawing.Point(212, 35);
            this.SPList_CopyItem.Name = "SPList_CopyItem";
            this.SPList_CopyItem.Size = new System.Drawing.Size(75, 23);
            this.SPList_CopyItem.TabIndex = 4;
            this.SPList_CopyItem.Text = "복사하기";
            this.SPList_CopyItem.UseVisualStyleBackColor = true;
            this.SPList_CopyItem.Click += new System.EventHandler(this.SPList_CopyItem_Click);
            // 
            // SPMForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1029, 507);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "SPMForm";
            this.Text = "SPMonster 2010";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl_SPList.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SPListItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem1_1;
        private System.Windows.Forms.TreeView SPMtreeView;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem1_2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2_1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2_1_1;
        private System.Windows.Forms.TabControl tabControl_SPList;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Button SPList_GetItem;
        private System.Windows.Forms.DataGridView dataGridView_SPListItem;
        private System.Windows.Forms.ComboBox comboBox_SPList_1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_SPList_1;
        private System.Windows.Forms.ComboBox comboBox_SPList_3;
        private System.Windows.Forms.ComboBox comboBox_SPList_2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Check_1;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button SPList_ChangeFieldValue;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button SPList_selectReverse;
        private System.Windows.Forms.Button SPList_selectAll;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2_1_2;
        private System.Windows.Forms.Button SPList_CopyItem;
    }
}
