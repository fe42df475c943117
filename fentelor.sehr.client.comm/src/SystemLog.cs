using System;
using System.Data.SqlClient;
using fentelor.sehr.comm;
using fentelor.sehr.client.comm.PrideviaDataSetTableAdapters;
using System.Threading;


namespace fentelor.sehr.client.comm
{
    /// <summary>
    /// Writes one audit or system log row per call; any failure is rethrown as EHRException
    /// carrying the underlying message.
    /// </summary>
    public sealed class SystemLog
    {
        private static readonly object s_lock = new object();
        private static string s_strLastTime = "";

        /// <summary>
        /// 记录系统日志
        /// </summary>
        /// <param name="nCatalog">分类(1医疗行为日志,2安全事件日志,3系统操作日志,4系统日志)</param>
        /// <param name="nType">类别</param>
        /// <param name="strPatientID">患者编码UUID</param>
        /// <param name="strEventNo">事件编号(住院号、门诊号)</param>
        /// <param name="strDesc">描述</param>
        public static void WriteLog( int nCatalog, int nType, string strPatientID, string strEventNo, string strDesc )
        {
            try
            {
                // The timestamp is a 17-character sortable string, e.g. 20240105093015123 for
                // 09:30:15.123 local time. It is the key, so calls of all threads take turns and
                // each waits for a millisecond no other call has had.
                string strTime;
                lock ( s_lock )
                {
                    while ( ( strTime = DateTime.Now.ToString( "yyyyMMddHHmmssfff" ) ) == s_strLastTime )
                    {
                        Thread.Sleep(1);
                    }
                    s_strLastTime = strTime;
                }

                PrideviaDataSet.PRIDEVIA_SYSTEM_LOGDataTable logTable = new PrideviaDataSet.PRIDEVIA_SYSTEM_LOGDataTable();
                logTable.AddPRIDEVIA_SYSTEM_LOGRow( strTime, nCatalog, nType, strPatientID, strEventNo, strDesc );

                PRIDEVIA_SYSTEM_LOGTableAdapter adapter = new PRIDEVIA_SYSTEM_LOGTableAdapter();
                // The row is in Added state, so Update inserts it.
                adapter.Update( logTable );
            }
            catch(Exception e)
            {
                throw new EHRException( "保存日志信息出错\n Message = " + e.Message );
            }
        }
    }
}
