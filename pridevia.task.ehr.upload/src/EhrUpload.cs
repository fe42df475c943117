/*
 * Uploads a hospital's health-archive data to two web services: daily report files go to the
 * health-org service, and per-patient event, document and identity files go to the xman service.
 * Execute is the entry point. It builds the log and counter helpers, then UploadAll walks every
 * /root/org node, pointing the static connection string and ndOrg at that org before UploadReport
 * and UploadXman run, because the config properties and database helpers read that shared state.
 * Inside UploadXman, RequestEvent turns event.xml files into event.txt numbers that UploadEhr then
 * needs, while GetSSIDbyText, GetSSIDbyWeb and GetEventbyText fill in missing SSIDs and event
 * numbers from the database or the server. Each payload is encrypted with a fresh 128-bit AES key
 * plus the configured public key; files are deleted on success, moved to history once expired, and
 * pruned afterwards.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Text.RegularExpressions;

using mshtml;

using pridevia.task.ehr.create;
using pridevia.task.ehr.helpers;
using fentelor.sehr.comm;

namespace pridevia.task.ehr.upload
{
	/// <summary>
	/// 卫生局自定义的Web服务
	/// </summary>
	public class EhrUpload : sehr.task.comm.ITask
	{
		/// <summary>
		/// Length of a GUID in its hyphenated text form (32 hex digits plus 4 hyphens); event
		/// numbers and registration replies of any other length are treated as invalid.
		/// </summary>
		private const int GUIDLength = 36;

		/// <summary>
		/// Log categories passed as the first argument to WiterLog, grouping entries by card
		/// registration, event-number requests, file archiving and patient-folder deletion.
		/// </summary>
		private const string ER_REG = "补注册卡-";
		private const string ER_REG_FALSE = "补注册卡-失败";
		private const string ER_REG_SUCCEED = "补注册卡-成功";
		private const string ER_REGEVENT = "申请事件号-";
		private const string ER_REGEVENT_FALSE = "申请事件号-失败";
		private const string ER_REGEVENT_SUCCEED = "申请事件号-成功";
		private const string ER_ARCHIVEFILE = "提交文件";
		private const string ER_ARCHIVEFILE_FALSE = "提交文件失败";
		private const string ER_ARCHIVEFILE_SUCCEED = "提交文件成功";
		private const string ER_DELPATIEN_FALSE = "删除病人目录失败";

        /// <summary>
        /// These two service clients are static, so every instance shares them; UploadAll sets
        /// their Url and Timeout from the config before any call, and an empty Url makes UploadAll
        /// skip the matching step for each org.
        /// </summary>
        private static pridevia.task.ehr.upload.XmanWebService.IXman webXman = new pridevia.task.ehr.upload.XmanWebService.IXman();
		private static HealthOrgWebService.IHealthOrg webHealthOrg = new HealthOrgWebService.IHealthOrg();

		/// <summary>
		/// Created in Execute; every other method logs or counts through these, so none of them may
		/// run before Execute has set them.
		/// </summary>
		private HelperLog hLog;
		private HelperCount hCount;

		private string Mv_Name;
		/// <summary>
		/// Collects the failed event.xml paths of the current xman folder, one per line;
		/// RequestEvent clears it after logging it, and EventLog exposes it.
		/// </summary>
		private string Mv_EventLog;
		/// <summary>
		/// Per-folder tallies reset by RequestEvent at the start of each xman folder and written to
		/// the log at its end.
		/// </summary>
		private int successFileCount = 0;
		private int failFileCount = 0;

		/// <summary>
		/// Set only by the patient-id constructor; selects which settings document Config reads and
		/// writes.
		/// </summary>
		private bool IsSingleMode;//是否单病人模式
		private string folderName = string.Empty;

		/// <summary>
		/// Strings are turned into UTF-16 little-endian bytes with this encoder before each
		/// CDEEHelper call, so the bytes that get encrypted are UTF-16.
		/// </summary>
		private System.Text.UnicodeEncoding m_converter = new System.Text.UnicodeEncoding();

		/// <summary>
		/// The org node being processed; UploadAll assigns it per org, and the config properties
		/// below plus the FixedEvent call in GetEventbyText read it, so they give the current org's
		/// values only during that org's iteration.
		/// </summary>
		private static XmlNode ndOrg;
		/// <summary>
		/// Raw bytes of the file named by the govpublickey attribute, read once per UploadAll and
		/// passed to every encryption call.
		/// </summary>
		private static byte[] govPublicKey;

		#region config

        /// <summary>
        /// 配置ssid2SSID的数据库
        /// </summary>
        private string strID2SSIDsql
        {
            // Returns the SQL template whose {patient_id} placeholder GetSSIDbyText replaces with
            // the quote-escaped patient id; like the other org properties it throws if the db
            // child or the attribute is missing.
            get
            {
                return ndOrg.SelectSingleNode("db").Attributes["ID2SSIDsql"].Value;
            }
        }

        private string strID2PatientInfo
        {
            // SQL template used by GetSSIDbyWeb to load the row whose ssid, id_no, name and other
            // columns fill the search and register requests.
            get
            {
                return ndOrg.SelectSingleNode("db").Attributes["ID2PatientInfo"].Value;
            }
        }
        
        private string strID2Event
		{
			get 
			{
				// SQL template with {patient_id}, {event_no} and {event_type} placeholders, used
				// by GetEventbyText to rebuild an event.xml from the database.
				return ndOrg.SelectSingleNode("db").Attributes["ID2Event"].Value;
			}
		}

		private string strOrgCode
		{
			// Sent as the org code to RetrieveEvent and written into rebuilt event XML; strOrgName
			// below is used for counting, log grouping and the same XML.
			get{return ndOrg.Attributes["code"].Value;}
		}

		private string strOrgName
		{
			get { return ndOrg.Attributes["name"].Value;}
		}

		private string strXmanPath
		{
			get { return ndOrg.SelectSingleNode("xman").Attributes["path"].Value; }
		}

        #region 旧卡处理

        /// <summary>
        /// The value -1 marks "not yet read". The first access caches the root NewRegister
        /// attribute, or "0" when the attribute is absent, and later accesses return the cache
        /// without rereading Config. GetSSIDbyWeb adds an infoSource element for "1" and a cardtype
        /// element for "2".
        /// </summary>
        private string _strNewRegister = "-1";
        private string strNewRegister
        {
            get
            {
                if (_strNewRegister == "-1")
                {
                    if (Config.SelectSingleNode("root").Attributes["NewRegister"] == null)
                    {
                        _strNewRegister = "0";
                    }
                    else
                    {
                        _strNewRegister = Config.SelectSingleNode("root").Attributes["NewRegister"].Value;
                    }
                }
                return _strNewRegister;
            }
        }
        /// <summary>
        /// Same lazy caching as strNewRegister, for the root ImageInsertXML attribute. "1" embeds
        /// image data into the XML of four document types, "2" strips img tags from large HTML, and
        /// any other value, including the default "0", embeds image data into the HTML.
        /// </summary>
        private string _strImageInsertXML = "-1";
        private string strImageInsertXML
        {
            get
            {
                if (_strImageInsertXML == "-1")
                {
                    if (Config.SelectSingleNode("root").Attributes["ImageInsertXML"] == null)
                    {
                        _strImageInsertXML = "0";
                    }
                    else
                    {
                        _strImageInsertXML = Config.SelectSingleNode("root").Attributes["ImageInsertXML"].Value;
                    }
                }
                return _strImageInsertXML;
            }
        }

        #endregion
        #endregion

		#region private property
		/// <summary>
		/// 程序集标题
		/// </summary>
		public static string AssemblyTitle
		{
			get
			{
				// Get all Title attributes on this assembly
				object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
				// If there is at least one Title attribute
				if (attributes.Length > 0)
				{
					// Select the first one
					AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
					// If it is not an empty string, return it
					if (titleAttribute.Title != "")
						return titleAttribute.Title;
				}
				// If there was no Title attribute, or if the Title attribute was the empty string, return the executable file name
				return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
			}
		}

		/// <summary>
		/// 程序集版本
		/// </summary>
		public static string AssemblyVersion
		{
			get
			{
				return Assembly.GetExecutingAssembly().GetName().Version.ToString();
			}
		}
		#endregion

		#region implements ITask
		public string Name
		{
			get
			{
				return Mv_Name;
			}
		}

		public string EventLog
		{
			get
			{
				return Mv_EventLog;
			}
		}

		/// <summary>
		/// 核心程序
		/// </summary>
		/// <remarks></remarks>
		public void Execute()
		{
			// The name is set before EHREventLog.SetApplication so that events are recorded under
			// it.
			Mv_Name = "上传健康档案";
			fentelor.sehr.comm.EHREventLog.SetApplication(Mv_Name);

			// Current time truncated to the minute (seconds and milliseconds dropped), shared by
			// the log and the counter so both belong to the same run.
			DateTime todayFlag = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0);
			this.hLog = new HelperLog(todayFlag, HelperLog.LogType.Upload);
			this.hCount = new HelperCount(todayFlag, HelperCount.LogType.Upload);
            folderName = "文件夹:" + this.getFolderName(Assembly.GetExecutingAssembly().Location) + " ";

			hLog.WiterLog(this.folderName, "上传健康档案开始 ");

			// Reads the settings once and lets UploadAll change them (added empty attributes,
			// lastruntime values updated by IsEnoughTime), then assigns them back through Config
			// so those changes are kept.
			XmlDocument xmlConfig = this.Config;
			UploadAll(xmlConfig);

			this.Config = xmlConfig;
			hLog.WiterLog(this.folderName, "上传健康档案结束 ");
        }

        /// <summary>
        /// Routes reads and writes to the single-patient or the normal settings document of
        /// XmlSettings, depending on IsSingleMode.
        /// </summary>
        private XmlDocument Config
        {
            get
            {
                if (IsSingleMode)
                {
                    return XmlSettings.ConfigSingle;
                }
                else
                {
                    return XmlSettings.Config;
                }
            }
            set
            {
                if (IsSingleMode)
                {
                    XmlSettings.ConfigSingle = value;
                }
                else
                {
                    XmlSettings.Config = value;
                }
            }
        }
		#endregion


        /// <summary>
        /// 单病人时使用这个构造函数
        /// </summary>
        /// <param name="patient_id"></param>
        public EhrUpload(string patient_id)
        {
            // The patient id is not stored; this constructor only switches Config to the
            // single-patient settings.
            this.IsSingleMode = true;
        }

        /// <summary>
        /// 默认的构造函数
        /// </summary>
        public EhrUpload()
        {

        }

		#region main
		/// <summary>
		/// 提交所有数据
		/// </summary>
		/// <param name="xmlConfig"></param>
		private void UploadAll(XmlDocument xmlConfig)
		{
			string govPublicKeyFile = "";
            // Read as milliseconds, 1200000 and 600000 are twenty and ten minutes; report calls
            // get the longer limit.
            webHealthOrg.Timeout = 1200000;
            webXman.Timeout = 600000;

			try
			{
				// A missing govpublickey attribute makes .Value throw. The catch adds the
				// attribute with an empty value, saves Config so it can be filled in, and stops
				// the run because nothing can be encrypted without the key.
				govPublicKeyFile = xmlConfig.SelectSingleNode("root").Attributes["govpublickey"].Value;
			}
			catch
			{
                XmlAttribute attr = xmlConfig.CreateAttribute("govpublickey");
                attr.Value = "";
                xmlConfig.SelectSingleNode("root").Attributes.Append(attr);
                Config = xmlConfig;
                hLog.WiterLog(folderName + "卫生局公钥配置有误，上传健康档案提前结束 govPublicKeyFile不存在");
                return;
			}
            
			// An empty path, or a file that does not exist, also ends the run before any org is
			// processed.
			if (string.IsNullOrEmpty(govPublicKeyFile) || !File.Exists(govPublicKeyFile))
			{
				hLog.WiterLog(folderName + "卫生局公钥配置有误，上传健康档案提前结束　\n govPublicKeyFile=" + govPublicKeyFile);
				return;
			}
			try
			{
				// A read failure is only logged; processing continues with whatever govPublicKey
				// already holds.
				govPublicKey = File.ReadAllBytes(govPublicKeyFile);
			}
			catch(Exception ex)
			{
				hLog.WiterLog(folderName + "读取卫生局公钥文件时错误：" + ex.Message);
			}
			try
			{
				// As with the key, a missing attribute is added empty and saved; the empty Url
				// then makes each org skip its xman step with a log line instead of failing.
				webXman.Url = xmlConfig.SelectSingleNode("root").Attributes["xmanweburl"].Value;
			}
			catch
			{
                webXman.Url = "";
                XmlAttribute attr = xmlConfig.CreateAttribute("xmanweburl");
                attr.Value = "";
                xmlConfig.SelectSingleNode("root").Attributes.Append(attr);
                Config = xmlConfig;
			}
            try
            {
                webHealthOrg.Url = xmlConfig.SelectSingleNode("root").Attributes["orgweburl"].Value;
            }
            catch
            {
                webHealthOrg.Url = "";
                XmlAttribute attr = xmlConfig.CreateAttribute("orgweburl");
                attr.Value = "";
                xmlConfig.SelectSingleNode("root").Attributes.Append(attr);
                Config = xmlConfig;
            }

			try
			{
				// Each org is handled in four separately guarded steps (switch database and ndOrg,
				// reports, xman data, end counting), so a failure in one step is logged and the
				// next step still runs.
				XmlNodeList xmlOrgs = xmlConfig.SelectNodes("/root/org");
				foreach (XmlNode xmlOrg in xmlOrgs)
				{
					try
					{
                        // The connection string is static, so this redirects every later
                        // DbHelperOleDb call to the current org's database; ndOrg must be set here
                        // before strOrgName or any other config property is read.
                        DbHelperOleDb.connectionString = xmlOrg.SelectSingleNode("db").Attributes["conn"].Value;
                        ndOrg = xmlOrg;
						hCount.StartNewOrg(strOrgName);
						hLog.OrgName = strOrgName; 
					}
                    catch (Exception exOleDb)
					{
						hLog.WiterLog(folderName + "获取SSID时错误：" + exOleDb.Message);
					}
                    try
                    {
                        if (string.IsNullOrEmpty(webHealthOrg.Url))
                        {
                            hLog.WiterLog(this.folderName + "Web服务地址配置有误，上传健康档案的日报信息提前结束　\n orgweburl不存在");
                        }
                        else
                        {
                            UploadReport(xmlOrg);
                        }
                    }
                    catch (Exception exReport)
                    {
                        hLog.WiterLog(folderName + "提交日报时错误：" + exReport.Message);
                    }
                    try
                    {
                        if (string.IsNullOrEmpty(webXman.Url))
                        {
                            hLog.WiterLog(this.folderName + "Web服务地址配置有误，上传健康档案的诊疗信息提前结束　\n xmanweburl不存在");
                        }
                        else
                        {
                            UploadXman(xmlOrg);
                        }
                    }
                    catch (Exception exXman)
                    {
                        hLog.WiterLog(folderName + "提交个人档案时错误：" + exXman.Message);
                    }
					try
					{
						hCount.EndOrg(strOrgName);
						hLog.OrgName = ""; 
					}
					catch (Exception exCount)
					{
						hLog.WiterLog(folderName + "统计数量时错误：" + exCount.Message);
					}
				}
			}
			catch (Exception ex)
			{
				hLog.WiterLog(folderName + "获取org节点列表时错误：" + ex.Message);
			}
		}

		/// <summary>
		/// 调用 UploadDailyReport 提交日报数据
		/// </summary>
		/// <param name="node"></param>
        private void UploadReport(XmlNode node)
		{
            // Runs each of the nine report kinds in turn; each call reads its own <code>report
            // child nodes, so a kind with no such node does nothing.
            UploadDailyReport(node, "outdaily");//提交门诊诊疗日报
            UploadDailyReport(node, "outfee");//提交门诊费用日报
            UploadDailyReport(node, "indaily");//提交住院诊疗日报
            UploadDailyReport(node, "infee");//提交住院费用日报
            UploadDailyReport(node, "webdoctor");//提交专家周排班信息
            UploadDailyReport(node, "deptresource");//提交医疗机构基本信息
            UploadDailyReport(node, "blooddaily");//提交献血体检日报
            UploadDailyReport(node, "auto");//提交通用日报
            UploadDailyReport(node, "patient");//提交更新身份证信息
		}

        /// <summary>
        /// Submits every *_report.xml file under each &lt;code&gt;report node's path to the service
        /// method for that code. A file is deleted only when the reply starts with "ok" in any
        /// case, and a file whose submission threw and that is older than expday days is moved to
        /// historypath.
        /// </summary>
        private void UploadDailyReport(XmlNode node, string strReportCode)
		{
			string strReportName = "";
			string strCredential = "";
			string strAESKey = "";
			// One AES key is generated per report code and reused for every file of that code;
			// each CDEEHelper call also rewrites strAESKey with the key in the form that is sent.
			byte[] AESKey = new byte[16];
			CDataHelper.GenerateKey128(AESKey);

			try
			{
				switch (strReportCode)
				{
					case "outdaily"://提交门诊诊疗日报
						strReportName = "门诊诊疗日报";
						break;
					case "outfee"://提交门诊费用日报
						strReportName = "门诊费用日报";
						break;
					case "indaily"://提交住院诊疗日报
						strReportName = "住院诊疗日报";
						break;
					case "infee"://提交住院费用日报
						strReportName = "住院费用日报";
						break;
					case "webdoctor"://提交专家周排班信息
						strReportName = "专家周排班信息";
						// Only the schedule upload needs a credential; it is built from the org
						// node's user attributes and encrypted with the same key as the files.
						strCredential = GetCredential(node);
						CDataHelper.CDEEHelper(m_converter.GetBytes(strCredential), AESKey, govPublicKey, ref strCredential, ref strAESKey);
						break;
					case "deptresource"://提交医疗机构基本信息
						strReportName = "医疗机构基本信息";
						break;
	                case "blooddaily"://提交献血体检日报
	                    strReportName = "献血体检日报";
	                    break;
	                case "auto"://提交通用日报
	                    strReportName = "通用日报";
	                    break;
	                case "patient"://提交更新身份证信息
	                    strReportName = "更新身份证信息";
	                    break;
				}
				// An unrecognised code leaves the name empty and nothing is sent; all nine codes
				// passed by UploadReport are recognised.
				if (string.IsNullOrEmpty(strReportName))
				{
					return;
				}

				string orgCode = node.Attributes["code"].Value;
	            // The code picks the child node name; "outfee", for example, selects nodes named
	            // outfeereport.
	            XmlNodeList reportNodes = node.SelectNodes(strReportCode + "report");
				foreach (XmlNode report in reportNodes)
				{
					try
					{
						hLog.WiterLog(strReportCode, this.folderName + "提交一组" + strReportName + "开始： \n XmlNode=" + report.OuterXml);

						string rootPath = report.Attributes["path"].Value;
						double expday = Convert.ToDouble(report.Attributes["expday"].Value);
						string historyPath = report.Attributes["historypath"].Value;
	                    // Searches every subfolder of path as well.
	                    string[] files = System.IO.Directory.GetFiles(rootPath, "*_report.xml", SearchOption.AllDirectories);
	                    hCount.FileTotal(strReportCode, files.Length.ToString());
						foreach (string filePath in files)
						{
							try
							{
	                            // Waits two seconds before every file, so N files take at least 2N
	                            // seconds.
	                            System.Threading.Thread.Sleep(2000);
								string strReportXml = System.IO.File.ReadAllText(filePath);
	                            // The file text is replaced by its encrypted form before the
	                            // switch, so every service method receives ciphertext together
	                            // with the key string.
	                            CDataHelper.CDEEHelper(m_converter.GetBytes(strReportXml), AESKey, govPublicKey, ref strReportXml, ref strAESKey);
								string strResult = "";
								switch (strReportCode)
								{
									case "outdaily"://提交门诊诊疗日报
										strResult = webHealthOrg.ArchiveOutDailyReport(orgCode, strReportXml, strAESKey);//给卫生局提交数据
										break;
									case "outfee"://提交门诊费用日报
										strResult = webHealthOrg.ArchiveOutFeeReport(orgCode, strReportXml, strAESKey);
										break;
									case "indaily"://提交住院诊疗日报
										strResult = webHealthOrg.ArchiveInDailyReport(orgCode, strReportXml, strAESKey);
										break;
									case "infee"://提交住院费用日报
										strResult = webHealthOrg.ArchiveInFeeReport(orgCode, strReportXml, strAESKey);
										break;
									case "webdoctor"://提交专家周排班信息
										strResult = webHealthOrg.UploadRegInfo(strReportXml, strCredential, strAESKey);
										break;
									case "deptresource"://提交医疗机构基本信息
										strResult = webHealthOrg.ArchiveResourceInfo(orgCode, strReportXml, strAESKey);
										break;
	                                case "blooddaily"://提交献血体检日报
	                                    strResult = webHealthOrg.ArchiveBloodStationDailyReport(orgCode, strReportXml, strAESKey);
	                                    break;
	                                case "auto"://提交通用日报
	                                    strResult = webHealthOrg.ArchiveAutoReport(orgCode, strReportXml, strAESKey);
	                                    break;
	                                case "patient"://提交更新身份证信息
	                                    strResult = webHealthOrg.ConsummateIdno(orgCode, strReportXml, strAESKey);
	                                    break;
								}
								// A returned error only counts as a failure and leaves the file
								// for the next run; only thrown exceptions reach the expiry check
								// below.
								if (strResult.ToLower().StartsWith("ok"))
								{
									System.IO.File.Delete(filePath);
	                                hCount.FileCount(strReportCode, HelperCount.Result.Success);
								}
								else
								{
									hLog.WiterLog(strReportCode, this.folderName + " 提交一次" + strReportName + "时返回错误：" + strResult);
	                                hCount.FileCount(strReportCode, HelperCount.Result.Fail);
								}
							}
							catch (Exception ex)
							{
	                            hLog.WiterLog(strReportCode, this.folderName + " 提交一次" + strReportName + "时错误：" + ex.Message + " \n filePath=" + filePath);
	                            hCount.FileCount(strReportCode, HelperCount.Result.Fail);
								if (IsFileExp(filePath, expday))
								{
									this.hLog.WiterLog(strReportCode, this.folderName + "文件过期，试图移动到历史文件夹 file=" + filePath);

									// Maps the file into the history tree by swapping the root
									// prefix, then keeps everything before the last separator as
									// the directory. With root D:\r, history D:\h and file
									// D:\r\a\x_report.xml, the target is D:\h\a\x_report.xml in
									// D:\h\a.
									string historyDir = filePath.Replace(rootPath, historyPath).Substring(0, filePath.Replace(rootPath, historyPath).LastIndexOfAny(new[] { '\\', '/' }));
									if (!Directory.Exists(historyDir))
									{
										Directory.CreateDirectory(historyDir);
									}

									// Any earlier history file of the same name is removed first
									// because File.Move does not overwrite.
									File.Delete(filePath.Replace(rootPath, historyPath));
									File.Move(filePath, filePath.Replace(rootPath, historyPath));
								}
							}
						}
						hLog.WiterLog(strReportCode, this.folderName + "提交一组" + strReportName + "结束： \n XmlNode=" + report.OuterXml);
					}
					catch (Exception ex)
					{
						this.hLog.WiterLog(strReportCode, this.folderName + "提交一组" + strReportName + "时错误：" + ex.Message + " \n XmlNode=" + report.OuterXml);
					}
				}
			}
			catch (Exception ex)
			{
				this.hLog.WiterLog(strReportCode, this.folderName + "提交" + strReportName + "时错误：" + ex.Message + " \n XmlNode=" + node.OuterXml);
			}
		}

		/// <summary>
		/// Builds the plain XML credential sent with schedule uploads, searches, registrations and
		/// identity updates. It holds an org element with the code attribute and the name as text,
		/// and a visitor element of type 0 carrying the org node's user, pwd and username
		/// attributes. A missing attribute throws to the caller.
		/// </summary>
		private string GetCredential(XmlNode node)
		{
            XmlDocument dom = new XmlDocument();
            XmlDeclaration xmldecl;
            xmldecl = dom.CreateXmlDeclaration("1.0", "utf-8", null);
            dom.AppendChild(xmldecl);

            XmlElement root = dom.CreateElement("root");
            dom.AppendChild(root);

            XmlElement org = dom.CreateElement("org");
            org.SetAttribute("code", node.Attributes["code"].Value);
            org.InnerText = node.Attributes["name"].Value;
            root.AppendChild(org);

            XmlElement visitor = dom.CreateElement("visitor");
            visitor.SetAttribute("type", "0");
            visitor.SetAttribute("code", node.Attributes["user"].Value);
            visitor.SetAttribute("key", node.Attributes["pwd"].Value);
            visitor.InnerText = node.Attributes["username"].Value;
            root.AppendChild(visitor);

			return dom.OuterXml;
		}

		/// <summary>
		/// The order matters. Events are requested first so the event.txt files exist when
		/// documents are archived, and expired ehr files are moved only after this run has tried to
		/// upload them. History pruning runs after that.
		/// </summary>
		private void UploadXman(XmlNode node)
		{
			// 申请事件号
			RequestEvent(node);
			// 提交健康档案信息
			UploadEhr(node);
			// 移动超时文件
			MoveExpFile(node);
			// 删除历史文件
			DelHistoryFile(node);
			// 压缩数据库
			CommpressDate();
		}


        /// <summary>
        /// Reads an event.xml, encrypts it under a new AES key and returns the raw service reply,
        /// which is either an event id or text starting with "error".
        /// </summary>
        private string RequestSingelEvent(string filePath)
        {
            string strAESKey = "";
            
            string strRequestXml = System.IO.File.ReadAllText(filePath);
            byte[] AESKey = new byte[16];
            CDataHelper.GenerateKey128(AESKey);
            CDataHelper.CDEEHelper(m_converter.GetBytes(strRequestXml), AESKey, govPublicKey, ref strRequestXml, ref strAESKey);
            // The second argument carries the encrypted AES key produced by CDEEHelper.
            return webXman.RequestEvent(strRequestXml, strAESKey);
        }

        /// <summary>
        /// 修正错误的Event节点和对应信息
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
		private string FixedEvent(string filePath, XmlNode node)
		{
            // The event request is sent before the patient id is derived, so a path that cannot be
            // parsed still costs one service call.
            string result = RequestSingelEvent(filePath);

			string strPatientID;
			try
			{
                strPatientID = new HelperPath(filePath,HelperPath.PathType.EventXml).GetPatienID();
			}
			catch
			{
				hLog.WiterLog(ER_REGEVENT_FALSE, string.Format("{0}路径转病人ID失败 filePath={1}", this.folderName, filePath));
				return "";
			}
			if (string.IsNullOrEmpty(result))
			{
				hLog.WiterLog(ER_REGEVENT_FALSE, string.Format("{0}返回空值 \n filePath={1}", this.folderName, filePath), strPatientID);
				return "";
			}
			else
			{
				// Replies have the form error:<code>:<message>, and GetErrorCode takes the middle
				// field; a code that is not a number leaves NoError, which falls into the default
				// branch.
				if (result.ToLower().StartsWith("error"))
				{
					string strErrCode = this.GetErrorCode(result);
					EHRError EhrErr = EHRError.NoError;
					try
					{
						EhrErr = (EHRError)Convert.ToInt32(strErrCode);
					}
					catch
					{
					}
					switch (EhrErr)
					{
						case EHRError.IdNoNotSetArchive:
							try
							{
								// Cutting ten characters removes the separator and event.xml,
								// leaving the event folder, which is deleted with all its
								// contents.
								System.IO.Directory.Delete(filePath.Substring(0, filePath.Length - 10), true);// event.xml
								hLog.WiterLog(ER_REGEVENT_FALSE, string.Format("{0}此市民设置了不归档其健康档案,删除文件成功。", this.folderName), strPatientID);
							}
							catch
							{
								hLog.WiterLog(ER_REGEVENT_FALSE, string.Format("{0}此市民设置了不归档其健康档案,删除文件失败。", this.folderName), strPatientID);
							}
							result = "";
							break;
						case EHRError.SSIDParseError:
                            // Keeps only the text after the last colon and returns it as the event
                            // number; "error:x:abc" yields "abc".
                            result = result.Substring(result.LastIndexOf(":") + 1, result.Length - result.LastIndexOf(":") - 1);
                            break;
                        case EHRError.SSIDNotSet:
							// Three levels up from event.xml is the patient folder where ssid.txt
							// is cached; GetSSIDbyWeb writes the SSID there.
							string strSSIDPath = HelperPath.CutPath(filePath, 3) + "ssid.txt";
							XmlDocument xmlDOM_Event = new XmlDocument();
							xmlDOM_Event.XmlResolver = null;
							xmlDOM_Event.LoadXml(System.IO.File.ReadAllText(filePath));

							string strSSID = this.GetSSIDbyWeb(strPatientID, strSSIDPath, node);
							// An empty SSID means registration failed and was already logged, so
							// this event is given up.
							if (strSSID.Trim().Equals(""))
							{
								result = "";
								break;
							}

							string strNewSSID = strSSID.Trim();
							// The new SSID is saved into the event file on disk before the second
							// request, so a later retry of the same file sends the corrected SSID.
							xmlDOM_Event.SelectSingleNode("/root/ssid").InnerText = strNewSSID;
							xmlDOM_Event.Save(filePath);

							result = this.RequestSingelEvent(filePath);

							// Any reply not starting with error is returned as the event number;
							// RequestEvent and GetEventbyText both treat an empty string as
							// failure.
							if (!result.ToLower().StartsWith("error"))
							{
                                // isOldSsid tells whether GetSSIDbyWeb matched this patient to a
                                // server-side card.
                                if (this.isOldSsid)
                                {
                                    hLog.WiterLog(ER_REG_SUCCEED, this.folderName + " 使用服务端卡注册" + strSSID, strPatientID);
                                }
                                else
                                {
                                    hLog.WiterLog(ER_REG_SUCCEED, this.folderName + " 使用数据库卡注册" + strSSID, strPatientID);
                                }
							}
							else
							{
								hLog.WiterLog(ER_REG_FALSE, string.Format("{1}申请事件号无法成功 {0}.", result, this.folderName), strPatientID);
								result = "";
							}
							break;
						// Any other error code, including NoError from an unparsable code, is
						// logged and reported as failure.
						default:
							hLog.WiterLog(ER_REGEVENT_FALSE, this.folderName + "申请事件号时错误： \n filePath=" + filePath + " \n Message=" + result, strPatientID);
							result = "";
							break;

					}
				}
				// Replies that do not start with "error" are returned unchanged.
				return result;
			}
		}

        /// <summary>
        /// 申请事件ID
        /// </summary>
        /// <param name="node"></param>
		private void RequestEvent(XmlNode node)
		{
			try
			{
				// 循环 com.*\xman 文件夹配置文件
				XmlNodeList xmlXmans = node.SelectNodes("xman");
				// Each xman node names a root folder whose event.xml files, at any depth, are
				// turned into event numbers.
				foreach (XmlNode xmlXman in xmlXmans)
				{
					try
					{
						this.hLog.WiterLog(this.folderName + "申请一组事件号开始： \n XmlNode=" + xmlXman.OuterXml);

						// Counters and the failed-path list are reset per folder, so the summary
						// logged below covers only this folder.
						this.successFileCount = 0;
						this.failFileCount = 0;
						this.Mv_EventLog = "";

						string rootPath = xmlXman.Attributes["path"].Value;
						string rootLastItem = HelperPath.GetItem(rootPath, 1);
						double expday = Convert.ToDouble(xmlXman.Attributes["expday"].Value);
						string historyPath = xmlXman.Attributes["historypath"].Value;
						// 申请事件号
                        string[] files = System.IO.Directory.GetFiles(rootPath, "event.xml", SearchOption.AllDirectories);
						foreach (string filePath in files)
						{
							try
							{
								// 假如是无卡病人，则删除其event文件，不往下执行
								if (rootLastItem == HelperPath.GetItem(filePath, 4))
								{
									// When the item HelperPath.GetItem returns at level 4 of the
									// event.xml path equals the root's last segment, the file is
									// treated as belonging to a patient without a card and is
									// removed without any request.
									System.IO.File.Delete(filePath);
									continue;
								}

								string strEventNO = this.FixedEvent(filePath, node);
								if (string.IsNullOrEmpty(strEventNO))
								{
									this.failFileCount++;
									this.Mv_EventLog = this.Mv_EventLog + "\n" + filePath;
								}
								else// 将申请好的事件号保存为txt文件
								{
									// Replacing the last three characters turns ...\event.xml into
									// ...\event.txt in the same folder, where GetEventbyText later
									// reads it; the xml is deleted only after the txt has been
									// written.
									string strEventTxtPath = filePath.Substring(0, filePath.Length - 3) + "txt";
									System.IO.File.WriteAllText(strEventTxtPath, strEventNO);
									// 最后删除xml文件
									System.IO.File.Delete(filePath);
									this.successFileCount++;
								}
							}
							catch (Exception ex)
							{
								// A thrown error is logged but is counted in neither tally.
								this.hLog.WiterLog(this.folderName + "申请一个事件号时错误：" + ex.Message + " \n filePath=" + filePath);
							}
						}
						this.hLog.WiterLog(this.folderName + "申请一组事件号结束： \n XmlNode=" + xmlXman.OuterXml + " \n 成功：" + this.successFileCount + "，失败：" + this.failFileCount);
						if (!string.IsNullOrEmpty(this.Mv_EventLog))
						{
							this.hLog.WiterLog(this.folderName + "申请事件号失败的有以下： \n" + this.Mv_EventLog);
							this.Mv_EventLog = "";
						}
					}
					catch (Exception ex)
					{
						this.hLog.WiterLog(this.folderName + "申请一组事件号时错误：" + ex.Message + " \n XmlNode=" + xmlXman.OuterXml);
					}
				}
			}
			catch (Exception ex)
			{
				this.hLog.WiterLog(this.folderName + "申请所有事件号时错误：" + ex.Message + " \n XmlNode=" + node.OuterXml);
			}
		}



		/// <summary>
		/// 提交过档
		/// </summary>
		/// <param name="node"></param>
		private void UploadEhr(XmlNode node)
		{
			XmlNodeList xmlXmans;
			try
			{
                xmlXmans = node.SelectNodes("xman");//读com.*/xman节点
				foreach (XmlNode xmlXman in xmlXmans)
				{
					try
					{
						hLog.WiterLog(ER_ARCHIVEFILE, folderName + "提交一组健康档案开始： \n XmlNode=" + xmlXman.OuterXml);

                        // IsEnoughTime may update this node's lastruntime attribute; Execute saves
                        // the settings document afterwards, so the new time persists.
                        if (!this.IsEnoughTime(xmlXman))
                        {
                            // IsEnoughTime returns false only when both attributes exist, so both
                            // are present when this line runs.
                            hLog.WiterLog(this.folderName + string.Format("退出节点path:{0}.lastruntime:{1}.step:{2}.",xmlXman.Attributes["path"].Value,xmlXman.Attributes["lastruntime"].Value,xmlXman.Attributes["step"].Value));
                            continue;
                        }
                        hLog.WiterLog(this.folderName + string.Format("进入节点path:{0}.lastruntime:{1}.step:{2}.", xmlXman.Attributes["path"].Value, xmlXman.Attributes["lastruntime"]!=null?xmlXman.Attributes["lastruntime"].Value:"", xmlXman.Attributes["step"]!=null?xmlXman.Attributes["step"].Value:""));

						string rootPath = xmlXman.Attributes["path"].Value;
						string rootLastItem = HelperPath.GetItem(rootPath, 1);
						double expday = Convert.ToDouble(xmlXman.Attributes["expday"].Value);
						string historyPath = xmlXman.Attributes["historypath"].Value;
						// Each folder gets three passes: ehr*.xml documents (each with its
						// matching .htm if present), then xman.xml identity updates, then ehr*.htm
						// files that have no .xml sibling.
						string[] files = System.IO.Directory.GetFiles(rootPath, "ehr*.xml", SearchOption.AllDirectories);
						hCount.FileTotal("xml", files.Length.ToString());
						foreach (string filePath in files)
						{
							ArchiveFile(filePath, rootPath, expday, historyPath, rootLastItem);
                        }

                        files = System.IO.Directory.GetFiles(rootPath, "xman.xml", SearchOption.AllDirectories);
                        hCount.FileTotal("xml", files.Length.ToString());
                        foreach (string filePath in files)
                        {
                            XmanArchiveFile(filePath, rootPath, expday, historyPath, rootLastItem, node);
                        }

						files = System.IO.Directory.GetFiles(rootPath, "ehr*.htm", SearchOption.AllDirectories);
						hCount.FileTotal("htm", files.Length.ToString());
						foreach (string filePath in files)
						{
							ArchiveFile(filePath, rootPath, expday, historyPath, rootLastItem);
						}
						hLog.WiterLog(ER_ARCHIVEFILE, this.folderName + "提交一组健康档案结束： \n XmlNode=" + xmlXman.OuterXml);
					}
					catch (Exception ex)
					{
						hLog.WiterLog(ER_ARCHIVEFILE, this.folderName + "提交一组健康档案时错误：" + ex.Message + " \n XmlNode=" + xmlXman.OuterXml);
					}
				}
			}
			catch (Exception ex)
			{
				hLog.WiterLog(ER_ARCHIVEFILE, this.folderName + "提交所有健康档案时错误：" + ex.Message + " \n XmlNode=" + node.OuterXml);
			}
		}

        /// <summary>
        /// 归档filepath中的文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="rootPath"></param>
        /// <param name="expday"></param>
        /// <param name="historyPath"></param>
        /// <param name="rootLastItem"></param>
		private void ArchiveFile(string filePath, string rootPath, double expday, string historyPath, string rootLastItem)
		{
			// An earlier call in the same run may already have removed the file, for example when
			// GetSSIDbyText found no card and deleted the patient folder.
			if (!File.Exists(filePath))
			{
				this.hLog.WiterLog(ER_ARCHIVEFILE_FALSE, this.folderName + "文件被提前删除，可能是无SSID卡", filePath);
				return;
			}
			string strPatientID; // 1：病人ID //2个X文件夹：文档类型//3个X文件夹：文档ID//4个X文件夹：操作员rootpath
			try
			{
                strPatientID = new HelperPath(filePath, HelperPath.PathType.EHRXml).GetPatienID();
                // Same no-card rule as in RequestEvent: a patient-id segment equal to the root's
                // last segment means the file is simply dropped.
                if (rootLastItem == strPatientID)
                {
                    File.Delete(filePath);
                    return;
                }
			}
			catch
			{
				hLog.WiterLog(ER_REGEVENT_FALSE, this.folderName + string.Format("路径转病人ID失败 filePath={0}", filePath));
				return;
			}

			string[] splitPath = new string[] { "\\", "/" };
			// 加密文档所需变量
			string strAESKey = "";
			byte[] AESKey = new byte[16];
			CDataHelper.GenerateKey128(AESKey);
			// 文档数据
            string strDocumentXml="";
            string strXmlPath = "";
            string strHtmlPath = "";
            string strHtml = "";
            // An xml document is sent together with its sibling .htm; ...\ehr1.xml pairs with
            // ...\ehr1.htm, and both are deleted together on success.
            if (filePath.EndsWith("xml"))//处理xml开头的门诊住院文件,用xml替换htm
            {
			    strDocumentXml = File.ReadAllText(filePath);
			    strHtml = "";
			    strXmlPath = filePath;
                strHtmlPath = filePath.Substring(0, filePath.Length - 3) + "htm";//将xml替换为htm
                if (File.Exists(strHtmlPath))
                {
                    strHtml = File.ReadAllText(strHtmlPath);
                }
            }
            else if (filePath.EndsWith("htm"))
            {
                strXmlPath = filePath.Substring(0, filePath.Length - 3) + "xml";//将htm替换为xml
                strHtmlPath = filePath;
                // While the .xml sibling still exists, the pair belongs to the .xml pass, so the
                // lone-.htm pass skips it.
                if (File.Exists(strXmlPath))
                {
                    //已经处理过，如果html文件不删除，则htm文件就会被反复处理
                    return;
                }
                strDocumentXml = "";
                strHtml = File.ReadAllText(filePath);
            }
            else
            {
                //文件类型非法
                return;
            }

			try
			{
				string[] arrayPath = filePath.Split(splitPath, StringSplitOptions.None);
				string strDocType = HelperPath.GetItem(arrayPath, 2);
				// Path levels are counted from the end. Level 2 is the document-type folder, level
				// 3 the event-number folder, and level 4 the event-type folder. event.txt and
				// event.xml sit in the event folder, and ssid.txt sits in the patient folder above
				// it.
				string strEventPath = HelperPath.CutPath(arrayPath, 2) + "event.txt";
				string strEventPathXml = HelperPath.CutPath(arrayPath, 2) + "event.xml";
				string strSSIDPath = HelperPath.CutPath(arrayPath, 4) + "ssid.txt";
				string strEventNO = HelperPath.GetItem(arrayPath, 3);
				string strEventType = HelperPath.GetItem(arrayPath, 4);
				// Stays "error" until the service replies, so the detailed log below is skipped
				// only when the reply is exactly that text.
				string result = "error";
				
                #region 处理图象
                //处理要上传文档中的图片数据，包括htm文件和xml文件中的图片数据

                switch (strImageInsertXML)
                {
                    // The HTML payload is replaced by the XML with embedded image data only for
                    // document types 0121, 0131, 0221 and 0231; other types send the HTML as read.
                    case "1":
                        //xml文件中插入图片
                        if (strDocType == "0121" || strDocType == "0131" || strDocType == "0221" || strDocType == "0231")
                        {
                            strHtml = EncodeXmlImg(strDocumentXml);
                        }
                        break;
                    case "2":
                        //处理所有html文件上传前将图片属性置空
                        strHtml = DropIMG(strHtml);
                        break;
                    default:
                        //处理所有html文件，将图片数据追加加密打包
                        strHtml = EncodeIMG(strHtml);
                        break;
                }

                #endregion

				// Both payloads are encrypted with the same AES key, so the single encrypted key
				// produced by the second call belongs to both.
				CDataHelper.CDEEHelper(m_converter.GetBytes(strHtml), AESKey, govPublicKey, ref strHtml, ref strAESKey);
				CDataHelper.CDEEHelper(m_converter.GetBytes(strDocumentXml), AESKey, govPublicKey, ref strDocumentXml, ref strAESKey);

				string ssid = "";
				// When no SSID is found, GetSSIDbyText deletes the patient folder and returns
				// empty, so nothing more is done for this file.
				ssid = GetSSIDbyText(strPatientID, strSSIDPath, false);
                if (ssid == "") return;
				string strTruthEventNO = GetEventbyText(strPatientID, ssid, strEventNO, strEventPath, strEventType);
                if (strTruthEventNO == "") return;

                // The SSID is read again after GetEventbyText, because the event path can register
                // the patient through FixedEvent and GetSSIDbyWeb, which rewrites ssid.txt.
                ssid = GetSSIDbyText(strPatientID, strSSIDPath, false);
                if (ssid == "") return;
                result = webXman.Archive(ssid, strTruthEventNO, strDocType, strHtml, strDocumentXml, strAESKey);

				// Error 10002 triggers one retry: the forceDB overload deletes event.txt so a new
				// event number is fetched, then the SSID is reread and the document resent.
				if (result.ToLower().StartsWith("error:10002"))
				{
					// 向健康档案平台申请事件号
					strTruthEventNO = GetEventbyText(strPatientID, ssid, strEventNO, strEventPath, strEventType, true);
					if (strTruthEventNO == "") return;
                    ssid = GetSSIDbyText(strPatientID, strSSIDPath, false);
                    if (ssid == "") return;
                    result = webXman.Archive(ssid, strTruthEventNO, strDocType, strHtml, strDocumentXml, strAESKey);
				}

				// Besides an "ok" reply, a reply containing the specific over-limit message
				// checked here also counts as success, so such files are deleted instead of being
				// resent on every run.
				if (result.ToLower().StartsWith("ok") || result.IndexOf("添加健康档案时出错, 记录超过设定值") >= 0)
				{
					// Counted per document type, the folder name taken at level 2 of the path.
					this.hCount.FileCount(strDocType, HelperCount.Result.Success);
					if (File.Exists(strXmlPath))
					{
						File.Delete(strXmlPath);
					}
					if (File.Exists(strHtmlPath))
					{
						File.Delete(strHtmlPath);
					}
				}
				else
				{
                    if (result != "error")
                    {
                        //记录详细日志
                        this.hLog.WiterLog(ER_REGEVENT_FALSE, this.folderName + "提交一份健康档案时返回错误： \n filePath=" + filePath + " \n Message=" + result, strPatientID);
                    }
					this.hCount.FileCount(strDocType, HelperCount.Result.Fail);
					// This reply means the server could not parse the document as XML; the file
					// and its .htm are deleted rather than kept for another try.
					if (result.StartsWith("error:00000:Data at the root level is invalid."))
					{
						this.hLog.WiterLog(ER_ARCHIVEFILE_FALSE, folderName + result, strPatientID);
						File.Delete(filePath);
						if (File.Exists(strHtmlPath))
						{
							File.Delete(strHtmlPath);
						}
						return;
					}
				}				
			}
			catch (Exception ex)
			{
				this.hLog.WiterLog(ER_REGEVENT_FALSE, this.folderName + "提交一份健康档案时错误：" + ex.Message + " \n filePath=" + filePath, strPatientID);
			}
		}

        /// <summary>
        /// Sends an xman.xml identity update through SaveBaseInfo together with the org credential.
        /// The SSID comes from ssid1.txt, and the file is deleted on success or on the over-limit
        /// reply.
        /// </summary>
        private void XmanArchiveFile(string filePath, string rootPath, double expday, string historyPath, string rootLastItem, XmlNode node)
        {
            if (!File.Exists(filePath))
			{
                this.hLog.WiterLog(ER_ARCHIVEFILE_FALSE, this.folderName + "文件被提前删除，可能是无SSID卡", filePath);
				return;
			}
			string strPatientID; // 1：病人ID //2个X文件夹：文档类型//3个X文件夹：文档ID//4个X文件夹：操作员rootpath
			try
			{
                strPatientID = new HelperPath(filePath, HelperPath.PathType.XmanXml).GetPatienID();
                if (rootLastItem == strPatientID)
                {
                    File.Delete(filePath);
                    return;
                }
			}
			catch
			{
				hLog.WiterLog(ER_REGEVENT_FALSE, this.folderName + string.Format("路径转病人ID失败 filePath={0}", filePath));
				return;
			}
            string[] splitPath = new string[] { "\\", "/" };
            string strAESKey = "";
			byte[] AESKey = new byte[16];
            CDataHelper.GenerateKey128(AESKey);
            string strCredential = GetCredential(node);
            // Credential and document share one AES key, so the key string left by the later
            // CDEEHelper call serves both.
            CDataHelper.CDEEHelper(m_converter.GetBytes(strCredential), AESKey, govPublicKey, ref strCredential, ref strAESKey);
            string strDocumentXml = File.ReadAllText(filePath);
            string strXmlPath = filePath;

            try
            {
                string[] arrayPath = filePath.Split(splitPath, StringSplitOptions.None);
                // CutPath with 1 removes only the file name, so ssid1.txt sits beside xman.xml.
                string strSSIDPath = HelperPath.CutPath(arrayPath, 1) + "ssid1.txt";
                string result = "error";
                CDataHelper.CDEEHelper(m_converter.GetBytes(strDocumentXml), AESKey, govPublicKey, ref strDocumentXml, ref strAESKey);
                string ssid = GetSSIDbyText(strPatientID, strSSIDPath, false);
                // An empty or missing ssid1.txt triggers the database lookup and, when that is
                // empty too, deletion of the folder holding it.
                if (ssid == "") return; 
                result = webXman.SaveBaseInfo(ssid, strDocumentXml, strCredential, strAESKey);

                if (result.ToLower().StartsWith("ok") || result.IndexOf("更新身份证号时出错, 记录超过设定值") >= 0)
                {
                    this.hCount.FileCount("xman.xml", HelperCount.Result.Success);
                    if (File.Exists(strXmlPath))
                    {
                        File.Delete(strXmlPath);
                    }
                }
                else
                {
                    if (result != "error")
                    {
                        //记录详细日志
                        this.hLog.WiterLog(ER_REGEVENT_FALSE, this.folderName + "提交一份更新身份证信息时返回错误： \n filePath=" + filePath + " \n Message=" + result, strPatientID);
                    }
                    this.hCount.FileCount("xman.xml", HelperCount.Result.Fail);
                }
            }
            catch (Exception ex)
            {
                this.hLog.WiterLog(ER_REGEVENT_FALSE, this.folderName + "提交一份更新身份证信息时错误：" + ex.Message + " \n filePath=" + filePath, strPatientID);
            }
        }

		/// <summary>
		/// A file last written three days ago with expday 2 is expired; expday may be fractional,
		/// and a missing file is never expired.
		/// </summary>
		private bool IsFileExp(string filePath, double expday)
		{
			if (File.Exists(filePath))
			{
				return File.GetLastWriteTime(filePath).AddDays(expday) < DateTime.Now;
			}
			return false;
		}

		private void DelHistoryFile(XmlNode node)
		{
			try
			{
				XmlNodeList xmlXmans = node.SelectNodes("xman");//读com.*/xman节点
				foreach (XmlNode xmlXman in xmlXmans)
				{
					try
					{
						string rootPath = xmlXman.Attributes["path"].Value;
						double expday = Convert.ToDouble(xmlXman.Attributes["expday"].Value);
						// Starts at each immediate subfolder of the root, so the root itself is
						// never deleted.
						string[] dirs = System.IO.Directory.GetDirectories(rootPath);
						foreach (string dir in dirs)
						{
							DelHistoryFile(dir, expday);
						}
					}
					catch (Exception ex)
					{
						this.hLog.WiterLog(this.folderName + "删除一组历史文件时错误：" + ex.Message + " \n XmlNode=" + xmlXman.OuterXml);
					}
				}

			}
			catch (Exception ex)
			{
				this.hLog.WiterLog(this.folderName + "删除所有历史文件时错误：" + ex.Message + " \n XmlNode=" + node.OuterXml);
			}
		}

		/// <summary>
		/// Prunes a folder tree that holds no ehr documents: expired ssid.txt and event.txt files
		/// are deleted, and when none of either remain the whole folder goes. A folder that still
		/// holds ehr files or fresh txt files is descended into, so its subfolders get the same
		/// check.
		/// </summary>
		private void DelHistoryFile(string directory, double expday)
		{
			try
			{
                if (System.IO.Directory.GetFiles(directory, "ehr*.htm", SearchOption.AllDirectories).Length == 0
                    && System.IO.Directory.GetFiles(directory, "ehr*.xml", SearchOption.AllDirectories).Length == 0)
				{
                    string[] files = System.IO.Directory.GetFiles(directory, "ssid.txt", SearchOption.AllDirectories);
					foreach (string file in files)
					{
						if (IsFileExp(file, expday))
						{
							File.Delete(file);
						}
					}

                    files = System.IO.Directory.GetFiles(directory, "event.txt", SearchOption.AllDirectories);
					foreach (string file in files)
					{
						if (IsFileExp(file, expday))
						{
							File.Delete(file);
						}
					}

                    if (System.IO.Directory.GetFiles(directory, "ssid.txt", SearchOption.AllDirectories).Length == 0
                        && System.IO.Directory.GetFiles(directory, "event.txt", SearchOption.AllDirectories).Length == 0)
					{
						// Deletes recursively, together with any other files still inside.
						Directory.Delete(directory, true);
						return;
					}
				}
                string[] dirs = System.IO.Directory.GetDirectories(directory);
				foreach (string dir in dirs)
				{
					DelHistoryFile(dir, expday);
				}
			}
			catch (Exception ex)
			{
				this.hLog.WiterLog(this.folderName + "删除历史文件时错误：" + ex.Message + " \n directory=" + directory);
			}
		}

		private void MoveExpFile(XmlNode node)
		{
			try
			{
				XmlNodeList xmlXmans = node.SelectNodes("xman");//读com.*/xman节点
				// Timestamp without zero padding (month, day, hour, minute, second), inserted
				// after "ehr" so moved files get new names; a stamp "37952" turns ehr0121.xml into
				// ehr379520121.xml, and every "ehr" in the name is replaced.
				string strTime = DateTime.Now.ToString("MdHms");

				foreach (XmlNode xmlXman in xmlXmans)
				{
					try
					{
						string rootPath = xmlXman.Attributes["path"].Value;
						string historyPath = xmlXman.Attributes["historypath"].Value;
						double expday = Convert.ToDouble(xmlXman.Attributes["expday"].Value);
						//防止空配置，引发删除活动数据和递归停不下来死机的异常情况
                        if (!Directory.Exists(rootPath)) continue;
						
                        // Both paths are made to end in a backslash so the prefix swap below keeps
                        // a separator; with root D:\r\ and history D:\h\, the file D:\r\a\ehr1.xml
                        // maps to D:\h\a\ehr1.xml.
                        if (rootPath.Substring(rootPath.Length - 1, 1) != "\\")
						{
							rootPath = rootPath + "\\";
						}
						if (historyPath.Substring(historyPath.Length - 1, 1) != "\\")
						{
							historyPath = historyPath + "\\";
						}
                        string[] files = System.IO.Directory.GetFiles(rootPath, "ehr*", SearchOption.AllDirectories);
						foreach (string filePath in files)
						{
							// Covers every file whose name starts with ehr, at any depth and
							// including documents not yet uploaded, once its last write is older
							// than expday days.
							if (File.GetLastWriteTime(filePath).AddDays(expday) < DateTime.Now)
							{
								string histroyIDPath = filePath.Replace(rootPath, historyPath);
								string histroyIDDirPath = HelperPath.CutPath(histroyIDPath, 1);
								string histroyIDFile = HelperPath.GetItem(histroyIDPath, 1);
								histroyIDFile = histroyIDFile.Replace("ehr", string.Format("ehr{0}", strTime));
								if (!System.IO.Directory.Exists(histroyIDDirPath))
									System.IO.Directory.CreateDirectory(histroyIDDirPath);
								File.Move(filePath, histroyIDDirPath + histroyIDFile);
							}
						}
					}
					catch (Exception ex)
					{
						this.hLog.WiterLog(folderName + "移动超时文件时错误：" + ex.Message + " \n XmlNode=" + xmlXman.OuterXml);
					}
				}
			}
			catch (Exception ex)
			{
				this.hLog.WiterLog(folderName + "移动超时文件时错误：" + ex.Message + " \n XmlNode=" + node.OuterXml);
			}
		}

		#endregion

		#region private methods

        /// <summary>
        /// 判断strSSIDPath中是否有Ssid，没有则去数据库中找
        /// </summary>
        /// <param name="strPatientID"></param>
        /// <param name="strSSIDPath"></param>
        /// <param name="forceDB"></param>
        /// <returns></returns>
		private string GetSSIDbyText(string strPatientID, string strSSIDPath, bool forceDB)
		{
			// 当明确指示强制重新访问数据库时，删除原有缓存文件
			if (forceDB)
			{
				if (File.Exists(strSSIDPath))
				{
					File.Delete(strSSIDPath);
				}
			}
            string strSql = "";
			string strSSID = "";
			// The cached file is used when it holds non-blank text; otherwise the SSID query runs
			// and its result, even an empty one, is written to the cache.
			if (File.Exists(strSSIDPath))
			{
				strSSID = File.ReadAllText(strSSIDPath).Trim();
			}
			if (strSSID.Trim().Equals(""))
			{
				try
				{
					strSql = strID2SSIDsql.Replace("{patient_id}", EscapeSql(strPatientID));
					// Convert.ToString returns an empty string for a null or DBNull result, so a
					// patient without a card ends up with an empty SSID.
					strSSID = Convert.ToString(DbHelperOleDb.GetSingle(strSql));
                    File.WriteAllText(strSSIDPath, strSSID);
				}
				catch (Exception ex)
				{
					hLog.WiterLog(ER_REG_FALSE, "数据库查询病人错误：" + ex.Message + "\r" + strSql, strPatientID);
					return "";
				}
			}
			// 假如确实找不到，则删除
			if (strSSID == "")
			{
				hLog.WiterLog(ER_REG_FALSE, folderName + "无卡，提前删除病人目录", strPatientID);
				try
				{                    
                    string strPatientPath = strSSIDPath.Substring(0, strSSIDPath.Length - 9);
					DeletePatientDirectory(strPatientPath);
				}
				catch (Exception ex)
				{
					hLog.WiterLog(ER_DELPATIEN_FALSE, this.folderName + ex.Message);
				}
				return "";
			}
			else
			{
				return strSSID;
			}
		}

        private bool isOldSsid = false;
        
        /// <summary>
		/// 通过web服务获取SSID并返回
		/// </summary>
		/// <returns>成功返回SSID; 失败返回空字符串</returns>
        private string GetSSIDbyWeb(string strPatient, string strSSIDPath, XmlNode node)
		{
			// Reset on every call so that FixedEvent's check afterwards reflects only this lookup.
			isOldSsid = false;
			try
			{
                // Only the first returned row is used; no rows means the patient cannot be
                // registered.
                DataTable dtPatientInfo = DbHelperOleDb.GetDataTable(strID2PatientInfo.Replace("{patient_id}", EscapeSql(strPatient)), "pridevia_patient");
                if (dtPatientInfo.Rows.Count == 0)
                {
                    hLog.WiterLog(ER_REG_FALSE, this.folderName + "ID2PatientInfo没有对应病人数据,GetSSIDbyWeb失败", strPatient);
                    return "";
                }

                string strssid = dtPatientInfo.Rows[0]["ssid"] != null ? dtPatientInfo.Rows[0]["ssid"].ToString() : "";
                string strIdno = dtPatientInfo.Rows[0]["id_no"] != null ? dtPatientInfo.Rows[0]["id_no"].ToString() : "";
                string strAESkey = "";
                byte[] AESKey = new byte[16];
                CDataHelper.GenerateKey128(AESKey);
                string strCredential = GetCredential(node);
                CDataHelper.CDEEHelper(m_converter.GetBytes(strCredential), AESKey, govPublicKey, ref strCredential, ref strAESkey);

                // With an id number the server is searched first. A returned card whose SSID
                // contains the local SSID but differs from it replaces the local one and sets
                // isOldSsid, and the last such match wins. An empty local SSID is contained in
                // every SSID, so in that case any differing server card is taken.
                if (!strIdno.Trim().Equals(""))
                {
                    string xmlSearch = "<root><idno>" + strIdno + "</idno></root>";
                    string resSearch = webXman.Search(xmlSearch, strCredential, strAESkey);
                    // Any reply containing "error" throws into the catch below, which returns an
                    // empty SSID.
                    if (resSearch.IndexOf("error") > -1)
                    {
                        throw new Exception("查找市民失败 ex:" + resSearch + ".");
                    }
                    // The search reply is decrypted with the same AES key that was used for the
                    // credential.
                    CDataHelper.DDDHelper(ref resSearch, AESKey);

                    XmlDocument xmlReq = new XmlDocument();
                    xmlReq.XmlResolver = null;
                    xmlReq.LoadXml(resSearch);
                    if (xmlReq.SelectNodes("/root/xman").Count > 0)
                    {
                        XmlNodeList xmlNdxmans = xmlReq.SelectNodes("/root/xman");
                        foreach (XmlNode xmlNdxman in xmlNdxmans)
                        {
                            if (xmlNdxman.Attributes["ssid"].Value.Contains(strssid)
                                && xmlNdxman.Attributes["ssid"].Value != strssid)
                            {
                                strssid = xmlNdxman.Attributes["ssid"].Value;
                                isOldSsid = true;
                            }
                        }
                        // Written whenever the search returned cards, even when no different SSID
                        // was found.
                        File.WriteAllText(strSSIDPath, strssid);

                        if (isOldSsid)
                        {
                            return strssid;
                        }
                    }
                }
                #region 旧卡处理

                string tempDoc = "";

                // NewRegister "1" adds the row's infosource column and "2" its card_type_code
                // column; other values add nothing.
                if (this.strNewRegister == "1")
                {
                    tempDoc = string.Format("<infoSource>{0}</infoSource>", (dtPatientInfo.Rows[0]["infosource"] != null ? dtPatientInfo.Rows[0]["infosource"].ToString() : ""));
                }
                
                if (this.strNewRegister == "2")
                {
                    tempDoc = string.Format("<cardtype>{0}</cardtype>", (dtPatientInfo.Rows[0]["card_type_code"] != null ? dtPatientInfo.Rows[0]["card_type_code"].ToString() : ""));
                }
                #endregion

                // tempDoc, if any, is placed right after the ssid element; photo, work, email and
                // notes are sent empty, and archive is fixed at 1.
                string strRegisterXmlBase = "<?xml version=\"1.0\" ?>\r\n<root version=\"1.0.0000.0\">\r\n    <ssid>{0}</ssid>" + tempDoc + "\r\n    <name>{1}</name>\r\n    <sex>{2}</sex>\r\n    <birthday>{3}</birthday>\r\n    <nation>{4}</nation>\r\n    <idno>{5}</idno>\r\n    <native>{6}</native>\r\n    <address>{7}</address>\r\n    <post>{8}</post>\r\n    <telphone>{9}</telphone>\r\n    <photo></photo>\r\n    <work></work>\r\n    <email></email>\r\n    <notes></notes>\r\n    <archive>1</archive>\r\n</root>";

                string strRegisterXml = string.Format(strRegisterXmlBase, dtPatientInfo.Rows[0]["ssid"] != null ? dtPatientInfo.Rows[0]["ssid"].ToString() : "",
                    dtPatientInfo.Rows[0]["name"] != null ? dtPatientInfo.Rows[0]["name"].ToString() : "",
                    dtPatientInfo.Rows[0]["sex"] != null ? dtPatientInfo.Rows[0]["sex"].ToString() : "",
                    dtPatientInfo.Rows[0]["birthday"] != null ? dtPatientInfo.Rows[0]["birthday"].ToString() : "",
                    dtPatientInfo.Rows[0]["nation"] != null ? dtPatientInfo.Rows[0]["nation"].ToString() : "",
                    strIdno,
                    dtPatientInfo.Rows[0]["native"] != null ? dtPatientInfo.Rows[0]["native"].ToString() : "",
                    dtPatientInfo.Rows[0]["address"] != null ? dtPatientInfo.Rows[0]["address"].ToString() : "",
                    dtPatientInfo.Rows[0]["post"] != null ? dtPatientInfo.Rows[0]["post"].ToString() : "",
                    dtPatientInfo.Rows[0]["telphone"] != null ? dtPatientInfo.Rows[0]["telphone"].ToString() : "");//若无卡，创建的时候SSID是空
                // The unencrypted request is kept so it can be logged if registration is refused.
                string strRegisterXml_bak = strRegisterXml;
                CDataHelper.CDEEHelper(m_converter.GetBytes(strRegisterXml), AESKey, govPublicKey, ref strRegisterXml, ref strAESkey);
                string result = webXman.Register(strRegisterXml, strCredential, strAESkey);
                // Error 10001 carries the server's existing SSID after a separator;
                // "error:10001:*ABC" gives "*ABC". A star prefix, or changessid="true" on the org,
                // asks the server to replace that SSID with the local one; on success the local
                // SSID is kept, otherwise the server's.
                if (result.ToLower().StartsWith("error:10001"))
                {
                    string strLocalSsid = strssid;
                    strssid = result.Substring("error:10001".Length + 1);
                    string strOldssid = strssid;

                    if (strssid.StartsWith("*") || (node.Attributes["changessid"] != null && node.Attributes["changessid"].Value == "true"))
                    {
                        result = webXman.ChangeSSID(strOldssid, strLocalSsid, strCredential, strAESkey);
                        if (result.StartsWith("error"))
                        {
                            strssid = strOldssid;
                            hLog.WiterLog(ER_REG_FALSE, this.folderName + "GetSSIDbyWeb 换*字头卡错误:" + result, strSSIDPath);
                        }
                        else
                        {
                            strssid = strLocalSsid;
                        }
                    }
                    File.WriteAllText(strSSIDPath, strssid);
                    return strssid;
                }
                else if (result.ToLower().StartsWith("error") || result.Length != GUIDLength)
                {
                    hLog.WiterLog(ER_REG_FALSE, this.folderName + string.Format("[市民注册结果] 忽略此人 {0}.无法GETSSIDbyWEB", result), strPatient);
                    hLog.WiterLog(ER_REG_FALSE, strRegisterXml_bak, strPatient);
                    return "";
                }
                else
                {
                    // A GUID-length reply is taken only as success; the SSID returned is the one
                    // from the database row or from the search.
                    return strssid;
                }
			}
			catch (Exception ex)
			{
				hLog.WiterLog(ER_REG_FALSE, this.folderName + string.Format("异常:{0}.无法GETSSIDbyWEB", ex), strPatient);
                return "";
			}
		}

        /// <summary>
        /// 从 strEventTxtPath 中读取EventNo，若无，则从数据库中读取
        /// </summary>
        /// <param name="strPatient"></param>
        /// <param name="strSSID"></param>
        /// <param name="strEventNO"></param>
        /// <param name="strEventTxtPath"></param>
        /// <param name="strType"></param>
        /// <returns></returns>
		private string GetEventbyText(string strPatient, string strSSID, string strEventNO, string strEventTxtPath, string strType)
		{
			// A cached event.txt that does not start with error is used if it is exactly 36
			// characters; any other length is logged, the file deleted and an empty string
			// returned, so a later call fetches the event anew.
			if (File.Exists(strEventTxtPath))
			{
                if (!File.ReadAllText(strEventTxtPath).StartsWith("error"))
                {
                    string strEventId = File.ReadAllText(strEventTxtPath);
                    if (strEventId.Length != GUIDLength)
                    {
                        this.hLog.WiterLog(ER_REGEVENT_FALSE, this.folderName + "文件内event GUID不正常 filePath = " + strEventTxtPath, strPatient);
                        File.Delete(strEventTxtPath);
                        return "";
                    }
                    return strEventId;//读txt
                }
			}

			// 假如没有本地缓存文件，则请求一次健康档案平台
			// 防止原有的event.txt连接中归档失败后再次提交还使用原来的event.txt
			// 在归档失败时针对每次提交强制进入此段请求Event
			try
			{
				// Without a usable cache, the platform is asked for the event matching the org,
				// SSID, event type and local event number.
				string result = webXman.RetrieveEvent(strOrgCode, strSSID, strType, strEventNO); //返回值可能是eventId 或 重新生成event.txt文件标识
				// On an error reply the event is rebuilt from the ID2Event query as event.xml
				// beside event.txt and sent through FixedEvent with the current org node. No row,
				// or a failed request, returns empty; the rebuilt xml is deleted only on success.
				if (result.ToLower().StartsWith("error"))
				{
					// 记录本次获取事件号的错误
					hLog.WiterLog(ER_REGEVENT_FALSE, this.folderName + result, strPatient);

					// 重新读取数据库伪造event重新申请事件
					string strSQL = strID2Event.Replace("{patient_id}", EscapeSql(strPatient));
					strSQL = strSQL.Replace("{event_no}", EscapeSql(strEventNO));
					strSQL = strSQL.Replace("{event_type}", EscapeSql(strType));
					DataTable dtEvent = DbHelperOleDb.GetDataTable(strSQL, "pridevia_active_patient");
					if (dtEvent.Rows.Count == 0)
					{
                        this.hLog.WiterLog(ER_REGEVENT_FALSE, this.folderName + "没有对应事件 " + strSQL, strPatient);
						return "";
					}
					string strEventXmlBase = @"<?xml version=""1.0"" ?>
<root version=""1.0.0000.0"">
  <ssid>{0}</ssid>
  <event start=""{1}"" end=""{2}"" fee=""{3}"" code=""{4}"">{5}</event>
  <diagnosis icd=""{6}"">{7}</diagnosis>
  <org code=""{8}"">{9}</org>
  <address code=""""></address>
  <phone></phone>
</root>";
					// An empty fee becomes "0"; the event element's code attribute gets the local
					// event number and its text the event type.
					string strEventXml = string.Format(strEventXmlBase,
						strSSID,
						dtEvent.Rows[0]["start_date"] != null ? dtEvent.Rows[0]["start_date"].ToString() : "",
						dtEvent.Rows[0]["end_date"] != null ? dtEvent.Rows[0]["end_date"].ToString() : "",
						dtEvent.Rows[0]["fee"] != null ? (dtEvent.Rows[0]["fee"].ToString() == "" ? "0" : dtEvent.Rows[0]["fee"].ToString()) : "",
						strEventNO, strType,
						dtEvent.Rows[0]["icd"] != null ? dtEvent.Rows[0]["icd"].ToString() : "",
						dtEvent.Rows[0]["diagnosis"] != null ? dtEvent.Rows[0]["diagnosis"].ToString() : "",
						strOrgCode, strOrgName);
					string newEventxml = strEventTxtPath.Replace("event.txt", "event.xml");
					File.WriteAllText(newEventxml, strEventXml);
					result = this.FixedEvent(newEventxml, ndOrg);
					if (string.IsNullOrEmpty(result))
					{
						return "";
					}
					else
					{
						File.Delete(newEventxml);
					}
				}
				// 假如返回值不是GUID，默认为无效了
				if (result.Length != GUIDLength)
				{
					return "";
				}

				File.WriteAllText(strEventTxtPath, result);//写txt
				return result;
			}
			catch (Exception ex)
			{
				// 依据新文档重新申请事件号
				this.hLog.WiterLog("", string.Format(this.folderName + "重新生成 SSiD EVENT 文件时错误：{0} \r\n SSID = {1} \r\n EventNO = {2} \r\n Patient_id = {3}", ex.Message, strSSID, strEventNO, strPatient));

				return "";
			}
		}

        /// <summary>
        /// 
        /// </summary>
        /// <param name="strPatient"></param>
        /// <param name="strSSID"></param>
        /// <param name="strEventNO"></param>
        /// <param name="strEventTxtPath"></param>
        /// <param name="strType"></param>
        /// <param name="forceDB">强制从数据库取值</param>
        /// <returns></returns>
		private string GetEventbyText(string strPatient, string strSSID, string strEventNO, string strEventTxtPath, string strType, bool forceDB)
		{
			// 当明确指示强制重新访问数据库时，删除原有缓存文件
			if (forceDB)
			{
				// Deleting event.txt forces the platform request in the main overload; ArchiveFile
				// uses this after error 10002.
				if (File.Exists(strEventTxtPath))
				{
					File.Delete(strEventTxtPath);
				}
			}
			return this.GetEventbyText(strPatient, strSSID, strEventNO, strEventTxtPath, strType);
		}

		private static string EscapeSql(string value)
		{
			// Doubles single quotes for use inside SQL string literals, so a'b becomes a''b; null
			// passes through as null.
			return value == null ? null : value.Replace("'", "''");
		}

		private string getFolderName(string strpath)
		{
			// With at least three segments the second-to-last one is returned, the folder holding
			// a file; shorter paths come back whole.
			string[] arrStr = strpath.Split('\\', '/');
			if (arrStr.Length >= 3)
			{
				return arrStr[arrStr.Length - 2];
			}
			return strpath;
		}

		private string GetErrorCode(string strError)
		{
			// "error:10002:msg" yields "10002"; text without a colon yields an empty string.
			string[] arrStr = strError.Split(':');
			if (arrStr.Length > 1)
			{
				return arrStr[1];
			}
			return "";
		}

		private string DropIMG(string htmlString)
		{
			// Only text longer than 500000 characters is changed, and then every img tag, matched
			// case-insensitively, is removed.
			if (htmlString.Length > 500000)//大于500K的进行图片清空
			{
				//定义正则表达式用来匹配 img 标签
				string RegularExpression = @"\<img[^\>]+\>";
				Regex r = new Regex(RegularExpression, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
				htmlString = r.Replace(htmlString, "");
			}

			return htmlString;
		}

        /// <summary>
        /// 替换Xml中影像地址为影像数据并加密
        /// </summary>
        /// <param name="xml">返回替换后的XML</param>
        /// <returns></returns>
        private string EncodeXmlImg(string xml)
        {
            #region 取出XML中的图片影像地址并转为影像数据
            // Empty XML returns empty. Otherwise the path text of each src under an image element
            // is replaced by the encoded bytes of that file, and a missing file throws to the
            // caller.
            if (xml.Length == 0)
                return "";

            XmlDocument dom = new XmlDocument();
            // With a null resolver the parser does not fetch external resources referenced by the
            // document.
            dom.XmlResolver = null;
            dom.LoadXml(xml);

            XmlNodeList imglist = dom.SelectNodes("//image/src");
            byte[] imgdata;
            string imgsdata;
            foreach (XmlNode node in imglist)
            {
                imgdata = GetImgData(node.InnerText);
                imgsdata = new SEHREncoder().Encode(imgdata);
                node.InnerText = imgsdata;
            }

            return dom.OuterXml;
            #endregion
        }
        /// <summary>
        /// 替换Html中影像本地地址为数据并加密
        /// </summary>
        /// <param name="html">返回替换后的Html</param>
        /// <returns></returns>
        private string EncodeIMG(string html)
        {
            if (html.Length > 0)
            {
                #region 取出Html中的图片影像地址并转为影像数据
                // Parses the HTML into an mshtml document so its images collection can be walked.
                IHTMLDocument2 doc = (IHTMLDocument2)new HTMLDocument();
                doc.write(html);

                for (int i = 0; i < doc.images.length; i++)
                {
                    IHTMLImgElement img = (IHTMLImgElement)doc.images.item(i, i);
                    IHTMLElement imgParent = (IHTMLElement)img;
                    string src = img.src;
                    try
                    {
                        // Images that already carry a non-empty data attribute are left alone, so
                        // encoding the same HTML again does not reread their files.
                        if (imgParent.getAttribute("data", 0) == null || imgParent.getAttribute("data", 0).ToString() == "")
                        {
                            byte[] imgdata = GetImgData(src);
                            string imgsdata = new SEHREncoder().Encode(imgdata);
                            imgParent.setAttribute("data", imgsdata, 0);
                        }
                    }
                    catch
                    {
                        // A failure reading or encoding an image marks it with an alt text instead
                        // of stopping the document.
                        imgParent.setAttribute("alt", "没有原始图片", 0);
                    }
                }

                // Returns the outer HTML of the root element, the document as mshtml now holds it,
                // including the added data attributes.
                return (doc.body.parentElement.outerHTML);
                #endregion
            }
            else
            {
                return "";
            }
        }
                                
        /// <summary>
        /// 获得图片影像数据
        /// </summary>
        /// <param name="IMGPath">影像URL地址</param>
        /// <returns></returns>
        private byte[] GetImgData(string IMGPath)
        {
            if (IMGPath.StartsWith("file:///"))//文件存放在本地,预处理html文件
                IMGPath = IMGPath.Substring(8, IMGPath.Length - 8);
            else if (IMGPath.StartsWith("file://")) //文件存放在网管，预处理html文件
                IMGPath = IMGPath.Substring(5, IMGPath.Length - 5).Replace("/", @"\");

            // Reads the whole file into a buffer sized to its length.
            FileStream fs = new FileStream(IMGPath, FileMode.Open);
            byte[] bytes = new byte[fs.Length];
            fs.Read(bytes, 0, bytes.Length);
            fs.Close();

            return bytes;
            
        }
        /// <summary>
        /// 判断 是否到了可以进行数据上报的时间
        /// </summary>
        /// <param name="xn">xml跟节点</param>
        /// <returns></returns>
        private bool IsEnoughTime(XmlNode xn)
        {
            try
            {
                // A missing lastruntime or step means no schedule, so the folder runs every time;
                // a parse error is logged and also lets the run proceed.
                if (xn.Attributes["lastruntime"] == null)
                    return true;
                if (xn.Attributes["step"] == null)
                    return true;


                DateTime date = Convert.ToDateTime(xn.Attributes["lastruntime"].Value);
                int step=Convert.ToInt32(xn.Attributes["step"].Value);
                //如果已经过time时间 
                TimeSpan ts;
                // The next allowed run starts at midnight of lastruntime's day plus step days plus
                // one second; a last run at 15:00 with step 1 allows the next from 00:00:01 the
                // following day. When the run is allowed, lastruntime is set to now in the
                // settings node.
                DateTime dt = date.Date.AddDays(step);
                dt = dt.AddSeconds(1);
                ts = dt.Subtract(System.DateTime.Now);
                if (ts.TotalHours <= 0)
                {
                    xn.Attributes["lastruntime"].Value = System.DateTime.Now.ToString();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                this.hLog.WiterLog(this.folderName + " pridevia.task.ehr.upload.EhrUpload.IsEnoughTime_ex:" + ex.Message);
                return true;
            }
        }
        private void DeletePatientDirectory(string PatientPath)
        {
            // Deletes recursively, with all files and subfolders.
            Directory.Delete(PatientPath, true);
        }

        private void CommpressDate()
        {
            // Only on Sundays is the Access database compaction called, with 14 as its argument.
            if (DateTime.Now.DayOfWeek == DayOfWeek.Sunday)
            {
                DBConfig.CompactAccessDBByDate(14);
            }
        }

		#endregion
    }
}
