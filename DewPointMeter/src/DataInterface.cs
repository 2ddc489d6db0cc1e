/*
 * Saves dew-point meter readings and alarm records to an OLE DB database, and reads query results
 * back as a DataSet. The constructor writes the connection string into a static field that every
 * instance and the static ExecuteSql share, so the most recently constructed instance decides
 * which database all callers use. The two add methods build a parameterized INSERT, copy the
 * model's values into the parameters, and pass them to ExecuteSql. ExecuteSql has PrepareCommand
 * open a fresh connection and attach the parameters, then runs the command.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;     
 
namespace DewPointMeter
{
    public class DataInterface
    {
        /// <summary>
        /// Static, so it is shared by all instances; ExecuteSql has no value to use until some
        /// instance has been constructed.
        /// </summary>
        public static string connectionString;

        public DataInterface(string connstr)
        {
            connectionString = connstr;
        }

        /// <summary>
        /// Runs the given SQL text and returns its rows in one DataSet table named "ds".
        /// </summary>
        public DataSet Query(string SQLString)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = connection;
                cmd.CommandText = SQLString;
                using (OleDbDataAdapter oleda = new OleDbDataAdapter(cmd))
                {
                    DataSet ds = new DataSet();
                    try
                    {
                        // No explicit Open is needed here, because Fill opens a closed connection
                        // itself and closes it again afterwards.
                        oleda.Fill(ds, "ds");
                    }
                    catch (OleDbException ex)
                    {
                        // Callers receive a plain Exception that carries only the provider's
                        // message, not an OleDbException.
                        throw new Exception(ex.Message);
                    }
                    return ds;
                }
            }
        }

        /// <summary>
        /// Returns the number of rows the statement affected; the connection is disposed when the
        /// method returns.
        /// </summary>
        public static int ExecuteSql(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    try
                    {
                        PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                        int rows = cmd.ExecuteNonQuery();   
                        // A parameter can belong to only one collection at a time, so clearing
                        // detaches the caller's parameter objects from this command and lets them
                        // be reused.
                        cmd.Parameters.Clear();
                        return rows;
                    }
                    catch (OleDbException ex)
                    {
                        throw new Exception(ex.Message);
                    }
                }
            }
        }


        /// <summary>
        /// Opens the connection only if it is not already open; ExecuteSql passes a null
        /// transaction, so Transaction is left unset on that path.
        /// </summary>
        private static void PrepareCommand(OleDbCommand cmd, OleDbConnection conn, OleDbTransaction trans, string cmdText, OleDbParameter[] cmdParms)
        {
            if (conn.State != ConnectionState.Open)
                conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = cmdText;

            if (trans != null)
                cmd.Transaction = trans;
            cmd.CommandType = CommandType.Text;

            if (cmdParms != null)
            {
                foreach (OleDbParameter parameter in cmdParms)
                {
                    cmd.Parameters.Add(parameter);
                }
            }
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void AddDataItem(DataItem model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into MeterData(");
            strSql.Append("mEquipName,mAddress,TempValue,HumiValue,DewValue,AWValue,SHValue,AHValue,IHValue,PWValue,RecTime)");
            strSql.Append(" values (");
            strSql.Append("@mEquipName,@mAddress,@TempValue,@HumiValue,@DewValue,@AWValue,@SHValue,@AHValue,@IHValue,@PWValue,@RecTime)");
            // OLE DB binds parameters by position rather than by name, so this array must keep the
            // same order as the column list and the placeholders above.
            OleDbParameter[] parameters = {
					new OleDbParameter("@mEquipName", OleDbType.VarChar,100),
					new OleDbParameter("@mAddress", OleDbType.TinyInt),
					new OleDbParameter("@TempValue", OleDbType.Single),
					new OleDbParameter("@HumiValue", OleDbType.Single),
					new OleDbParameter("@DewValue", OleDbType.Single),
					new OleDbParameter("@AWValue", OleDbType.Single),
					new OleDbParameter("@SHValue", OleDbType.Single),
					new OleDbParameter("@AHValue", OleDbType.Single),
					new OleDbParameter("@IHValue", OleDbType.Single),
					new OleDbParameter("@PWValue", OleDbType.Single),					
					new OleDbParameter("@RecTime", OleDbType.Date)};
            // Each index matches the array above; for example, index 10 is RecTime and binds to
            // the last placeholder, @RecTime.
            parameters[0].Value = model.EquipName;
            parameters[1].Value = model.Address;
            parameters[2].Value = model.TempValue;
            parameters[3].Value = model.HumiValue;
            parameters[4].Value = model.DewValue;
            parameters[5].Value = model.AWValue;
            parameters[6].Value = model.SHValue;
            parameters[7].Value = model.AHValue;
            parameters[8].Value = model.IHValue;
            parameters[9].Value = model.PWValue;
            parameters[10].Value = model.RecTime;
            
            ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void AddAlarmItem(AlarmItem model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into MeterAlarm(");
            strSql.Append("mEquipName,mAlarmType,mAlarmValue,mAlarmRound,mAlarmTime)");
            strSql.Append(" values (");
            strSql.Append("@mEquipName,@mAlarmType,@mAlarmValue,@mAlarmRound,@mAlarmTime)");
            // The five parameters follow the same order as the MeterAlarm column list, because
            // binding is positional.
            OleDbParameter[] parameters = {
					new OleDbParameter("@mEquipName", OleDbType.VarChar,100),
					new OleDbParameter("@mAlarmType", OleDbType.VarChar,10),
					new OleDbParameter("@mAlarmValue", OleDbType.Single),
					new OleDbParameter("@mAlarmRound", OleDbType.VarChar,50), 				
					new OleDbParameter("@mAlarmTime", OleDbType.Date)};
            parameters[0].Value = model.EquipName;
            parameters[1].Value = model.AlarmType;
            parameters[2].Value = model.AlarmValue;
            parameters[3].Value = model.AlarmRound;            
            parameters[4].Value = model.AlarmTime;

            // The affected-row count is discarded, and any database error propagates as the
            // Exception thrown by ExecuteSql.
            ExecuteSql(strSql.ToString(), parameters);
        }

    }
}
