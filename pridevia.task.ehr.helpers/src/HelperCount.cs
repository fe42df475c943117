/*
 * Records per-organisation file counts of an export or upload run as rows in the
 * pridevia_ui_log_count table, and reads runs back for reporting. A caller creates one instance
 * per run, calls StartNewOrg, reports each file through FileCount, and calls EndOrg to flush the
 * tallies. FileTotal and FileDeleteTotal write a row at once instead of tallying. The static
 * methods open their own connections to list past runs, time a run from its start and end entries
 * in pridevia_ui_log, or load the whole count table. Errors are written to the event log as
 * warnings, never rethrown.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using pridevia.task.ehr.helpers.dsUILogTableAdapters;
using fentelor.sehr.comm;

namespace pridevia.task.ehr.helpers
{
    public class HelperCount
    {
        /// <summary>
        /// FileCount tallies Success and Fail per file type. It accepts Total but ignores it,
        /// because totals are written directly through FileTotal.
        /// </summary>
        public enum Result
        {
            Success,
            Fail,
            Total
        }
        /// <summary>
        /// This value is not written as 0 or 1. WritetoDB, GetDateList and GetDiffTime store and
        /// query it in the logtype column as 1 for Create and 2 for Upload.
        /// </summary>
        public enum LogType
        {
            Create=0,
            Upload,
        }

        /// <summary>
        /// These strings fill the result-type column, so report queries can tell success, fail,
        /// total and delete-total rows apart.
        /// </summary>
        const string S_SUCCESS = "SUCCESS";
        const string S_FAIL = "FAIL";
        const string S_TOTAL = "TOTAL";

        const string S_DELTOTAL = "DELETETOTAL";

       const string SYS_LOG_TITLE =
            "健康档案 pridevia.task.ehr.helpers.HelperCount";


       
        /// <summary>
        /// Timestamp that names the whole run. Every row it writes shares it in the groupname
        /// column, and GetDateList and GetDiffTime later find runs by it.
        /// </summary>
        private DateTime _groupName;
        private string _orgName;
        /// <summary>
        /// StartNewOrg resets this to an empty string. Only the two-argument overload gives it a
        /// value.
        /// </summary>
        private string _DataTime;


        /// <summary>
        /// These map a file type to a boxed int count for the current organisation only. Each
        /// StartNewOrg replaces them.
        /// </summary>
        private Hashtable tSuccess ;
        private Hashtable tFail;
        /// <summary>
        /// This stays null if the constructor fails to create it. WritetoDB then catches the error
        /// and logs it.
        /// </summary>
        private PRIDEVIA_UI_LOG_COUNTTableAdapter ad;
        private LogType _lt;

        public HelperCount(DateTime groupName,LogType lt)
        {
            _lt = lt;
            _groupName = groupName;
            _orgName = "";

            // Registers the event-log source title before any warning below can be written.
            EHREventLog.SetApplication(SYS_LOG_TITLE);
            
            // A failure here is logged rather than thrown, so construction always succeeds.
            try
            {
                ad = new PRIDEVIA_UI_LOG_COUNTTableAdapter();
            }
            catch (Exception e)
            {
                EHREventLog log = new EHREventLog(
                    "HelperCount.WritetoDB 异常：" + e.Message,
                    System.Diagnostics.EventLogEntryType.Warning);
                log.Write();
            }
        }

        /// <summary>
        /// Call this before FileCount or EndOrg. Until then both tables are null, and those calls
        /// only log a caught exception.
        /// </summary>
        public void StartNewOrg(string orgName)
        {
            _orgName = orgName;
            _DataTime = "";


            tSuccess = new Hashtable();
            tFail = new Hashtable();
        }

        /// <summary>
        /// The one-argument call clears _DataTime, so the value must be assigned after it.
        /// </summary>
        public void StartNewOrg(string orgName,string dataTime)
        {
            StartNewOrg(orgName);
            _DataTime = dataTime;
        }

        /// <summary>
        /// Writes one row per file type from each table, using the current _orgName rather than the
        /// argument. For example, two Success reports and one Fail report for type "A" produce rows
        /// ("A","SUCCESS","2") and ("A","FAIL","1").
        /// </summary>
        public void EndOrg(string orgName)
        {
            try
            {
                // The tables are not cleared here, so a second EndOrg without StartNewOrg writes
                // the same counts again.
                foreach (string ftype in tSuccess.Keys)
                {
                    WritetoDB(ftype,S_SUCCESS, tSuccess[ftype].ToString());
                }
                foreach (string ftype in tFail.Keys)
                {
                    WritetoDB(ftype,S_FAIL, tFail[ftype].ToString());
                }
            }
            catch (Exception e)
            {
                EHREventLog log = new EHREventLog(
                    "HelperCount.EndOrg 异常：" + e.Message,
                    System.Diagnostics.EventLogEntryType.Warning);
                log.Write();
            }
        }

        public void FileCount(string fileType, Result result)
        {
            try
            {
                switch (result)
                {
                    case Result.Success:
                        if (tSuccess.ContainsKey(fileType))
                        {
                            // The Hashtable holds object, so the count must be unboxed to int
                            // before it is incremented and then boxed again.
                            tSuccess[fileType] = (int)tSuccess[fileType] + 1;
                        }
                        else
                        {
                            tSuccess.Add(fileType, 1);
                        }
                        break;

                    case Result.Fail:
                        if (tFail.ContainsKey(fileType))
                        {
                            tFail[fileType] = (int)tFail[fileType] + 1;
                        }
                        else
                        {
                            tFail.Add(fileType, 1);
                        }
                        break;
                    case Result.Total:
                        break;

                }
            }
            catch (Exception e)
            {
                EHREventLog log = new EHREventLog(
                    "HelperCount.FileCount 异常：" + e.Message,
                    System.Diagnostics.EventLogEntryType.Warning);
                log.Write();
            }
        }

        /// <summary>
        /// Writes one TOTAL row immediately with the caller's value. Nothing is added to the
        /// tallies, so EndOrg does not repeat it.
        /// </summary>
        public void FileTotal(string fileType, string value)
        {
            try
            {
                WritetoDB(fileType, S_TOTAL, value);
            }
            catch (Exception e)
            {
                EHREventLog log = new EHREventLog(
                    "HelperCount.FileTotal 异常：" + e.Message,
                    System.Diagnostics.EventLogEntryType.Warning);
                log.Write();
            }
        }

        public void FileDeleteTotal(string fileType, string value)
        {
            try
            {
                WritetoDB(fileType, S_DELTOTAL, value);
            }
            catch (Exception e)
            {
                EHREventLog log = new EHREventLog(
                    "HelperCount.FileDeleteTotal 异常：" + e.Message,
                    System.Diagnostics.EventLogEntryType.Warning);
                log.Write();
            }
        }

        /// <summary>
        /// Stamps each row with DateTime.Now, the current organisation, the run's group time and
        /// _DataTime. A failed insert only logs a warning, so callers never see an exception.
        /// </summary>
        private void WritetoDB(string fileType, string resultType, string value)
        {
            try
            {
                if (_lt == LogType.Create)
                {
                    ad.InsertQuery(fileType, resultType, value, System.DateTime.Now, _orgName, _groupName, _DataTime, 1);
                }
                else
                {
                    ad.InsertQuery(fileType, resultType, value, System.DateTime.Now, _orgName,_groupName, _DataTime, 2);
                }
            }
            catch (Exception e)
            {
                EHREventLog log = new EHREventLog(
                    "HelperCount.WritetoDB 异常：" + e.Message,
                    System.Diagnostics.EventLogEntryType.Warning);
                log.Write();
            }
        }


        /// <summary>
        /// Lists the group times of stored runs of one log type, newest first, as strings.
        /// </summary>
        public static List<string> GetDateList(DateTime startTime,DateTime endTime,LogType lt)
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

            // The # signs mark Jet SQL date literals. Both bounds are strict, so runs stamped
            // exactly at startTime or endTime are left out.
            DataTable dt = db.GetDataTable(
                String.Format(
                        @"select distinct groupname from pridevia_ui_log_count
                                where groupname > #{0}# and groupname < #{1}# and logtype = {2} ORDER BY groupname DESC",
                        startTime, endTime, log_type),
                 "pridevia_ui_log");
            // Column 0 is groupname, turned into text by the current culture.
            foreach (DataRow r in dt.Rows)
            {
                lst.Add(r[0].ToString());
            }


        }
        catch (Exception e)
        {
            EHREventLog log = new EHREventLog(
                "HelperCount.GetDateList 异常：" + e.Message,
                System.Diagnostics.EventLogEntryType.Warning);
            log.Write();
        }
             // On failure the list holds the rows added before the exception, and it may be empty.
             return lst;
        }

        /// <summary>
        /// Measures a run's duration from the detail table pridevia_ui_log. It takes the first row
        /// whose econtent matches the upload-start pattern and the first that matches the
        /// upload-end pattern.
        /// </summary>
        public static TimeSpan GetDiffTime(string groupName,LogType lt,out string orgName)
        {
            TimeSpan ts = new TimeSpan();
            orgName = string.Empty;

            try
            {
                DateTime groupTime;
                // A group name that cannot be parsed returns a zero TimeSpan and an empty orgName,
                // without querying.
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
                            @"select groupname,orgname,recodetime as beginTime from pridevia_ui_log where groupname=#{0}#  and econtent like '上传%开始%' and logtype={1}",
                            groupTime.ToString(), log_type),
                     "pridevia_ui_log");

                DataTable dtEnd = db.GetDataTable(
                    String.Format(
                            @"select groupname,recodetime as endTime from pridevia_ui_log where groupname=#{0}# and econtent like '上传%结束%' and logtype={1}",
                            groupTime.ToString(), log_type),
                     "pridevia_ui_log");
                if (dtBegin != null && dtEnd != null)
                {
                    if (dtBegin.Rows.Count > 0 && dtEnd.Rows.Count > 0)
                    {
                        // The duration is computed only when both times are present. For example,
                        // a begin of 10:00:00 and an end of 10:05:30 give 00:05:30.
                        if (!String.IsNullOrEmpty(dtBegin.Rows[0]["beginTime"].ToString())
                                && (!String.IsNullOrEmpty(dtEnd.Rows[0]["endTime"].ToString())))
                        {
                            ts = Convert.ToDateTime(dtEnd.Rows[0]["endTime"].ToString())
                                - Convert.ToDateTime(dtBegin.Rows[0]["beginTime"].ToString());
                        }

                        
                        // orgName comes from the first begin row and is set even when the duration
                        // stayed zero.
                        orgName = dtBegin.Rows[0]["orgName"].ToString();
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
        /// Loads the whole count table. On failure the returned DataSet holds no tables.
        /// </summary>
        public static DataSet GetData()
        {
            DataSet ds = new DataSet();
            
            try
            {
                PRIDEVIA_UI_LOG_COUNTTableAdapter adLog = new PRIDEVIA_UI_LOG_COUNTTableAdapter();
                ds.Tables.Add(adLog.GetData());
            }
            catch (Exception e)
            {
                EHREventLog log = new EHREventLog(
                    "HelperCount.GetData 异常：" + e.Message,
                    System.Diagnostics.EventLogEntryType.Warning);
                log.Write();
            }
            return ds;
        }

        
    }
}
