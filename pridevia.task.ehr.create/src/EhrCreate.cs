/*
 * Generates files from database queries on a schedule held in an XML configuration. Execute
 * creates the log and count helpers and calls CreateAll. CreateAll fills in configuration
 * defaults, then calls CreateEachDb for each db element until no schedule slot up to EndTime
 * remains, saving the advanced lastruntime after each slot. A slot starts a fresh document:
 * CreateEachSql adds query rows to the document on top of a stack, and CreateEachFile renders,
 * writes and reparses files, the two recursing into each other. In upload mode an in-use flag
 * guards the run, and the upload task from a sibling DLL runs afterwards.
 */
using System;
using System.Collections.Generic;
using System.Text;
using sehr.task.comm;
using System.Xml;
using System.IO;
using fentelor.sehr.comm;
using System.Data;
using pridevia.task.ehr.helpers;
using System.Collections;
using pridevia.task.ehr.create.helpers;


namespace pridevia.task.ehr.create
{
    /// <summary>
    /// The parameterless constructor gives the scheduled file mode; the patient constructor gives
    /// the single mode, which reads and saves the .one configuration and substitutes {PID} in
    /// parameters.
    /// </summary>
    public class EhrCreate : sehr.task.comm.ITask
    {
        #region EventLog 静态变量
        private const string ER_CREATE = "生成文件";
        /// <summary>
        /// Passed as the log category with every caught exception in CreateAll, CreateEachDb,
        /// CreateEachFile and CreateEachSql.
        /// </summary>
        private const string ER_CREATE_FALSE = "生成文件_失败";
        private const string ER_CREATE_SUCCEED = "生成文件_成功";
        private const string ER_CREATE_INFO = "生成文件_通知";
        #endregion
        private string Mv_Name;
        private string Mv_EventLog;
        private bool Mv_isUpload = false;
        private int successFileCount = 0;
        /// <summary>
        /// Both counters are reset to zero at the start of every db slot. CreateEachFile prints
        /// failFileCount in its failure message before incrementing it, so the first failure in a
        /// slot reports 0.
        /// </summary>
        private int failFileCount = 0;
        /// <summary>
        /// key：path guid    or xmlnode
        /// values:度量／其他
        /// </summary>
        private Hashtable m_hashtableSuccessFile = new Hashtable();
        /// <summary>
        /// key：path guid
        /// values:度量／其他
        /// </summary>
        private Hashtable m_hashtableFailFile = new Hashtable();

        public static string AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes =
                    System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    System.Reflection.AssemblyTitleAttribute titleAttribute = (System.Reflection.AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public static string AssemblyVersion
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public string Name
        {
            get { return Mv_Name; }
        }

        public string EventLog
        {
            get { return Mv_EventLog; }
        }

        private DateTime _EndTime = DateTime.MinValue;
        /// <summary>
        /// Upper bound for schedule slots. While it is unset (MinValue), every read returns the
        /// current time, so the catch-up loop in CreateAll compares each slot against a clock that
        /// keeps moving. Assigning a value fixes the bound.
        /// </summary>
        public DateTime EndTime
        {
            get
            {
                if (_EndTime != DateTime.MinValue)
                {
                    return _EndTime;
                }
                else
                {
                    return DateTime.Now;
                }
            }
            set
            {
                _EndTime = value;
            }
        }
        /// <summary>
        /// Picks the configuration for the mode: the file task document normally, the per-patient
        /// document in single mode. The setter goes to XmlSettings, which writes the whole document
        /// to its file, so every assignment here persists the configuration on disk.
        /// </summary>
        private XmlDocument Config
        {
            get
            {
                if (!IsSingleMode)
                {
                    return XmlSettings.Config;//文件任务
                }
                else
                {
                    return XmlSettings.ConfigSingle;//病人任务
                }
            }
            set
            {
                if (!IsSingleMode)
                {
                    XmlSettings.Config = value;
                }
                else
                {
                    XmlSettings.ConfigSingle = value;
                }
            }
        }

        /// <summary>
        /// Set only by the patient constructor. In single mode each db element runs at most once
        /// per Execute, ignoring both its schedule and its runonce value.
        /// </summary>
        private bool IsSingleMode = false;
        /// <summary>
        /// 如果是文件任务，可以上传
        /// </summary>
        public bool isUpload = true;

        /// <summary>
        /// 文件的使用状态
        /// </summary>
        private Hashtable htThreadIsUsed = null;
        /// <summary>
        /// 当前Dll的文件夹名
        /// </summary>
        private string folderName = string.Empty;
           
        #region 构造函数
        /// <summary>
        /// Stores the patient id that GetParam puts in place of {PID}, and switches the instance to
        /// single mode.
        /// </summary>
        public EhrCreate(string patient_id)
        {
            IsSingleMode = true;
            m_pid = patient_id;
        }
        public EhrCreate()
        {
        }
        #endregion

        #region Execute运行
        /// <summary>
        /// Takes one of two paths. With isUpload (true by default), it generates under the in-use
        /// flag and then runs the upload task. With isUpload false, it only generates and logs the
        /// run as manual. Both paths create fresh log and count helpers stamped with the current
        /// minute.
        /// </summary>
        public void Execute()
        {
            Mv_Name = "pridevia.task.ehr.create";
            EHREventLog.SetApplication("pridevia.task.ehr.create");

            
            // getFolderName yields the name of the directory holding this DLL. It is prefixed to
            // every log message, which shows which deployed copy of the task wrote it.
            folderName = "文件夹:" + getFolderName(System.Reflection.Assembly.GetExecutingAssembly().Location); 

            if (isUpload)
            {
                //文件的使用状态,如果Key不存在,则初始化
                if (htThreadIsUsed == null)
                {
                    htThreadIsUsed = new Hashtable();
                    // The table is an instance field keyed by this assembly's path and starts at
                    // "false". The flag therefore only blocks a second Execute on the same
                    // instance while one is still running.
                    htThreadIsUsed[System.Reflection.Assembly.GetExecutingAssembly().Location] = "false";
                }
                #region 运行任务
                // While the flag reads "true", the whole run is skipped, the upload included.
                if (htThreadIsUsed[System.Reflection.Assembly.GetExecutingAssembly().Location].ToString() == "false")
                {
                    // The flag is set before the work and reset in finally. An exception from
                    // loading or invoking the upload task still clears it, and the exception then
                    // propagates to the caller.
                    UpdateUsedStatus("true");
                    try
                    {
                        // Zeroes the seconds, e.g. 10:37:45 becomes 10:37:00. This stamp goes only
                        // to the log and count helpers; EndTime is not changed by it.
                        DateTime tmpEndTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0);
                        hLog = new HelperLog(tmpEndTime, HelperLog.LogType.Create);
                        hCount = new HelperCount(tmpEndTime, HelperCount.LogType.Create);
                        hLog.WiterLog("自动生成健康档案开始 " + folderName, "EndTime:" + EndTime.ToString("yyyy/MM/dd hh:mm:ss"));
                        CreateAll();
                        hLog.WiterLog("自动生成健康档案结束 " + folderName, "EndTime:" + EndTime.ToString("yyyy/MM/dd hh:mm:ss"));

                        string strDLLFileName = "pridevia.task.ehr.upload.dll";
                        string strEndDLLPath = "";
                        // This works only while this DLL keeps the exact file name
                        // pridevia.task.ehr.create.dll, since Replace is case-sensitive. Otherwise
                        // the path comes back unchanged, and GetType with throwOnError true
                        // throws.
                        strEndDLLPath = System.Reflection.Assembly.GetExecutingAssembly().Location.Replace("pridevia.task.ehr.create.dll", strDLLFileName);

                        object uploadTask;
                        System.Reflection.Assembly uploadAssembly = System.Reflection.Assembly.LoadFile(strEndDLLPath);
                        // Passing true makes a missing type throw instead of returning null.
                        // CreateInstance needs a public parameterless constructor on EhrUpload,
                        // and its Execute is invoked with an empty argument array.
                        Type typeLoadClass = uploadAssembly.GetType("pridevia.task.ehr.upload.EhrUpload", true);
                        System.Reflection.MethodInfo myMethodInfo = typeLoadClass.GetMethod("Execute");
                        object[] myParams = new object[] { };
                        uploadTask = uploadAssembly.CreateInstance("pridevia.task.ehr.upload.EhrUpload");
                        myMethodInfo.Invoke(uploadTask, myParams);
                    }
                    finally
                    {
                        UpdateUsedStatus("false");
                    }
                }
                #endregion
            }
            else
            {
                #region 运行任务
                // Same setup as the automatic path, but without the in-use flag or the upload
                // step. EndTime is logged in the default ToString format here.
                DateTime tmpEndTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0);
                hLog = new HelperLog(tmpEndTime, HelperLog.LogType.Create);
                hCount = new HelperCount(tmpEndTime, HelperCount.LogType.Create);
                hLog.WiterLog("手动生成健康档案开始 " + folderName, "EndTime:" + EndTime.ToString());
                CreateAll();
                hLog.WiterLog("手动生成健康档案结束 " + folderName, "EndTime:" + EndTime.ToString());
                #endregion
            }


        }
        #endregion

        #region CreateAll运行
        /// <summary>
        /// Any exception that escapes, such as a configuration without a /root element reaching
        /// CheckConfig, is logged here and ends the whole run. Exceptions inside a single db slot
        /// are caught lower down and do not stop the other db elements.
        /// </summary>
        private void CreateAll()
        {
            try
            {
                CheckConfig(Config);
                // Read after CheckConfig, so the defaults it filled in are present in the document
                // passed down. The same document is saved back after each slot.
                XmlDocument xmlConfig = Config;
                // Only db elements that are direct children of root run, whereas CheckConfig
                // normalises db elements at any depth.
                XmlNodeList nodes = xmlConfig.SelectNodes("/root/db");
                foreach (XmlNode node in nodes)
                {
                    // The empty-bodied loop repeats slots until CreateEachDb returns false.
                    // Example: lastruntime 08:00, step 1, unit H and a current time of 10:30 give
                    // runs for 09:00 and 10:00. The third call computes 11:00, which is past
                    // EndTime, so it returns false and the loop moves on to the next db.
                    while (CreateEachDb(xmlConfig, node))
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                hLog.WiterLog(ER_CREATE_FALSE, folderName + " create.CreateAll ：" + ex.Message);
            }
        }
        #endregion
        #region CheckConfig检测Config
        /// <summary>
        /// 检测Config
        /// </summary>
        /// <param name="xmlDoc"></param>
        private void CheckConfig(XmlDocument xmlDoc)
        {
            //是否记录file日志
            XmlNode xmlNodeRoot = xmlDoc.SelectSingleNode("/root");
            // Fills in every missing attribute with a default so later code can read .Value
            // without null checks. Defaults: root filelog true and used false; db conn empty,
            // lastruntime now, runonce false, step 1, unit D, notes empty; sql name table1,
            // sentence and notes empty; file xslt, path and notes empty.
            XmlAttribute xmlAttr = null;
            if (xmlNodeRoot.Attributes["filelog"] == null)
            {
                xmlAttr = xmlNodeRoot.OwnerDocument.CreateAttribute("filelog");
                xmlAttr.Value = "true";
                xmlNodeRoot.Attributes.Append(xmlAttr);
            }

            if (xmlNodeRoot.Attributes["used"] == null)
            {
                xmlAttr = xmlNodeRoot.OwnerDocument.CreateAttribute("used");
                xmlAttr.Value = "false";
                xmlNodeRoot.Attributes.Append(xmlAttr);
            }

            //检测DB节点
            XmlNodeList xmlNodeList = xmlDoc.SelectNodes("//db");
            DateTime dtRun;
            int intStep;
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                #region 检测

                dtRun = DateTime.Now;
                intStep = 1;
                if (xmlNode.Attributes["conn"] == null)
                {
                    xmlAttr = xmlNode.OwnerDocument.CreateAttribute("conn");
                    xmlAttr.Value = "";
                    xmlNode.Attributes.Append(xmlAttr);
                }

                try
                {
                    dtRun = Convert.ToDateTime(xmlNode.Attributes["lastruntime"].Value);
                }
                catch
                {
                    // A missing or unparseable lastruntime lands here. Appending an attribute with
                    // an existing name replaces the old one, so the schedule for this db restarts
                    // from the current time.
                    xmlAttr = xmlNode.OwnerDocument.CreateAttribute("lastruntime");
                    xmlAttr.Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    xmlNode.Attributes.Append(xmlAttr);
                }
                if (xmlNode.Attributes["runonce"] == null)
                {
                    xmlAttr = xmlNode.OwnerDocument.CreateAttribute("runonce");
                    xmlAttr.Value = "false";
                    xmlNode.Attributes.Append(xmlAttr);
                }


                try
                {
                    // A missing or non-numeric step is reset to 1 in the catch, where intStep
                    // keeps its initial 1. A parsed value of zero or less is overwritten with 1
                    // below, so every db leaves with a positive step.
                    intStep = Convert.ToInt32(xmlNode.Attributes["step"].Value);
                }
                catch
                {
                    xmlAttr = xmlNode.OwnerDocument.CreateAttribute("step");
                    xmlAttr.Value = "1";
                    xmlNode.Attributes.Append(xmlAttr);
                }
                if (intStep <= 0)
                {
                    xmlNode.Attributes["step"].Value = "1";
                }

                // Only a missing unit gets D here. An unrecognised unit value is replaced with D
                // by CreateEachDb the first time that db runs.
                if (xmlNode.Attributes["unit"] == null)
                {
                    xmlAttr = xmlNode.OwnerDocument.CreateAttribute("unit");
                    xmlAttr.Value = "D";
                    xmlNode.Attributes.Append(xmlAttr);
                }

                if (xmlNode.Attributes["notes"] == null)
                {
                    xmlAttr = xmlNode.OwnerDocument.CreateAttribute("notes");
                    xmlAttr.Value = "";
                    xmlNode.Attributes.Append(xmlAttr);
                }
                #endregion
            }
            //检测SQL
            xmlNodeList = xmlDoc.SelectNodes("//sql");
            //创建新记录
            #region   检测

            foreach (XmlNode xmlNode in xmlNodeList)
            {
                if (xmlNode.Attributes["name"] == null)
                {
                    xmlAttr = xmlNode.OwnerDocument.CreateAttribute("name");
                    xmlAttr.Value = "table1";
                    xmlNode.Attributes.Append(xmlAttr);
                }
                if (xmlNode.Attributes["sentence"] == null)
                {
                    xmlAttr = xmlNode.OwnerDocument.CreateAttribute("sentence");
                    xmlAttr.Value = "";
                    xmlNode.Attributes.Append(xmlAttr);
                }
                if (xmlNode.Attributes["notes"] == null)
                {
                    xmlAttr = xmlNode.OwnerDocument.CreateAttribute("notes");
                    xmlAttr.Value = "";
                    xmlNode.Attributes.Append(xmlAttr);
                }
            }
            #endregion
            //检测File
            xmlNodeList = xmlDoc.SelectNodes("//file");
            #region   检测
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                if (xmlNode.Attributes["xslt"] == null)
                {
                    xmlAttr = xmlNode.OwnerDocument.CreateAttribute("xslt");
                    xmlAttr.Value = "";
                    xmlNode.Attributes.Append(xmlAttr);
                }
                if (xmlNode.Attributes["path"] == null)
                {
                    xmlAttr = xmlNode.OwnerDocument.CreateAttribute("path");
                    xmlAttr.Value = "";
                    xmlNode.Attributes.Append(xmlAttr);
                }
                if (xmlNode.Attributes["notes"] == null)
                {
                    xmlAttr = xmlNode.OwnerDocument.CreateAttribute("notes");
                    xmlAttr.Value = "";
                    xmlNode.Attributes.Append(xmlAttr);
                }

            }
            #endregion
            // Saves the normalised document through the mode's XmlSettings setter, so the defaults
            // reach the configuration file on every run.
            Config = xmlDoc;
        }
        #endregion

        #region CreateEachDb
        /// <summary>
        /// 运行每一个DB节点
        /// </summary>
        /// <param name="xmlConfig">原始doc</param>
        /// <param name="node">DB节点</param>
        /// <returns>是否要接着运行下一次</returns>
        private bool CreateEachDb(XmlDocument xmlConfig, XmlNode node)
        {
            // runAgain turns true only when a slot actually ran in the normal mode and runonce is
            // not set. Any exception before the slot check also returns false and ends the
            // catch-up for this db.
            bool runAgain = false;
            try
            {

                #region 取下次执行时间==》变量dtRun;
                DateTime dtRun = Convert.ToDateTime(node.Attributes["lastruntime"].Value);
                string strRunonce = node.Attributes["runonce"].Value;
                int intStep = Convert.ToInt32(node.Attributes["step"].Value);
                // The next slot is lastruntime plus step units, e.g. 08:00 with step 15 and unit 分
                // gives 08:15. Upper and lower case letters select the same unit, so m means
                // months, not minutes; minutes are reachable only through 分.
                switch (node.Attributes["unit"].Value)
                {
                    case "年":
                    case "Y":
                    case "y":
                        dtRun = dtRun.AddYears(intStep);
                        break;
                    case "月":
                    case "M":
                    case "m":
                        dtRun = dtRun.AddMonths(intStep);
                        break;
                    case "日":
                    case "天":
                    case "D":
                    case "d":
                        dtRun = dtRun.AddDays(intStep);
                        break;
                    case "时":
                    case "小时":
                    case "H":
                    case "h":
                        dtRun = dtRun.AddHours(intStep);
                        break;
                    case "分":
                        dtRun = dtRun.AddMinutes(intStep);
                        break;
                    case "秒":
                    case "S":
                    case "s":
                        dtRun = dtRun.AddSeconds(intStep);
                        break;
                    // Any other unit is treated as days. The node's unit is rewritten to D and
                    // saved, so later slots and runs use D explicitly.
                    default:
                        dtRun = dtRun.AddDays(intStep);
                        XmlAttribute xmlAttr = xmlConfig.CreateAttribute("unit");
                        xmlAttr.Value = "D";
                        node.Attributes.Append(xmlAttr);
                        Config = xmlConfig;
                        break;
                }
                #endregion
                #region 若下次执行时间小于等于endtime{运行}else{结束方法}
                // name is optional on db. When it is absent, the empty string becomes the org name
                // and is still passed to the count helper.
                string strOrg = node.Attributes["name"] == null ? "" : node.Attributes["name"].Value;
                // Single mode runs the slot whatever its time; otherwise the slot runs only when
                // it is not later than EndTime. When it is later, nothing is changed, runAgain
                // stays false, and the loop in CreateAll stops for this db.
                if (IsSingleMode | dtRun <= EndTime)
                {
                    #region 执行

                    try
                    {
                        #region 执行操作
                        // Keeps the slot's previous run time in a field, so CreateEachSql can open
                        // per-row org counts with it when a sql element is named org.
                        lastTime = node.Attributes["lastruntime"].Value;
                        // The catch-all org name skips the count here. Its orgs are then opened
                        // row by row by sql elements named org.
                        if (strOrg != "所有机构")
                        {
                            hCount.StartNewOrg(strOrg, lastTime);
                        }
                        hLog.WiterLog("进入一个DB节点 " + folderName, string.Format("项目：{1} 最后运行：{0} ", node.Attributes["lastruntime"].Value, node.Attributes["notes"] == null ? "" : node.Attributes["notes"].Value), "", strOrg);
                        successFileCount = 0;
                        failFileCount = 0;

                        // The connection string is a static shared by every helper call, so all
                        // sql below this db node, nested ones included, runs against this node's
                        // conn.
                        DbHelperOleDb.connectionString = node.Attributes["conn"].Value;

                        XmlDocument xmlDoc = new XmlDocument();
                        XmlDeclaration xmldecl;
                        xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
                        xmlDoc.AppendChild(xmldecl);
                        XmlElement xmlRoot = xmlDoc.CreateElement("root");
                        // The slot time is stored on the root, so queries and paths can reference
                        // it. For example, a sentence containing '{root@time}' becomes ?, with
                        // this time as its parameter value.
                        xmlRoot.SetAttribute("time", dtRun.ToString("yyyy-MM-dd HH:mm:ss"));
                        xmlDoc.AppendChild(xmlRoot);
                        XmlNodeList xmlNodes = node.SelectNodes("sql");
                        foreach (XmlNode xmlNode in xmlNodes)
                        {
                            // The list works as a stack. Index 0 is this slot's root document, and
                            // later entries are documents parsed from files rendered deeper in the
                            // tree. Each top-level sql starts from a stack holding only the root.
                            ArrayList tmpXmlArray = new ArrayList();
                            tmpXmlArray.Add(xmlDoc);
                            CreateEachSql(xmlNode, tmpXmlArray, strOrg);
                            tmpXmlArray.Remove(xmlDoc);
                        }
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        hLog.WiterLog(ER_CREATE_FALSE, folderName + " create.CreateEachDb.e：" + ex.Message + " \n 数据库=" + DbHelperOleDb.connectionString + " \n 执行时间=" + dtRun.ToString("yyyy-MM-dd HH:mm:ss") + " \n XmlNode=" + node.OuterXml);
                    }
                    finally
                    {
                        if (strOrg != "所有机构")
                        {
                            hCount.EndOrg(strOrg);
                        }
                        // The slot is recorded as done even when it failed, so it is not run
                        // again; the document is then saved through Config.
                        node.Attributes["lastruntime"].Value = dtRun.ToString("yyyy-MM-dd HH:mm:ss");
                        Config = xmlConfig;
                        // A runonce of t or true, in any case, stops after one slot per Execute;
                        // any other value lets CreateAll ask for the next slot.
                        if (strRunonce.ToLower() != "t" && strRunonce.ToLower() != "true" && !IsSingleMode)
                        {
                            runAgain = true;
                        }
                    }
                    #endregion
                }
                #endregion
            }
            catch (Exception ex)
            {
                hLog.WiterLog(ER_CREATE_FALSE, folderName + " create.CreateEachDb.ex：" + ex.Message + " \n 数据库=" + DbHelperOleDb.connectionString + " \n XmlNode=" + node.OuterXml);
            }
            return runAgain;
        }
        /// <summary>
        /// 返回替换结果的值{@name}
        /// </summary>
        /// <param name="str"></param>
        /// <param name="node"></param>
        /// <param name="values">SQL的参数值：不为null时每个{...}(连同包围它的'或#)换成?，其值依次加入values</param>
        /// <returns></returns>
        private string GetParam(string str, XmlNode node, ArrayList values = null)
        {
            // Replaces {...} tokens from left to right. {PID} gives the patient id, or "" when
            // there is none. {x} gives the trimmed Value of node.SelectSingleNode(x), so x must
            // select an attribute or text node, e.g. root/@time. {x@a} gives attribute a of the
            // selected node. Tokens with two or more @ are left as they are. A path that selects
            // nothing throws, and the callers catch and log it.
            string strResult = str;
            int intFrom = 0;//已替换的值不再查找{...}
            while (true)
            {
                // Both searches start at intFrom, so text already substituted is never rescanned,
                // even if it contains braces.
                int intStart = str.IndexOf("{", intFrom);
                int intEnd = str.IndexOf("}", intFrom);
                if (intStart >= 0 && intEnd > intStart)
                {
                    string strParam = str.Substring(intStart + 1, intEnd - intStart - 1);
                    string[] strParamArr = strParam.Split('@');
                    string strValue;
                    if (strParamArr.Length == 1)
                    {
                        if (strParamArr[0] == "PID")//患者ID
                        {
                            strValue = m_pid ?? "";
                        }
                        else
                        {
                            strValue = node.SelectSingleNode(strParamArr[0]).Value.Trim();
                        }
                    }
                    else if (strParamArr.Length == 2)
                    {
                        strValue = node.SelectSingleNode(strParamArr[0]).Attributes[strParamArr[1]].Value.Trim();
                    }
                    else
                    {
                        //不是参数，原样保留
                        intFrom = intEnd + 1;
                        continue;
                    }
                    if (values != null)
                    {
                        values.Add(strValue);
                        // A token wrapped in the same ' or # on both sides is replaced together
                        // with its wrappers. Example: id='{PID}' with patient 42 becomes id=? and
                        // values gets "42"; without a values list it becomes id='42'.
                        if (intStart > 0 && intEnd + 1 < str.Length && "'#".IndexOf(str[intStart - 1]) >= 0 && str[intEnd + 1] == str[intStart - 1])
                        {
                            intStart--;
                            intEnd++;
                        }
                        strValue = "?";
                    }
                    strResult = str.Substring(0, intStart) + strValue + str.Substring(intEnd + 1, str.Length - intEnd - 1);
                    // Moves past the inserted text; after a ? replacement, intFrom points just
                    // after the ?.
                    intFrom = intStart + strValue.Length;
                    str = strResult;
                }
                else
                {
                    break;
                }
            }
            return strResult;
        }
        /// <summary>
        /// 依据FILE节点创建ONE file(返回一个文件，顺便创建目录及文件中(*)文件，及下属file,sql)
        /// </summary>
        /// <param name="node">当前节点</param>
        /// <param name="xmlDocArray">上级对象序列</param>
        /// <param name="orgName">机构名</param>
        private void CreateEachFile(XmlNode node, ArrayList xmlDocArray, string orgName)
        {
            // Renders one file element. The text is the top document of the stack, either as XML
            // or through the xslt, and it is written when path is set. Each child file and sql
            // then runs against a fresh document parsed from that text, pushed onto the stack for
            // the call and removed afterwards.
            string strPath = "";
            string strXslt = "";
            try
            {
                #region 创建path指示的文件及模板文件(返回一个文本文件，未进行模板生成)

                //path
                int intTemp;
                if (!string.IsNullOrEmpty(node.Attributes["path"].Value))
                {
                    #region 获取path
                    strPath = node.Attributes["path"].Value;
                    // Path parameters are read from the slot's root document at index 0 and
                    // substituted as plain text, not as ? markers.
                    strPath = GetParam(strPath, (XmlDocument)xmlDocArray[0]);
                    // (*) becomes the first counter from 1 whose path does not exist yet. For
                    // example, out(*).xml with out1.xml and out2.xml present becomes out3.xml, and
                    // every (*) in the path gets that same number.
                    if (strPath.IndexOf("(*)") >= 0)
                    {
                        intTemp = 1;
                        while (true)
                        {
                            if (!File.Exists(strPath.Replace("(*)", intTemp.ToString())))
                            {
                                strPath = strPath.Replace("(*)", intTemp.ToString());
                                break;
                            }
                            intTemp++;
                        }
                    }
                    #endregion
                }
                //xslt
                if (!string.IsNullOrEmpty(node.Attributes["xslt"].Value))
                {
                    #region 获取XSLT

                    strXslt = node.Attributes["xslt"].Value;
                    strXslt = GetParam(strXslt, (XmlDocument)xmlDocArray[0]);
                    if (strXslt.IndexOf("(*)") >= 0)
                    {
                        intTemp = 1;
                        while (true)
                        {
                            if (!File.Exists(strXslt.Replace("(*)", intTemp.ToString())))
                            {
                                strXslt = strXslt.Replace("(*)", intTemp.ToString());
                                break;
                            }
                            intTemp++;
                        }
                    }
                    #endregion
                }
                #endregion
                #region 生成文件
                //生成文件
                XmlDocument xmlTmp = ((XmlDocument)xmlDocArray[xmlDocArray.Count - 1]);
                string resultFileText = "";
                // Without xslt, the top document's XML with FixSpecialChar applied is the file
                // text. With an xslt, that cleaned XML is reparsed and transformed.
                if (string.IsNullOrEmpty(node.Attributes["xslt"].Value))
                {
                    //无模板
                    resultFileText = Comm.FixSpecialChar(xmlTmp.OuterXml);
                }
                else
                {
                    //有模板
                    XmlDocument xmlTmpXslt = new XmlDocument();
                    xmlTmpXslt.LoadXml(Comm.FixSpecialChar(xmlTmp.OuterXml));
                    resultFileText = XmlTransform(xmlTmpXslt, strXslt);
                }

                if (!string.IsNullOrEmpty(strPath))
                {
                    // The directory part is everything before the last \ or /. Without a
                    // separator, LastIndexOfAny gives -1, Math.Max turns it into 0 and Fpath is
                    // empty, so no directory is created and the relative path is written as is.
                    string Fpath = strPath.Substring(0, Math.Max(strPath.LastIndexOfAny(new char[] { '\\', '/' }), 0));
                    if (Fpath != "" && !Directory.Exists(Fpath))
                    {
                        Directory.CreateDirectory(Fpath);
                    }

                    File.WriteAllText(strPath, resultFileText, Encoding.UTF8);

                    // A file counts as a success only when it is written. A file element with an
                    // empty path still renders and feeds its children, acting as an intermediate
                    // step.
                    hCount.FileCount(node.Attributes["notes"].Value, HelperCount.Result.Success);
                }
                #endregion
                #region 重复循环execFile，execSql;

                // Children need the rendered text to be well-formed XML. If LoadXml fails, the
                // exception ends this element and is logged and counted as a failure.
                XmlNodeList xmlNodeFileList = node.SelectNodes("file");
                foreach (XmlNode xmlNodeFile in xmlNodeFileList)
                {
                    XmlDocument xmlTmpFile = new XmlDocument();
                    xmlTmpFile.LoadXml(resultFileText);
                    xmlDocArray.Add(xmlTmpFile);
                    CreateEachFile(xmlNodeFile, xmlDocArray, orgName);
                    xmlDocArray.Remove(xmlTmpFile);
                }
                XmlNodeList xmlNodeSqlList = node.SelectNodes("sql");
                foreach (XmlNode xmlNodeSql in xmlNodeSqlList)
                {
                    XmlDocument xmlTmpSql = new XmlDocument();
                    xmlTmpSql.LoadXml(resultFileText);
                    xmlDocArray.Add(xmlTmpSql);
                    CreateEachSql(xmlNodeSql, xmlDocArray, orgName);
                    xmlDocArray.Remove(xmlTmpSql);
                }
                #endregion
            }
            catch (Exception ex)
            {
                hLog.WiterLog(ER_CREATE_FALSE, string.Format(folderName + " create.CreateEachFile.ex : {0} \n第{1}个文件:\n XmlNode={2} \n fileName={3} ", ex.Message, failFileCount, node.OuterXml, strPath));
                failFileCount++;
                hCount.FileCount(node.Attributes["notes"].Value, HelperCount.Result.Fail);
            }
        }
        /// <summary>
        /// 登记成功和失败日志
        /// </summary>
        /// <param name="node"></param>
        /// <param name="filePath"></param>
        /// <param name="IsSuccess"></param>
        private void WriteFileLog(XmlNode node, string filePath, bool IsSuccess)
        {
            if (IsSuccess){
                m_hashtableSuccessFile[node] = Convert.ToInt32(m_hashtableSuccessFile[node]) + 1;
            }
            else{
                m_hashtableFailFile[node] = Convert.ToInt32(m_hashtableFailFile[node]) + 1;
            }
        }

        /// <summary>
        /// 依据SQL节点查询并继续创建ONE file(返回一个文件，顺便创建目录及文件中(*)文件，及下属file,sql)
        /// </summary>
        /// <param name="node">当前节点</param>
        /// <param name="xmlDocArray">上层doc集</param>
        /// <param name="orgName">机构名</param>
        private void CreateEachSql(XmlNode node, ArrayList xmlDocArray, string orgName)
        {
            string strSentence = "";
            // Works on the document at the top of the stack. The query's rows go into a child of
            // its document element named after the sql name, with one item element per row; each
            // item's attributes are the lowercased column names and the row values as strings.
            XmlDocument xmlTmp = ((XmlDocument)xmlDocArray[xmlDocArray.Count - 1]);
            try
            {
                #region 查询
                //查询
                XmlNodeList xmlRecordMeasurementList = node.SelectNodes("rsfile/file");
                // rsfile/file children see all rows at once. rowfile/file children and nested sql
                // elements run once per row and see only that row.
                XmlNodeList xmlRecordSubList = node.SelectNodes("rowfile/file");
                XmlNodeList xmlRowSubList = node.SelectNodes("sql");
                strSentence = (node.Attributes["sentence"].Value);
                //参数替换
                ArrayList sqlValues = new ArrayList();
                // Parameters come from the top document and become ? markers; sqlValues carries
                // their values in the same order as the markers.
                strSentence = GetParam(strSentence, xmlTmp, sqlValues);
                DataTable myDataTable = DbHelperOleDb.GetDataTable(strSentence, node.Attributes["name"].Value, sqlValues.ToArray());
                // The query runs even when neither branch has children. Each branch builds its own
                // element and removes it afterwards, leaving the top document as it was for the
                // caller and for sibling sql elements.
                if (xmlRecordMeasurementList.Count > 0)
                {
                    XmlElement xmlItemSet = xmlTmp.CreateElement(node.Attributes["name"].Value);
                    xmlTmp.DocumentElement.AppendChild(xmlItemSet);
                    // With no rows or no columns, the element stays empty and the rsfile files
                    // still render once against it.
                    if (myDataTable.Columns.Count > 0 && myDataTable.Rows.Count > 0)//查询记录集
                    {
                        for (int i = 0; i < myDataTable.Rows.Count; i++)
                        {
                            XmlElement xmlItem = xmlTmp.CreateElement("item");
                            for (int j = 0; j < myDataTable.Columns.Count; j++)
                            {
                                #region 生成Item记录
                                xmlItem.SetAttribute(myDataTable.Columns[j].ColumnName.ToLower(), myDataTable.Rows[i][j].ToString());
                                #endregion
                            }
                            xmlItemSet.AppendChild(xmlItem);

                        }
                    }
                    foreach (XmlNode tmpNode in xmlRecordMeasurementList)
                    {
                        CreateEachFile(tmpNode, xmlDocArray, orgName);
                    }
                    xmlTmp.DocumentElement.RemoveChild(xmlItemSet);

                }
                if (xmlRecordSubList.Count > 0 || xmlRowSubList.Count > 0)
                {
                    XmlElement xmlItemSet = xmlTmp.CreateElement(node.Attributes["name"].Value);
                    xmlTmp.DocumentElement.AppendChild(xmlItemSet);
                    // In this branch, nothing below runs when the query returns no rows.
                    if (myDataTable.Columns.Count > 0 && myDataTable.Rows.Count > 0)//查询记录集
                    {
                        for (int i = 0; i < myDataTable.Rows.Count; i++)
                        {
                            XmlElement xmlItem = xmlTmp.CreateElement("item");
                            for (int j = 0; j < myDataTable.Columns.Count; j++)
                            {
                                #region 生成Item记录
                                xmlItem.SetAttribute(myDataTable.Columns[j].ColumnName.ToLower(), myDataTable.Rows[i][j].ToString());
                                #endregion
                            }
                            xmlItemSet.AppendChild(xmlItem);

                            //生成记录集xml
                            foreach (XmlNode tmpNode in xmlRecordSubList)
                            {
                                // Each rowfile file renders with the element holding only the
                                // current row, because the previous row's item was removed at the
                                // end of its iteration.
                                CreateEachFile(tmpNode, xmlDocArray, orgName);
                            }


                            //创建行结构xml
                            foreach (XmlNode tmpNode in xmlRowSubList)
                            {
                                //每行一个标识
                                if (node.Attributes["name"].Value == "org")
                                {
                                    // A sql named org switches counting to the current row's
                                    // orgname attribute; a column named OrgName also works, since
                                    // names are lowercased. A count is opened and closed around
                                    // each nested sql, and the org name is passed down.
                                    string org_name = xmlItem.Attributes["orgname"].Value;
                                    hCount.StartNewOrg(org_name, lastTime);
                                    CreateEachSql(tmpNode, xmlDocArray, org_name);
                                    hCount.EndOrg(org_name);
                                }
                                else
                                {
                                    CreateEachSql(tmpNode, xmlDocArray, orgName);
                                }
                            }

                            // Removing the row leaves the element empty before the next row's item
                            // is added.
                            xmlItemSet.RemoveChild(xmlItem);
                        }
                    }
                    xmlTmp.DocumentElement.RemoveChild(xmlItemSet);

                }
                #endregion
            }
            catch (Exception ex)
            {
                hLog.WiterLog(ER_CREATE_FALSE, folderName + " create.CreateEachSql.ex：" + ex.Message + " \n 查询语句=" + strSentence + " \n XmlNode=" + node.OuterXml);
            }
        }

        #endregion

        #region XmlTransform
        /// <summary>
        /// XmlTransform
        /// </summary>
        /// <param name="xml">Xml</param>
        /// <param name="xslFile">XSLT</param>
        /// <returns>结果字符串</returns>
        public static string XmlTransform(System.Xml.XmlDocument xml, string xslFile)
        {
            // Compiled transforms are cached by xslt path in HttpRuntime.Cache with a dependency
            // on that file, so an edited stylesheet is reloaded, and an entry unused for two hours
            // expires.
            System.Xml.Xsl.XslCompiledTransform xslt = (System.Xml.Xsl.XslCompiledTransform)System.Web.HttpRuntime.Cache[xslFile];

            if (xslt == null)
            {
                System.Xml.Xsl.XsltSettings settings = new System.Xml.Xsl.XsltSettings();
                settings.EnableScript = true;
                xslt = new System.Xml.Xsl.XslCompiledTransform();
                xslt.Load(xslFile, settings, new System.Xml.XmlUrlResolver());
                System.Web.HttpRuntime.Cache.Insert(xslFile, xslt, new System.Web.Caching.CacheDependency(xslFile), System.DateTime.MaxValue, TimeSpan.FromHours(2));
            }

            // The output is collected into a string; the null argument list means the stylesheet
            // receives no parameters.
            System.IO.StringWriter sw = new System.IO.StringWriter();
            xslt.Transform(xml, null, sw);
            return sw.ToString();
        }
        #endregion

        #region timeEqual
        private bool timeEqual(DateTime dtRun, DateTime endTime, string timeUnit)
        {
            switch (timeUnit)
            {
                case "年":
                case "Y":
                case "y":
                    dtRun = Convert.ToDateTime(dtRun.ToString("yyyy/01/01 00:00:00"));
                    endTime = Convert.ToDateTime(endTime.ToString("yyyy/01/01 00:00:00"));
                    break;
                case "月":
                case "M":
                case "m":
                    dtRun = Convert.ToDateTime(dtRun.ToString("yyyy/MM/01 00:00:00"));
                    endTime = Convert.ToDateTime(endTime.ToString("yyyy/MM/01 00:00:00"));
                    break;
                case "日":
                case "天":
                case "D":
                case "d":
                    dtRun = Convert.ToDateTime(dtRun.ToString("yyyy/MM/dd 00:00:00"));
                    endTime = Convert.ToDateTime(endTime.ToString("yyyy/MM/dd 00:00:00"));
                    break;
                case "时":
                case "小时":
                case "H":
                case "h":
                    dtRun = Convert.ToDateTime(dtRun.ToString("yyyy/MM/dd hh:00:00"));
                    endTime = Convert.ToDateTime(endTime.ToString("yyyy/MM/dd hh:00:00"));
                    break;
                case "分":
                    dtRun = Convert.ToDateTime(dtRun.ToString("yyyy/MM/dd hh:mm:00"));
                    endTime = Convert.ToDateTime(endTime.ToString("yyyy/MM/dd hh:mm:00"));
                    break;
                case "秒":
                case "S":
                case "s":
                    dtRun = Convert.ToDateTime(dtRun.ToString("yyyy/MM/dd hh:mm:ss"));
                    endTime = Convert.ToDateTime(endTime.ToString("yyyy/MM/dd hh:mm:ss"));
                    break;
            }


            if (dtRun > endTime)
            {
                return true;
            }
            else
                return false;
        }

        #endregion

        /// <summary>
        /// Creates the table with "false" when needed; a null or empty status leaves the stored
        /// value unchanged.
        /// </summary>
        private void UpdateUsedStatus(string status)
        {
            //生成Hashtable
            if (htThreadIsUsed == null)
            {
                htThreadIsUsed = new Hashtable();
                htThreadIsUsed[System.Reflection.Assembly.GetExecutingAssembly().Location] = "false";
            }
            //保存文件使用状态
            if (!string.IsNullOrEmpty(status))
            {
                htThreadIsUsed[System.Reflection.Assembly.GetExecutingAssembly().Location] = status;
            }
        }
        /// <summary>
        /// Null in the normal mode, where {PID} becomes an empty string.
        /// </summary>
        private string m_pid;


        string lastTime;
        /// <summary>
        /// Assigned in Execute before CreateAll. The create methods use these without null checks,
        /// so they must be reached through Execute.
        /// </summary>
        HelperLog hLog;
        HelperCount hCount;

        /// <summary>
        /// 获取文件夹的名称
        /// </summary>
        /// <param name="strpath"></param>
        /// <returns></returns>
        private string getFolderName(string strpath)
        {
            // Splits on both separators and returns the second-to-last part, e.g.
            // C:\tasks\ehr\x.dll gives ehr; a path with two or fewer parts is returned whole.
            string[] strarr = strpath.Split('\\', '/');
            if (strarr.Length > 2)
            {
                return strarr[strarr.Length - 2];
            }
            return strpath;
        }
    }

}
