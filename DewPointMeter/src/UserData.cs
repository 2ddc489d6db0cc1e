/*
 * Holds the plain data records the program passes around: an alarm entry, one reading stamped with
 * its record time, a set of paired maximum and minimum values, and a device description. AlarmItem
 * and Equipment wrap private fields in get/set properties, while DataItem and LimitItem expose
 * public fields with no checks. Equipment has one rule of its own: its error counter stops at 3
 * and, on reaching it, sets the timeout flag, which stays set until TimeOut is assigned false.
 * Equipment is marked Serializable, so formatters that honour that attribute store its private
 * fields by name, counter and flag included. The new/edit dialog fills an Equipment from its
 * controls and reads one back to prefill them.
 */
using System;
using System.Windows.Forms;

namespace DewPointMeter
{
    #region 报警信息项目
    /// <summary>
    /// 报警信息项目
    /// </summary>
    public class AlarmItem
    {
        #region 字段
        /// <summary>
        /// 序号
        /// </summary>
        private int m_id;

        /// <summary>
        /// 设备名称
        /// </summary>
        private string m_EquipName;

        /// <summary>
        /// 报警类型
        /// </summary>
        private string m_AlarmType;

        /// <summary>
        /// 报警值
        /// </summary>
        private float m_AlarmValue;

        /// <summary>
        /// 报警范围
        /// </summary>
        private string m_AlarmRound;

        /// <summary>
        /// 报警时间
        /// </summary>
        private DateTime m_AlarmTime;
        #endregion

        #region 属性
        /// <summary>
        /// 序号
        /// </summary>
        public int Id 
        { 
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 设备名称
        /// </summary>
        public string EquipName 
        { 
            get { return m_EquipName; }
            set { m_EquipName = value; }
        }

        /// <summary>
        /// 报警类型
        /// </summary>
        public string AlarmType 
        { 
            get { return m_AlarmType; }
            set { m_AlarmType = value; }
        }

        /// <summary>
        /// 报警值
        /// </summary>
        public float AlarmValue 
        {
            get { return m_AlarmValue; }
            set { m_AlarmValue = value; }
        }

        /// <summary>
        /// 报警范围
        /// </summary>
        public string AlarmRound 
        { 
            get { return m_AlarmRound; }
            set { m_AlarmRound = value; }
        }

        /// <summary>
        /// 报警时间
        /// </summary>
        public DateTime AlarmTime 
        { 
            get { return m_AlarmTime; }
            set { m_AlarmTime = value; }
        }
        #endregion
    }
    #endregion

    #region 数据信息项目 DataItem
    /// <summary>
    /// 数据信息项目
    /// </summary>
    public class DataItem
    {
        /// <summary>
        /// Every field is public and unchecked, so values arrive exactly as the caller writes them;
        /// Address is a byte like Equipment.Address, which the dialog limits to 1 through 255.
        /// </summary>
        public int Id;

        public string EquipName;

        public byte Address;

        public float TempValue;

        public float HumiValue;

        public float DewValue;

        public ushort SensorState;

        public ushort SenFlag;

        public float MithValue;

        public float LightValue;

        public float PeltValue;

        public float FirmVer;

        public float SHValue;

        public float AHValue;

        public float IHValue;

        public float PWValue;

        public float AWValue;

        /// <summary>
        /// A DataItem whose RecTime is never assigned keeps DateTime.MinValue, just as its
        /// unassigned numeric fields stay 0.
        /// </summary>
        public DateTime RecTime;
    }
    #endregion

    #region 限值信息项目
    /// <summary>
    /// 限值信息项目
    /// </summary>
    public class LimitItem
    {
        /// <summary>
        /// Fields come in max/min pairs; the first three pairs put Max/Min after the quantity, the
        /// rest use a prefix with an underscore, so match them by name when reading or writing.
        /// </summary>
        public float TempValueMax;

        public float TempValueMin;

        public float HumiValueMax;

        public float HumiValueMin;

        public float DewValueMax;

        public float DewValueMin;

        public float AH_MinValue;

        public float AH_MaxValue;

        public float IH_MinValue;

        public float IH_MaxValue;

        public float SH_MaxValue;

        public float SH_MinValue;

        public float PW_MaxValue;

        public float PW_MinValue;

        public float AM_MaxValue;

        public float AM_MinValue;

        public LimitItem()
        {
            // The seeds put every maximum below its minimum: temperature, humidity and dew point
            // start at 0.1 against 100, and the AH, IH, SH and PW pairs start at 0 against 99.
            TempValueMax = 0.1f;

            TempValueMin = 100;

            HumiValueMax = 0.1f;

            HumiValueMin = 100;

            DewValueMax = 0.1f;

            DewValueMin = 100;

            AH_MaxValue = 0;
            AH_MinValue = 99;

            IH_MaxValue = 0;
            IH_MinValue = 99;

            SH_MaxValue = 0;
            SH_MinValue = 99;

            PW_MaxValue = 0;
            PW_MinValue = 99;

            AM_MaxValue = 0;
            // The AM pair is the only one whose minimum is seeded at 999 rather than 99.
            AM_MinValue = 999;
        }
    }
    #endregion

    #region 设备参数信息项目
    /// <summary>
    /// 设备参数信息项目
    /// </summary>
    [Serializable]
    public class Equipment
    {
        /// <summary>
        /// 报警频率
        /// </summary>
        private int m_AlarmFRQ;

        /// <summary>
        /// 错误计数
        /// </summary>
        private int m_ErrorCount;

        /// <summary>
        /// 超时标志
        /// </summary>
        private bool m_Timeout;

        /// <summary>
        /// 设备名称
        /// </summary>
        private string m_EquipName;

        /// <summary>
        /// 设备地址
        /// </summary>
        private byte m_Address;

        /// <summary>
        /// 通讯模式
        /// </summary>
        private byte m_CommMode;

        /// <summary>
        /// 温度上限值
        /// </summary>
        private float m_TempTop;

        /// <summary>
        /// 温度下限值
        /// </summary>
        private float m_TempLow;

        /// <summary>
        /// 湿度上限值
        /// </summary>
        private float m_HumiTop;

        /// <summary>
        /// 湿度下限值
        /// </summary>
        private float m_HumiLow;

        /// <summary>
        /// 露点上限值
        /// </summary>
        private float m_DewTop;

        /// <summary>
        /// 露点下限值
        /// </summary>
        private float m_DewLow;

        /// <summary>
        /// 存储周期
        /// </summary>
        private int m_SaveFRQ;

        /// <summary>
        /// 使能存储
        /// </summary>
        private bool m_EnableSave;

        /// <summary>
        /// Nothing here enforces a lower bound; the dialog's OK handler raises a value of 0 or less
        /// to 1 before storing it.
        /// </summary>
        public int AlarmFRQ
        {
            get { return m_AlarmFRQ; }
            set { m_AlarmFRQ = value; }
        }

        /// <summary>
        /// 错误计数
        /// </summary>
        public int ErrorCount
        {
            get { return m_ErrorCount; }
            set 
            { 
                // The value is stored first and then tested, so the clamp below overwrites it. For
                // example, assigning 5 stores 5, meets the test, and leaves ErrorCount at 3 with
                // TimeOut true.
                m_ErrorCount = value;
                // Greater-or-equal rather than equality, so a jump past the limit (2 to 4) still
                // sets the flag and clamps. Assigning a value below 3 never clears TimeOut.
                if (m_ErrorCount >= 3)
                {
                    m_Timeout = true;
                    m_ErrorCount = 3;
                    // This line is written to standard output on every assignment of 3 or more.
                    // Once the counter sits at 3, each further increment writes it again.
                    Console.WriteLine("OUT");
                }
            }
        }

        /// <summary>
        /// 通讯超时标志
        /// </summary>
        public bool TimeOut
        {
            // This is the only path that clears the flag, and it leaves the counter alone. A full
            // reset therefore needs both ErrorCount = 0 and TimeOut = false.
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }

        /// <summary>
        /// 设备名称
        /// </summary>
        public string EquipName
        {
            get { return m_EquipName; }
            set { m_EquipName = value; }
        }

        /// <summary>
        /// 设备地址
        /// </summary>
        public byte Address
        {
            // The dialog keeps this value unique across Program.Param.Equipment and within 1 to
            // 255.
            get { return m_Address; }
            set { m_Address = value; }
        }

        /// <summary>
        /// 通讯模式
        /// </summary>
        public byte CommMode
        {
            // The dialog uses this value directly as the index of its two-item mode list, so it
            // reads and writes only 0 or 1 there.
            get { return m_CommMode; }
            set { m_CommMode = value; }
        }

        /// <summary>
        /// 温度上限值
        /// </summary>
        public float TempTop
        {
            get { return m_TempTop; }
            set { m_TempTop = value; }
        }

        /// <summary>
        /// 温度下限值
        /// </summary>
        public float TempLow
        {
            get { return m_TempLow; }
            set { m_TempLow = value; }
        }

        /// <summary>
        /// 湿度上限值
        /// </summary>
        public float HumiTop
        {
            get { return m_HumiTop; }
            set { m_HumiTop = value; }
        }

        /// <summary>
        /// 湿度下限值
        /// </summary>
        public float HumiLow
        {
            get { return m_HumiLow; }
            set { m_HumiLow  = value; }
        }

        /// <summary>
        /// 露点上限值
        /// </summary>
        public float DewTop
        {
            get { return m_DewTop; }
            set { m_DewTop = value; }
        }

        /// <summary>
        /// 露点下限值
        /// </summary>
        public float DewLow
        {
            get { return m_DewLow; }
            set { m_DewLow = value; }
        }


        /// <summary>
        /// 存储周期
        /// </summary>
        public int SaveFRQ
        {
            // Like AlarmFRQ, this has no bound here; the dialog raises 0 or less to 1.
            get { return m_SaveFRQ; }
            set { m_SaveFRQ = value; }
        }

        /// <summary>
        /// 使能存储
        /// </summary>
        public bool EnableSave
        {
            get { return m_EnableSave; }
            set { m_EnableSave = value; }
        }
    }
    #endregion
}
