/*
 * Creates or edits one Equipment description. For a new device the caller shows the dialog
 * directly; for an existing one it calls Edit, which copies that Equipment into the controls,
 * remembers its original address and name, switches to edit mode and shows the dialog modally. The
 * OK handler validates the input and checks it against Program.Param.Equipment. Only when every
 * check passes does it build a fresh Equipment into m_Equipment and close with OK, and callers
 * read the result through GetEquipmentInfo. Cancel leaves m_Equipment unchanged.
 */
using System;
using System.Windows.Forms;

namespace DewPointMeter
{
    /// <summary>
    /// 新建/编辑设备信息窗口类
    /// </summary>
    public partial class frmNew : Form
    {
        /// <summary>
        /// Stays null until OK succeeds or a caller assigns it through GetEquipmentInfo.
        /// </summary>
        private Equipment m_Equipment;  //设备信息

        /// <summary>
        /// Edit stores the original address and name here so that keeping them unchanged does not
        /// clash with the device's own list entry.
        /// </summary>
        private byte Address = 0;   //原始设备地址

        private bool EditMode = false; //编辑模式标志

        private string EquipName = string.Empty; //原始设备名称

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmNew()
        {
            InitializeComponent();

            // Edit overrides this default with the device's stored mode.
            cmb_Mode.SelectedIndex = 0; //设置默认通讯模式
        }


        /// <summary>
        /// 编辑设备信息的窗口
        /// </summary>
        /// <param name="equip">编辑的设备</param>
        /// <returns>对话框结果</returns>
        public DialogResult Edit(Equipment equip)
        {
            // If any assignment throws, for example a null equip or an address of 0 below
            // num_Address's minimum of 1, the dialog is still shown. The remaining controls then
            // keep their defaults and EditMode stays false.
            try
            {
                this.Text = equip.EquipName + Lauguage.Lan.GetEn("属性");
                txt_Name.Text = equip.EquipName;
                num_Address.Value = equip.Address;
                num_ST.Value = equip.SaveFRQ;
                num_TL.Value = (decimal)equip.TempLow;
                num_TT.Value = (decimal)equip.TempTop;
                num_HL.Value = (decimal)equip.HumiLow;
                num_HT.Value = (decimal)equip.HumiTop;
                num_DL.Value = (decimal)equip.DewLow;
                num_DT.Value = (decimal)equip.DewTop;
                num_AlarmFRQ.Value = equip.AlarmFRQ;
                chk_SaveEN.Checked = equip.EnableSave;

                cmb_Mode.SelectedIndex = equip.CommMode;  //设置下拉菜单为设备当前通讯模式
                Address = equip.Address;  //获取设备地址
                EquipName = equip.EquipName;  //获取设备名称

                EditMode = true;  //切换至编辑模式

                // Returns whatever the OK or Cancel handler assigned to DialogResult.
                return ShowDialog();
            }
            catch
            {
                return ShowDialog();
            }
        }

        /// <summary>
        /// "确认"按钮事件
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            //设备名称不能为空
            if (txt_Name.Text.Length <= 0)
            {
                MessageBox.Show(Lauguage.Lan.GetEn("请输入设备名称！"), Lauguage.Lan.GetEn("错误"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txt_Name.Focus();
                return;
            }
            //上限值必须大于下限值
            if (num_DT.Value <= num_DL.Value)
            {
                MessageBox.Show(Lauguage.Lan.GetEn("输入的上限值不能小于下限值！"), Lauguage.Lan.GetEn("错误"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                num_DT.Focus();
                return;
            }

            if (num_TT.Value <= num_TL.Value)
            {
                MessageBox.Show(Lauguage.Lan.GetEn("输入的上限值不能小于下限值！"), Lauguage.Lan.GetEn("错误"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                num_TT.Focus();
                return;
            }

            if (num_HT.Value <= num_HL.Value)
            {
                MessageBox.Show(Lauguage.Lan.GetEn("输入的上限值不能小于下限值！"), Lauguage.Lan.GetEn("错误"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                num_HT.Focus();
                return;
            }

            //以下检查是否与设备列表里的其他设备的地址或设备名称是否相同
            if (!EditMode)//在新建模式时
            {
                // In new mode an entry matching either the address or the name blocks the save.
                for (int i = 0; i < Program.Param.Equipment.Count; i++)
                {
                    if (Program.Param.Equipment[i].Address == (byte)num_Address.Value || Program.Param.Equipment[i].EquipName == txt_Name.Text)
                    {
                        MessageBox.Show(Lauguage.Lan.GetEn("输入的设备名称或设备地址已经存在！"), Lauguage.Lan.GetEn("错误"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        txt_Name.Focus();
                        return;
                    }
                }
            }
            else //在编辑模式时
            {
                // The list is searched only when the address has changed, so the device's own
                // unchanged address never matches itself.
                if (Address != num_Address.Value)
                {
                    for (int i = 0; i < Program.Param.Equipment.Count; i++)
                    {
                        if (Program.Param.Equipment[i].Address == (byte)num_Address.Value)
                        {
                            MessageBox.Show(Lauguage.Lan.GetEn("输入的设备设备地址已经存在！"), Lauguage.Lan.GetEn("错误"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            num_Address.Focus();
                            return;
                        }
                    }
                }

                if (EquipName != txt_Name.Text)
                {
                    for (int i = 0; i < Program.Param.Equipment.Count; i++)
                    {
                        if (Program.Param.Equipment[i].EquipName == txt_Name.Text)
                        {
                            MessageBox.Show(Lauguage.Lan.GetEn("输入的设备设备名称已经存在！"), Lauguage.Lan.GetEn("错误"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            txt_Name.Focus();
                            return;
                        }
                    }
                }
            }


            // A fresh object is built on every save, so ErrorCount and TimeOut start at their
            // defaults instead of being copied from the edited device.
            m_Equipment = new Equipment();

            //逐一写入设备信息
            m_Equipment.EquipName = txt_Name.Text;
            // num_Address is limited to 1 through 255, so the cast to byte cannot wrap.
            m_Equipment.Address = (byte)num_Address.Value;
            m_Equipment.CommMode = Convert.ToByte(cmb_Mode.SelectedIndex);
            m_Equipment.DewLow = (float)num_DL.Value;
            m_Equipment.DewTop = (float)num_DT.Value;
            m_Equipment.EnableSave = chk_SaveEN.Checked;
            m_Equipment.HumiLow = (float)num_HL.Value;
            m_Equipment.HumiTop = (float)num_HT.Value;
            m_Equipment.TempLow = (float)num_TL.Value;
            m_Equipment.TempTop = (float)num_TT.Value;
            m_Equipment.SaveFRQ = (int)num_ST.Value;
            m_Equipment.AlarmFRQ = (int)num_AlarmFRQ.Value;

            // num_AlarmFRQ and num_ST set no Minimum and so allow 0; both values are raised to at
            // least 1 here.
            if (m_Equipment.AlarmFRQ <= 0) m_Equipment.AlarmFRQ = 1;
            if (m_Equipment.SaveFRQ <= 0) m_Equipment.SaveFRQ = 1;

            // Setting DialogResult on a modal form closes it. Every validation failure above
            // returns first, which keeps the dialog open.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 获取设备参数信息
        /// </summary>
        public Equipment GetEquipmentInfo
        {
            // Returns null if the dialog was cancelled before any successful OK and nothing was
            // assigned here.
            get { return m_Equipment; }
            set { m_Equipment = value; }
        }

        /// <summary>
        /// "取消"按钮事件
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;  //设置窗口对话结果为取消
        }
    }
}
