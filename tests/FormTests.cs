/*
 * Drives the real forms through Modal.Run, which hands each step the next modal window to appear.
 * That is first the dialog a button opens, then, in the refusal cases, the error box and the
 * dialog again. Each test resets Program.Param to a fresh SysParam. It then checks what reaches
 * Program.Param, the main list and, through SysParam.Load, the saved file. Refusals are recognised
 * by a message box titled Lan.GetEn("错误"); the box is answered and the dialog is then cancelled.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace DewPointMeter.Tests
{
    public class FormTests
    {
        /// <summary>
        /// Every limit is filled in, so the edit test can check that the stored values reach the
        /// dialog's controls.
        /// </summary>
        static Equipment Meter(string name, byte address)
        {
            return new Equipment { EquipName = name, Address = address, TempTop = 50, TempLow = -10, HumiTop = 90, HumiLow = 10, DewTop = 20, DewLow = -20, SaveFRQ = 60, AlarmFRQ = 30, CommMode = 1 };
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it, which answers the message box.
        /// </summary>
        static void CloseMessage(Form box)
        {
            box.DialogResult = DialogResult.OK;
        }

        [Fact]
        public void NewMeterFromTheMainWindowIsAddedAndSaved()
        {
            // A fresh SysParam keeps earlier tests' meters out; Save still writes param.dat in the
            // test output folder.
            Program.Param = new SysParam();
            frmMain main = new frmMain();
            main.Show();
            Modal.Run(() => main.Press("btn_New"), f =>
            {
                f.Get<TextBox>("txt_Name").Text = "M1";
                f.Get<NumericUpDown>("num_Address").Value = 5;
                // 50.5 checks that a fractional limit survives the decimal-to-float conversion.
                f.Get<NumericUpDown>("num_TT").Value = 50.5m;
                f.Get<ComboBox>("cmb_Mode").SelectedIndex = 1;
                // The control accepts 0 (NumericUpDown would throw below its Minimum), yet SaveFRQ
                // is expected to be 1, so a zero save interval is stored as 1.
                f.Get<NumericUpDown>("num_ST").Value = 0;
                f.Get<NumericUpDown>("num_AlarmFRQ").Value = 30;
                f.Press("btn_OK");
            });

            Equipment added = Assert.Single(Program.Param.Equipment);
            Assert.Equal("M1", added.EquipName);
            Assert.Equal(5, added.Address);
            Assert.Equal(50.5f, added.TempTop);
            Assert.Equal(1, added.CommMode);
            Assert.Equal(1, added.SaveFRQ);
            Assert.Equal(30, added.AlarmFRQ);
            Assert.Equal("M1", main.Get<ListView>("lst_Equip").Items[0].Text);
            // Loading from disk proves btn_New_Click saved the file, not only the in-memory list.
            Assert.Equal("M1", SysParam.Load().Equipment[0].EquipName);
        }

        /// <summary>
        /// Each row changes one value from a passing set (name B, address 2, dew top 100), checked
        /// against the existing meter A at address 1.
        /// </summary>
        [Theory]
        [InlineData("", 2, 100)]     // no name
        [InlineData("A", 2, 100)]    // name taken
        [InlineData("B", 1, 100)]    // address taken
        [InlineData("B", 2, 0)]      // dew point top not above its low
        public void NewMeterIsRefused(string name, int address, int dewTop)
        {
            Program.Param = new SysParam();
            Program.Param.Equipment.Add(Meter("A", 1));
            frmNew frm = new frmNew();
            string refusal = null;
            DialogResult result = DialogResult.None;
            // After the error box is answered, the dialog is still open, so the last step cancels
            // it; result then reads Cancel and GetEquipmentInfo stays null.
            Modal.Run(() => result = frm.ShowDialog(), f =>
            {
                f.Get<TextBox>("txt_Name").Text = name;
                f.Get<NumericUpDown>("num_Address").Value = address;
                f.Get<NumericUpDown>("num_DT").Value = dewTop;
                f.Press("btn_OK");
            }, box => { refusal = box.Text; CloseMessage(box); }, f => f.Press("btn_Cancel"));

            Assert.Equal(Lauguage.Lan.GetEn("错误"), refusal);
            Assert.Equal(DialogResult.Cancel, result);
            Assert.Null(frm.GetEquipmentInfo);
        }

        [Fact]
        public void EditFromTheMainWindowShowsTheMeterAndRefusesAnotherMetersAddress()
        {
            Program.Param = new SysParam();
            Program.Param.Equipment.Add(Meter("A", 1));
            Program.Param.Equipment.Add(Meter("B", 2));
            frmMain main = new frmMain();
            main.Show();
            // btn_Edit_Click ignores a click with nothing selected, so row 0 (meter A) is selected
            // first.
            main.Get<ListView>("lst_Equip").Items[0].Selected = true;

            Modal.Run(() => main.Press("btn_Edit"), f =>
            {
                Assert.Equal("A", f.Get<TextBox>("txt_Name").Text);
                Assert.Equal(1, f.Get<NumericUpDown>("num_Address").Value);
                Assert.Equal(-20, f.Get<NumericUpDown>("num_DL").Value);
                Assert.Equal(60, f.Get<NumericUpDown>("num_ST").Value);
                Assert.Equal(1, f.Get<ComboBox>("cmb_Mode").SelectedIndex);
                f.Get<NumericUpDown>("num_TT").Value = 40;
                f.Press("btn_OK");
            });
            Assert.Equal(40, Program.Param.Equipment[0].TempTop);
            // Meter never sets EnableSave, and the edit must not switch it on.
            Assert.False(Program.Param.Equipment[0].EnableSave);
            Assert.Equal("A", Program.Param.Equipment[0].EquipName);

            // ShowEquipment rebuilt the list after the save and dropped the selection, so it is
            // selected again.
            main.Get<ListView>("lst_Equip").Items[0].Selected = true;

            Modal.Run(() => main.Press("btn_Edit"), f =>
            {
                // Address 2 belongs to meter B, so the dialog must refuse; once the box is closed
                // the dialog is cancelled and A keeps address 1.
                f.Get<NumericUpDown>("num_Address").Value = 2;
                f.Press("btn_OK");
            }, CloseMessage, f => f.Press("btn_Cancel"));
            Assert.Equal(1, Program.Param.Equipment[0].Address);
        }

        [Fact]
        public void SerialSettingsFromTheMainWindowShowAndSaveTheParameters()
        {
            // Every property gets a non-default value, so the first dialog shows whether frmSet
            // loads each one into its combo box.
            Program.Param = new SysParam { PortName = "COM3", Baudrate = 19200, DataBit = 7, Parity = Parity.Even, StopBit = StopBits.Two, Handshake = Handshake.RequestToSend };
            frmMain main = new frmMain();
            main.Show();
            string refusal = null;
            Modal.Run(() => main.Press("btn_Set"), f =>
            {
                // A non-numeric baud rate must bring up the error box. The dialog is then
                // cancelled by setting DialogResult, because it has no cancel press here, and
                // Baudrate stays 19200.
                f.Get<ComboBox>("cmb_baud").Text = "abc";
                f.Press("btn_OK");
            }, box => { refusal = box.Text; CloseMessage(box); }, f => f.DialogResult = DialogResult.Cancel);
            Assert.Equal(Lauguage.Lan.GetEn("错误"), refusal);
            Assert.Equal(19200, Program.Param.Baudrate);

            Modal.Run(() => main.Press("btn_Set"), f =>
            {
                Assert.Equal("COM3", f.Get<ComboBox>("cmb_port").Text);
                Assert.Equal("19200", f.Get<ComboBox>("cmb_baud").Text);
                Assert.Equal("7", f.Get<ComboBox>("cmbdatabit").Text);
                Assert.Equal("Even", f.Get<ComboBox>("cmbparity").Text);
                Assert.Equal("Two", f.Get<ComboBox>("cmbstopbit").Text);
                Assert.Equal("RequestToSend", f.Get<ComboBox>("cmbhand").Text);
                f.Get<ComboBox>("cmb_port").Text = "COM5";
                f.Get<ComboBox>("cmb_baud").Text = "4800";
                // Index 1 must map to Parity.Odd, whose enum value is 1.
                f.Get<ComboBox>("cmbparity").SelectedIndex = 1;
                f.Press("btn_OK");
            });

            Assert.Equal("COM5", Program.Param.PortName);
            Assert.Equal(4800, Program.Param.Baudrate);
            // Data bits, stop bits and handshake were not touched, so they must keep the values
            // first loaded.
            Assert.Equal(7, Program.Param.DataBit);
            Assert.Equal(Parity.Odd, Program.Param.Parity);
            Assert.Equal(StopBits.Two, Program.Param.StopBit);
            Assert.Equal(Handshake.RequestToSend, Program.Param.Handshake);
            Assert.Equal(Parity.Odd, SysParam.Load().Parity);
        }
    }
}
