/*
 * Main window that lists the configured meters by name and address from Program.Param. Its buttons
 * open the serial-settings, new-meter and edit-meter dialogs. When a dialog returns OK,
 * Program.Param is saved to disk at once, and for meter changes the list is rebuilt.
 */
using System;
using System.Windows.Forms;

namespace DewPointMeter
{
    /// <summary>
    /// 主窗口类：设备列表
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            ShowEquipment();
        }

        /// <summary>
        /// 显示设备列表
        /// </summary>
        private void ShowEquipment()
        {
            // The list is rebuilt from scratch in Equipment order, so row i is always
            // Program.Param.Equipment[i], which btn_Edit_Click relies on.
            lst_Equip.Items.Clear();
            foreach (Equipment equip in Program.Param.Equipment)
            {
                lst_Equip.Items.Add(new ListViewItem(new string[] { equip.EquipName, equip.Address.ToString() }));
            }
        }

        /// <summary>
        /// "通讯设置"按钮事件
        /// </summary>
        private void btn_Set_Click(object sender, EventArgs e)
        {
            using (frmSet frm = new frmSet())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Only a save is needed here, because the list shows no serial settings.
                    Program.Param.Save();  //保存参数设置文件
                }
            }
        }

        /// <summary>
        /// "新建设备"按钮事件
        /// </summary>
        private void btn_New_Click(object sender, EventArgs e)
        {
            using (frmNew frm = new frmNew())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Program.Param.Equipment.Add(frm.GetEquipmentInfo);
                    Program.Param.Save();
                    ShowEquipment();
                }
            }
        }

        /// <summary>
        /// "编辑设备"按钮事件
        /// </summary>
        private void btn_Edit_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected; without a selection the click
            // does nothing.
            if (lst_Equip.SelectedIndices.Count <= 0) return;  //未选择设备

            int index = lst_Equip.SelectedIndices[0];
            using (frmNew frm = new frmNew())
            {
                if (frm.Edit(Program.Param.Equipment[index]) == DialogResult.OK)
                {
                    // The edited meter replaces the entry at the same index, so its place in the
                    // list is kept.
                    Program.Param.Equipment[index] = frm.GetEquipmentInfo;
                    Program.Param.Save();
                    ShowEquipment();
                }
            }
        }
    }
}
