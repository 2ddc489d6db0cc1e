namespace DewPointMeter
{
    partial class frmSet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSet));
            this.btn_OK = new System.Windows.Forms.Button();
            this.cmb_port = new System.Windows.Forms.ComboBox();
            this.cmb_baud = new System.Windows.Forms.ComboBox();
            this.cmbstopbit = new System.Windows.Forms.ComboBox();
            this.cmbdatabit = new System.Windows.Forms.ComboBox();
            this.cmbhand = new System.Windows.Forms.ComboBox();
            this.cmbparity = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // cmb_port
            // 
            this.cmb_port.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_port, "cmb_port");
            this.cmb_port.Name = "cmb_port";
            // 
            // cmb_baud
            // 
            this.cmb_baud.FormattingEnabled = true;
            this.cmb_baud.Items.AddRange(new object[] {
            resources.GetString("cmb_baud.Items"),
            resources.GetString("cmb_baud.Items1"),
            resources.GetString("cmb_baud.Items2"),
            resources.GetString("cmb_baud.Items3"),
            resources.GetString("cmb_baud.Items4"),
            resources.GetString("cmb_baud.Items5")});
            resources.ApplyResources(this.cmb_baud, "cmb_baud");
            this.cmb_baud.Name = "cmb_baud";
            // 
            // cmbstopbit
            // 
            this.cmbstopbit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbstopbit.FormattingEnabled = true;
            this.cmbstopbit.Items.AddRange(new object[] {
            resources.GetString("cmbstopbit.Items"),
            resources.GetString("cmbstopbit.Items1")});
            resources.ApplyResources(this.cmbstopbit, "cmbstopbit");
            this.cmbstopbit.Name = "cmbstopbit";
            // 
            // cmbdatabit
            // 
            this.cmbdatabit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbdatabit.FormattingEnabled = true;
            this.cmbdatabit.Items.AddRange(new object[] {
            resources.GetString("cmbdatabit.Items"),
            resources.GetString("cmbdatabit.Items1"),
            resources.GetString("cmbdatabit.Items2"),
            resources.GetString("cmbdatabit.Items3")});
            resources.ApplyResources(this.cmbdatabit, "cmbdatabit");
            this.cmbdatabit.Name = "cmbdatabit";
            // 
            // cmbhand
            // 
            this.cmbhand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbhand.FormattingEnabled = true;
            this.cmbhand.Items.AddRange(new object[] {
            resources.GetString("cmbhand.Items"),
            resources.GetString("cmbhand.Items1"),
            resources.GetString("cmbhand.Items2"),
            resources.GetString("cmbhand.Items3")});
            resources.ApplyResources(this.cmbhand, "cmbhand");
            this.cmbhand.Name = "cmbhand";
            // 
            // cmbparity
            // 
            this.cmbparity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbparity.FormattingEnabled = true;
            this.cmbparity.Items.AddRange(new object[] {
            resources.GetString("cmbparity.Items"),
            resources.GetString("cmbparity.Items1"),
            resources.GetString("cmbparity.Items2"),
            resources.GetString("cmbparity.Items3"),
            resources.GetString("cmbparity.Items4")});
            resources.ApplyResources(this.cmbparity, "cmbparity");
            this.cmbparity.Name = "cmbparity";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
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
            // frmSet
            // 
            this.AcceptButton = this.btn_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbstopbit);
            this.Controls.Add(this.cmbdatabit);
            this.Controls.Add(this.cmbhand);
            this.Controls.Add(this.cmbparity);
            this.Controls.Add(this.cmb_baud);
            this.Controls.Add(this.cmb_port);
            this.Controls.Add(this.btn_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSet";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.ComboBox cmb_port;
        private System.Windows.Forms.ComboBox cmb_baud;
        private System.Windows.Forms.ComboBox cmbstopbit;
        private System.Windows.Forms.ComboBox cmbdatabit;
        private System.Windows.Forms.ComboBox cmbhand;
        private System.Windows.Forms.ComboBox cmbparity;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
