namespace DewPointMeter
{
    partial class frmNew
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNew));
            this.btn_OK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.num_TT = new System.Windows.Forms.NumericUpDown();
            this.txt_Name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.num_TL = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.num_HL = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.num_HT = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.num_DL = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.num_DT = new System.Windows.Forms.NumericUpDown();
            this.cmb_Mode = new System.Windows.Forms.ComboBox();
            this.chk_SaveEN = new System.Windows.Forms.CheckBox();
            this.num_ST = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.num_Address = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.num_AlarmFRQ = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.btn_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_TT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_TL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_HL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_HT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_AlarmFRQ)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // num_TT
            // 
            resources.ApplyResources(this.num_TT, "num_TT");
            this.num_TT.DecimalPlaces = 1;
            this.num_TT.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.num_TT.Name = "num_TT";
            this.num_TT.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // txt_Name
            // 
            resources.ApplyResources(this.txt_Name, "txt_Name");
            this.txt_Name.Name = "txt_Name";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // num_TL
            // 
            resources.ApplyResources(this.num_TL, "num_TL");
            this.num_TL.DecimalPlaces = 1;
            this.num_TL.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.num_TL.Name = "num_TL";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // num_HL
            // 
            resources.ApplyResources(this.num_HL, "num_HL");
            this.num_HL.DecimalPlaces = 1;
            this.num_HL.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.num_HL.Name = "num_HL";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // num_HT
            // 
            resources.ApplyResources(this.num_HT, "num_HT");
            this.num_HT.DecimalPlaces = 1;
            this.num_HT.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.num_HT.Name = "num_HT";
            this.num_HT.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // num_DL
            // 
            resources.ApplyResources(this.num_DL, "num_DL");
            this.num_DL.DecimalPlaces = 1;
            this.num_DL.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.num_DL.Name = "num_DL";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // num_DT
            // 
            resources.ApplyResources(this.num_DT, "num_DT");
            this.num_DT.DecimalPlaces = 1;
            this.num_DT.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.num_DT.Name = "num_DT";
            this.num_DT.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // cmb_Mode
            // 
            resources.ApplyResources(this.cmb_Mode, "cmb_Mode");
            this.cmb_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Mode.FormattingEnabled = true;
            this.cmb_Mode.Items.AddRange(new object[] {
            resources.GetString("cmb_Mode.Items"),
            resources.GetString("cmb_Mode.Items1")});
            this.cmb_Mode.Name = "cmb_Mode";
            // 
            // chk_SaveEN
            // 
            resources.ApplyResources(this.chk_SaveEN, "chk_SaveEN");
            this.chk_SaveEN.Checked = true;
            this.chk_SaveEN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_SaveEN.Name = "chk_SaveEN";
            this.chk_SaveEN.UseVisualStyleBackColor = true;
            // 
            // num_ST
            // 
            resources.ApplyResources(this.num_ST, "num_ST");
            this.num_ST.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.num_ST.Name = "num_ST";
            this.num_ST.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // num_Address
            // 
            resources.ApplyResources(this.num_Address, "num_Address");
            this.num_Address.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_Address.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_Address.Name = "num_Address";
            this.num_Address.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // num_AlarmFRQ
            // 
            resources.ApplyResources(this.num_AlarmFRQ, "num_AlarmFRQ");
            this.num_AlarmFRQ.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.num_AlarmFRQ.Name = "num_AlarmFRQ";
            this.num_AlarmFRQ.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // btn_Cancel
            // 
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // frmNew
            // 
            this.AcceptButton = this.btn_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.num_AlarmFRQ);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.num_Address);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.num_ST);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.chk_SaveEN);
            this.Controls.Add(this.cmb_Mode);
            this.Controls.Add(this.num_DL);
            this.Controls.Add(this.num_DT);
            this.Controls.Add(this.num_HL);
            this.Controls.Add(this.num_HT);
            this.Controls.Add(this.num_TL);
            this.Controls.Add(this.num_TT);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_Name);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNew";
            ((System.ComponentModel.ISupportInitialize)(this.num_TT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_TL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_HL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_HT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_AlarmFRQ)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown num_TT;
        private System.Windows.Forms.TextBox txt_Name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown num_TL;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown num_HL;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown num_HT;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown num_DL;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown num_DT;
        private System.Windows.Forms.ComboBox cmb_Mode;
        private System.Windows.Forms.CheckBox chk_SaveEN;
        private System.Windows.Forms.NumericUpDown num_ST;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown num_Address;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown num_AlarmFRQ;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
