namespace DewPointMeter
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.lst_Equip = new System.Windows.Forms.ListView();
            this.col_Name = new System.Windows.Forms.ColumnHeader();
            this.col_Address = new System.Windows.Forms.ColumnHeader();
            this.btn_Set = new System.Windows.Forms.Button();
            this.btn_New = new System.Windows.Forms.Button();
            this.btn_Edit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lst_Equip
            // 
            resources.ApplyResources(this.lst_Equip, "lst_Equip");
            this.lst_Equip.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_Name,
            this.col_Address});
            this.lst_Equip.FullRowSelect = true;
            this.lst_Equip.HideSelection = false;
            this.lst_Equip.MultiSelect = false;
            this.lst_Equip.Name = "lst_Equip";
            this.lst_Equip.UseCompatibleStateImageBehavior = false;
            this.lst_Equip.View = System.Windows.Forms.View.Details;
            // 
            // col_Name
            // 
            resources.ApplyResources(this.col_Name, "col_Name");
            // 
            // col_Address
            // 
            resources.ApplyResources(this.col_Address, "col_Address");
            // 
            // btn_Set
            // 
            resources.ApplyResources(this.btn_Set, "btn_Set");
            this.btn_Set.Name = "btn_Set";
            this.btn_Set.UseVisualStyleBackColor = true;
            this.btn_Set.Click += new System.EventHandler(this.btn_Set_Click);
            // 
            // btn_New
            // 
            resources.ApplyResources(this.btn_New, "btn_New");
            this.btn_New.Name = "btn_New";
            this.btn_New.UseVisualStyleBackColor = true;
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // btn_Edit
            // 
            resources.ApplyResources(this.btn_Edit, "btn_Edit");
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.UseVisualStyleBackColor = true;
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // frmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_Edit);
            this.Controls.Add(this.btn_New);
            this.Controls.Add(this.btn_Set);
            this.Controls.Add(this.lst_Equip);
            this.Name = "frmMain";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListView lst_Equip;
        private System.Windows.Forms.ColumnHeader col_Name;
        private System.Windows.Forms.ColumnHeader col_Address;
        private System.Windows.Forms.Button btn_Set;
        private System.Windows.Forms.Button btn_New;
        private System.Windows.Forms.Button btn_Edit;
    }
}
