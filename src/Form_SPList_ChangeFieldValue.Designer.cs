namespace SPMonster2010
{
    partial class Form_SPList_ChangeFieldValue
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
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_ChangeField_1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_ChangeField_1 = new System.Windows.Forms.TextBox();
            this.ChangeField_OK = new System.Windows.Forms.Button();
            this.ChangeField_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "필드";
            // 
            // comboBox_ChangeField_1
            // 
            this.comboBox_ChangeField_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ChangeField_1.FormattingEnabled = true;
            this.comboBox_ChangeField_1.Location = new System.Drawing.Point(82, 12);
            this.comboBox_ChangeField_1.Name = "comboBox_ChangeField_1";
            this.comboBox_ChangeField_1.Size = new System.Drawing.Size(200, 21);
            this.comboBox_ChangeField_1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "변경할 값";
            // 
            // textBox_ChangeField_1
            // 
            this.textBox_ChangeField_1.Location = new System.Drawing.Point(82, 39);
            this.textBox_ChangeField_1.Name = "textBox_ChangeField_1";
            this.textBox_ChangeField_1.Size = new System.Drawing.Size(200, 20);
            this.textBox_ChangeField_1.TabIndex = 3;
            // 
            // ChangeField_OK
            // 
            this.ChangeField_OK.Location = new System.Drawing.Point(126, 72);
            this.ChangeField_OK.Name = "ChangeField_OK";
            this.ChangeField_OK.Size = new System.Drawing.Size(75, 23);
            this.ChangeField_OK.TabIndex = 4;
            this.ChangeField_OK.Text = "변경";
            this.ChangeField_OK.UseVisualStyleBackColor = true;
            this.ChangeField_OK.Click += new System.EventHandler(this.ChangeField_OK_Click);
            // 
            // ChangeField_Cancel
            // 
            this.ChangeField_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ChangeField_Cancel.Location = new System.Drawing.Point(207, 72);
            this.ChangeField_Cancel.Name = "ChangeField_Cancel";
            this.ChangeField_Cancel.Size = new System.Drawing.Size(75, 23);
            this.ChangeField_Cancel.TabIndex = 5;
            this.ChangeField_Cancel.Text = "취소";
            this.ChangeField_Cancel.UseVisualStyleBackColor = true;
            // 
            // Form_SPList_ChangeFieldValue
            // 
            this.AcceptButton = this.ChangeField_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ChangeField_Cancel;
            this.ClientSize = new System.Drawing.Size(294, 107);
            this.Controls.Add(this.ChangeField_Cancel);
            this.Controls.Add(this.ChangeField_OK);
            this.Controls.Add(this.textBox_ChangeField_1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox_ChangeField_1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_SPList_ChangeFieldValue";
            this.ShowInTaskbar = false;
            this.Text = "필드값 변경";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_ChangeField_1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_ChangeField_1;
        private System.Windows.Forms.Button ChangeField_OK;
        private System.Windows.Forms.Button ChangeField_Cancel;
    }
}
