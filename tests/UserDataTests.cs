/*
 * Checks Lan translation, Equipment's error counter and SysParam's file round trip. The
 * assembly-wide attribute turns off parallel test runs, because Lan's language, Program.Param and
 * param.dat are shared by every test class.
 */
using System.IO.Ports;
using DewPointMeter;
using Lauguage;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DewPointMeter.Tests
{
    public class UserDataTests
    {
        [Fact]
        public void LanTranslatesFromTheShippedTableOnlyInEnglish()
        {
            // Constructing Lan sets the language for the static GetEn: 1 translates into English,
            // while 0 returns the text unchanged.
            new Lan(1);
            Assert.Equal("Please enter the meter name!", Lan.GetEn("请输入设备名称！"));
            new Lan(0);
            Assert.Equal("请输入设备名称！", Lan.GetEn("请输入设备名称！"));
        }

        [Fact]
        public void ErrorCountOfThreeOrMoreSetsTimeOutAndStaysAtThree()
        {
            Equipment equip = new Equipment();
            equip.ErrorCount = 2;
            Assert.False(equip.TimeOut);
            // A count above 3 is clamped to 3 and sets TimeOut, while 2 leaves TimeOut false.
            equip.ErrorCount = 5;
            Assert.True(equip.TimeOut);
            Assert.Equal(3, equip.ErrorCount);
        }

        [Fact]
        public void SysParamSavedIsLoadedBack()
        {
            SysParam param = new SysParam();
            param.PortName = "COM7";
            param.Baudrate = 19200;
            param.Parity = Parity.Even;
            param.StopBit = StopBits.Two;
            param.Equipment.Add(new Equipment { EquipName = "A", Address = 9, DewTop = 12.5f });
            // Save overwrites param.dat in the test output folder, the same file the form tests
            // use.
            param.Save();

            SysParam loaded = SysParam.Load();
            Assert.Equal("COM7", loaded.PortName);
            Assert.Equal(19200, loaded.Baudrate);
            Assert.Equal(Parity.Even, loaded.Parity);
            Assert.Equal(StopBits.Two, loaded.StopBit);
            Assert.Equal("A", loaded.Equipment[0].EquipName);
            Assert.Equal(9, loaded.Equipment[0].Address);
            Assert.Equal(12.5f, loaded.Equipment[0].DewTop);
        }
    }
}
