/*
 * Writes free-text progress entries of an export or upload run to the pridevia_ui_log table and
 * reads runs back from it. An instance is tied to one run's group time and log type. All WiterLog
 * overloads funnel into the four-argument one, which takes the organisation from OrgName unless
 * one is passed. The static methods list stored runs, time the generation phase of a run, or load
 * the whole table, each on its own connection. Errors are written to the event log as warnings and
 * not rethrown.
 */
using System;
using System.Collections.Generic;
using pridevia.task.ehr.helpers.dsUILogTableAdapters;
using fentelor.sehr.comm;
using System.Data;

namespace pridevia.task.ehr.helpers
{
    public class HelperLog
    {
         const string SYS_LOG_TITLE =
            "健康档案 pridevia.task.ehr.helpers.HelperLog";

         /// <summary>
         /// The logtype column stores this as 1 for Create and 2 for Upload, the same mapping
         /// HelperCount uses.
         /// </summary>
         public enum LogType
         {
             Create = 0,
             Upload,
         }

        /// <summary>
        /// Timestamp written to groupname on every entry, which groups the entries of one run.
        /// </summary>
        private DateTime _groupName;
        private string _orgName;

        /// <summary>
        /// The overloads that take no organisation use this value. It starts as an empty string.
        /// </summary>
        public string OrgName
        {
            get { return _orgName; }
            set { _orgName = value; }
        }
        /// <summary>
        /// This stays null if the constructor fails, and WiterLog then only logs the caught
        /// exception.
        /// </summary>
        private PRIDEVIA_UI_LOGTableAdapter ad;
        private LogType _lt;
        public HelperLog(DateTime groupName,LogType lt)
        {
            _groupName = groupName;
            _orgName = "";
            _lt = lt;
            EHREventLog.SetApplication(SYS_LOG_TITLE);

            try
            {
                ad = new PRIDEVIA_UI_LOGTableAdapter();
            }
            catch (Exception e)
            {
                EHREventLog log = new EHREventLog(
                    "HelperLog.HelperLog 异常：" + e.Message,
                    System.Diagnostics.EventLogEntryType.Warning);
                log.Write();
            }
        }
        /// <summary>
        /// Passes through the three-argument overload, so the entry gets an empty title and patient
        /// id and the current OrgName.
        /// </summary>
        public void WiterLog(string strContent)
        {
            WiterLog("", strContent,"");
        }
        public void WiterLog(string strTitle, string strContent)
        {
            WiterLog(strTitle, strContent,"",_orgName);
        }

        public void WiterLog(string strTitle, string strContent,string strPatientID)
        {
            WiterLog(strTitle, strContent, strPatientID, _orgName);
        }

        /// <summary>
        /// Every entry is stamped with DateTime.Now and the run's group time. A failed insert is
        /// logged as a warning, never thrown.
        /// </summary>
        public void WiterLog(string strTitle, string strContent,string strPatientID,string strOrg)
        {
            try
            {
                if (_lt == LogType.Create)
                {
                    ad.InsertQuery(strTitle, strContent, strPatientID, DateTime.Now,strOrg, _groupName, 1);
                }
                else
                {
                    ad.InsertQuery(strTitle, strContent, strPatientID, DateTime.Now, strOrg, _groupName, 2);
                }
            }
            catch (Exception e)
            {
                EHREventLog log = new EHREventLog(
                    "HelperLog.WiterLog 异常：" + e.Message,
                    System.Diagnostics.EventLogEntryType.Warning);
                log.Write();
            }

        }

        /// <summary>
        /// Works like HelperCount.GetDateList, but reads the detail table. Both bounds are strict,
        /// and results come newest first.
        /// </summary>
        public static List<string> GetDateList(DateTime startTime, DateTime endTime,LogType lt)
        {
            List<string> lst = new List<string>();

            try
            {

                DbHelperOleDb db = new pridevia.task.ehr.helpers.DbHelperOleDb(
                       DBConfig.GetConnectString());

                string log_type;
                if (lt == LogType.Create)
                {
                    log_type = "1";
                }
                else
                {
                    log_type = "2";
                }
                string  strSql = String.Format(
                        @"select distinct groupname from pridevia_ui_log
                                where groupname > #{0}# and groupname < #{1}# and logtype = {2} ORDER BY groupname DESC",
                        startTime, endTime, log_type);
                DataTable dt = db.GetDataTable(
                    strSql,
                     "pridevia_ui_log");
                foreach (DataRow r in dt.Rows)
                {
                    lst.Add(r[0].ToString());
                }


            }
            catch (Exception e)
            {
                EHREventLog log = new EHREventLog(
                    "HelperLog.GetDateList 异常：" + e.Message,
                    System.Diagnostics.EventLogEntryType.Warning);
                log.Write();
            }
            // On failure the list holds the rows read before the exception, and it may be empty.
            return lst;
        }

        /// <summary>
        /// Measures the generation phase from the first entry whose etitle matches the
        /// generate-start pattern to the first that matches the generate-end pattern. An
        /// unparseable group name gives zero.
        /// </summary>
        public static TimeSpan GetDiffTime(string groupName,LogType lt)
        {
            TimeSpan ts = new TimeSpan();

            try
            {
                DateTime groupTime;
                if (!DateTime.TryParse(groupName, out groupTime))
                {
                    return ts;
                }

                DbHelperOleDb db = new pridevia.task.ehr.helpers.DbHelperOleDb(
                       DBConfig.GetConnectString());

                string log_type;
                if (lt == LogType.Create)
                {
                    log_type = "1";
                }
                else
                {
                    log_type = "2";
                }

                DataTable dtBegin = db.GetDataTable(
                    String.Format(
                            @"select groupname,recodetime as beginTime from pridevia_ui_log where groupname=#{0}#  and etitle like '%生成%开始%' and logtype={1}",
                            groupTime.ToString(), log_type),
                     "pridevia_ui_log");

                DataTable dtEnd = db.GetDataTable(
                    String.Format(
                            @"select groupname,recodetime as endTime from pridevia_ui_log where groupname=#{0}# and etitle like '%生成%结束%' and logtype={1}",
                            groupTime.ToString(),log_type),
                     "pridevia_ui_log");
                if (dtBegin != null && dtEnd != null)
                {
                    if (dtBegin.Rows.Count > 0 && dtEnd.Rows.Count > 0)
                    {
                        // Both times must be present, otherwise the result stays zero. For
                        // example, a start of 08:00:00 and an end of 08:12:00 give 00:12:00.
                        if (!String.IsNullOrEmpty(dtBegin.Rows[0]["beginTime"].ToString())
                                && (!String.IsNullOrEmpty(dtEnd.Rows[0]["endTime"].ToString())))
                        {
                            ts = Convert.ToDateTime(dtEnd.Rows[0]["endTime"].ToString())
                                - Convert.ToDateTime(dtBegin.Rows[0]["beginTime"].ToString());
                        }                        
                    }


                }


            }
            catch (Exception e)
            {
                EHREventLog log = new EHREventLog(
                    "HelperCount.GetDateList 异常：" + e.Message,
                    System.Diagnostics.EventLogEntryType.Warning);
                log.Write();
            }
            return ts;
        }

        /// <summary>
        /// Loads the whole detail table. On failure the DataSet comes back with no tables.
        /// </summary>
        public static DataSet GetData()
        {
            DataSet ds = new DataSet();

            try
            {
                PRIDEVIA_UI_LOGTableAdapter adLog = new PRIDEVIA_UI_LOGTableAdapter();
                ds.Tables.Add(adLog.GetData());
            }
            catch (Exception e)
            {
                EHREventLog log = new EHREventLog(
                    "HelperLog.GetData 异常：" + e.Message,
                    System.Diagnostics.EventLogEntryType.Warning);
                log.Write();
            }
            return ds;
        }
          
        
    }
}
