/*
 * Holds the serial-port settings and the list of meters, and stores them as one binary-serialized
 * SysParam object in param.dat in the application base directory. Load reads the whole object
 * back. On any failure it falls back to a new instance with the field defaults: 9600 baud, 8 data
 * bits, no parity, one stop bit, no handshake, an empty port name and no meters. Save overwrites
 * the file with the current object. Because the whole object graph goes through BinaryFormatter,
 * Equipment must be serializable as well, and renaming or retyping a field can make an existing
 * file fail to load, which Load then answers with defaults.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Runtime.Serialization.Formatters.Binary;

namespace DewPointMeter
{
    #region 系统参数
    /// <summary>
    /// 系统参数，保存在程序目录下的参数设置文件中
    /// </summary>
    [Serializable]
    public class SysParam
    {
        #region 字段
        /// <summary>
        /// 设备列表
        /// </summary>
        private List<Equipment> m_Equipment = new List<Equipment>();

        /// <summary>
        /// 串口名称
        /// </summary>
        private string m_PortName = string.Empty;

        /// <summary>
        /// 波特率
        /// </summary>
        private int m_Baudrate = 9600;

        /// <summary>
        /// 数据位
        /// </summary>
        private int m_DataBit = 8;

        /// <summary>
        /// 校验位
        /// </summary>
        private Parity m_Parity = Parity.None;

        /// <summary>
        /// 停止位
        /// </summary>
        private StopBits m_StopBit = StopBits.One;

        /// <summary>
        /// 握手协议
        /// </summary>
        private Handshake m_Handshake = Handshake.None;
        #endregion

        #region 属性
        /// <summary>
        /// 设备列表
        /// </summary>
        public List<Equipment> Equipment
        {
            // The list is handed out by reference, so callers such as frmMain add and replace
            // meters in place, and nothing reaches disk until Save is called.
            get { return m_Equipment; }
            set { m_Equipment = value; }
        }

        /// <summary>
        /// 串口名称
        /// </summary>
        public string PortName
        {
            get { return m_PortName; }
            set { m_PortName = value; }
        }

        /// <summary>
        /// 波特率
        /// </summary>
        public int Baudrate
        {
            get { return m_Baudrate; }
            set { m_Baudrate = value; }
        }

        /// <summary>
        /// 数据位
        /// </summary>
        public int DataBit
        {
            get { return m_DataBit; }
            set { m_DataBit = value; }
        }

        /// <summary>
        /// 校验位
        /// </summary>
        public Parity Parity
        {
            get { return m_Parity; }
            set { m_Parity = value; }
        }

        /// <summary>
        /// 停止位
        /// </summary>
        public StopBits StopBit
        {
            get { return m_StopBit; }
            set { m_StopBit = value; }
        }

        /// <summary>
        /// 握手协议
        /// </summary>
        public Handshake Handshake
        {
            get { return m_Handshake; }
            set { m_Handshake = value; }
        }
        #endregion

        #region 参数设置文件
        /// <summary>
        /// 参数设置文件路径
        /// </summary>
        private static string FilePath
        {
            // Every copy of the program started from the same folder reads and writes this one
            // file.
            get { return AppDomain.CurrentDomain.BaseDirectory + @"\param.dat"; }
        }

        /// <summary>
        /// 读取参数设置文件，文件不存在或无法读取时返回默认参数
        /// </summary>
        public static SysParam Load()
        {
            // Any exception returns a fresh default instance, so the caller never sees a load
            // error. This covers a missing file, an unreadable one, bad data, or data that is not
            // a SysParam, which fails the cast below. A damaged file is replaced by defaults at
            // the next Save.
            try
            {
                using (Stream ms = new FileStream(FilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    return (SysParam)new BinaryFormatter().Deserialize(ms);
                }
            }
            catch
            {
                return new SysParam();
            }
        }

        /// <summary>
        /// 保存参数设置文件
        /// </summary>
        public void Save()
        {
            // Unlike Load, errors here reach the caller; FileMode.Create truncates the existing
            // file before serialization starts.
            using (Stream ms = new FileStream(FilePath, FileMode.Create, FileAccess.Write))
            {
                new BinaryFormatter().Serialize(ms, this);
            }
        }
        #endregion
    }
    #endregion
}
