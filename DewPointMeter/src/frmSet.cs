/*
 * Edits the serial-port settings held in Program.Param. The constructor lists the port names the
 * system reports, picks default entries and then applies the stored values. The OK handler parses
 * each box back into Program.Param and closes with OK.
 */
using System;
using System.Windows.Forms;

namespace DewPointMeter
{
    /// <summary>
    /// 通讯参数设置窗口类
    /// </summary>
    public partial class frmSet : Form
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmSet()
        {
            InitializeComponent();

            // The empty catch means a failure leaves the boxes in whatever state they had reached,
            // and the dialog opens anyway.
            try
            {
                //读取可用的串口
                cmb_port.Items.Clear();
                string[] portname = System.IO.Ports.SerialPort.GetPortNames();
                for (int i = 0; i < portname.Length; i++)
                {
                    cmb_port.Items.Add(portname[i]);
                }

                //设置下拉菜单默认选项
                cmb_baud.SelectedIndex = 2;
                // Defaults are chosen before the stored values are applied below.
                cmbdatabit.SelectedIndex = 3;
                cmbhand.SelectedIndex = 0;
                cmbstopbit.SelectedIndex = 0;
                cmbparity.SelectedIndex = 0;

                //根据参数设置文件写入通讯参数设置
                cmb_port.Text = Program.Param.PortName;
                cmb_baud.Text = Program.Param.Baudrate.ToString();
                cmbdatabit.Text = Program.Param.DataBit.ToString();
                cmbhand.Text = Program.Param.Handshake.ToString();
                cmbparity.Text = Program.Param.Parity.ToString();
                cmbstopbit.Text = Program.Param.StopBit.ToString();

            }
            catch
            {
            }
        }

        /// <summary>
        /// "确认"按钮事件
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            //获取各个设置值并写入参数设置文件中
            // The baud box accepts typed text, so it is checked before any field is written; the
            // other boxes are drop-down lists.
            int baudrate;
            if (!int.TryParse(cmb_baud.Text, out baudrate))
            {
                MessageBox.Show(Lauguage.Lan.GetEn("请输入正确的波特率！"), Lauguage.Lan.GetEn("错误"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cmb_baud.Focus();
                return;
            }
            Program.Param.Baudrate = baudrate;
            Program.Param.DataBit = Convert.ToInt32(cmbdatabit.Text);
            // Enum.Parse needs the box text to spell a member name of the enum, so the resource
            // list entries must match those names.
            Program.Param.Parity = (System.IO.Ports.Parity)Enum.Parse(typeof(System.IO.Ports.Parity), cmbparity.Text);
            Program.Param.PortName = cmb_port.Text;
            Program.Param.StopBit = (System.IO.Ports.StopBits)Enum.Parse(typeof(System.IO.Ports.StopBits), cmbstopbit.Text);
            Program.Param.Handshake = (System.IO.Ports.Handshake)Enum.Parse(typeof(System.IO.Ports.Handshake), cmbhand.Text);

            // Closing with OK happens only after every field above has been written.
            DialogResult = DialogResult.OK;   //将窗口对话结果设置为OK
        }
    }
}
