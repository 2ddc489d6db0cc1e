/*
 * Tests DataInterface against a database file in a new random temporary folder. The constructor
 * points a DataInterface at that file and runs each statement of schema.sql, taken from the output
 * folder, through the static ExecuteSql. Dispose deletes the whole folder. One test writes two
 * readings and an alarm and reads them back through the "ds" table that Query returns. The other
 * checks that a query on a missing table surfaces the provider's message.
 */
using System;
using System.Data;
using System.IO;
using Xunit;

namespace DewPointMeter.Tests
{
    public class DataInterfaceTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly DataInterface data;

        public DataInterfaceTests()
        {
            Directory.CreateDirectory(dir);
            data = new DataInterface("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(dir, "meter.mdb"));
            foreach (string sql in File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")).Split(';'))
            {
                // Splitting on ';' leaves an empty piece after the last statement; blank pieces
                // are skipped.
                if (sql.Trim().Length > 0) DataInterface.ExecuteSql(sql);
            }
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ReadingsAndAlarmsAddedComeBackFromQuery()
        {
            DateTime time = new DateTime(2026, 12, 1, 8, 30, 0);
            data.AddDataItem(new DataItem { EquipName = "A", Address = 1, TempValue = 21.5f, HumiValue = 40, DewValue = 7.5f, PWValue = 1.25f, RecTime = time });
            // Reading B leaves HumiValue and PWValue at their defaults; only its DewValue is
            // checked, as row 1 because of the later RecTime.
            data.AddDataItem(new DataItem { EquipName = "B", Address = 2, TempValue = -3.5f, DewValue = -20, RecTime = time.AddMinutes(1) });
            data.AddAlarmItem(new AlarmItem { EquipName = "A", AlarmType = "Dew", AlarmValue = 12.5f, AlarmRound = "-20~10", AlarmTime = time });

            DataTable readings = data.Query("select * from MeterData order by RecTime").Tables["ds"];
            Assert.Equal(2, readings.Rows.Count);
            // The stored column names differ from DataItem's properties (mEquipName, mAddress),
            // and numbers go through Convert because the column types depend on the provider.
            Assert.Equal("A", readings.Rows[0]["mEquipName"]);
            Assert.Equal(1, Convert.ToInt32(readings.Rows[0]["mAddress"]));
            Assert.Equal(21.5f, Convert.ToSingle(readings.Rows[0]["TempValue"]));
            Assert.Equal(7.5f, Convert.ToSingle(readings.Rows[0]["DewValue"]));
            Assert.Equal(1.25f, Convert.ToSingle(readings.Rows[0]["PWValue"]));
            Assert.Equal(time, readings.Rows[0]["RecTime"]);
            Assert.Equal(-20f, Convert.ToSingle(readings.Rows[1]["DewValue"]));

            DataRow alarm = data.Query("select * from MeterAlarm").Tables["ds"].Rows[0];
            Assert.Equal("Dew", alarm["mAlarmType"]);
            Assert.Equal(12.5f, Convert.ToSingle(alarm["mAlarmValue"]));
            Assert.Equal("-20~10", alarm["mAlarmRound"]);
            Assert.Equal(time, alarm["mAlarmTime"]);
        }

        [Fact]
        public void QueryOnAMissingTableThrowsTheProvidersMessage()
        {
            // Assert.Throws matches the exact type, so Query must raise a plain Exception carrying
            // the provider's text, not a subclass.
            Exception ex = Assert.Throws<Exception>(() => data.Query("select * from NoSuchTable"));
            Assert.Contains("no such table", ex.Message);
        }
    }
}
