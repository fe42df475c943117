/*
 * Exposes the local health organization's identity, key files, storage paths and several database
 * reports to the rest of the client, mostly as XML strings. Each report method runs one typed
 * table-adapter query and turns any query failure into an EHRException whose detail text carries
 * the method parameters. It then writes the rows into an in-memory XmlTextWriter under one root
 * element and reads the buffer back as a string. Code, name, key file paths and paths come from
 * the HealthOrgInfo held in m_org, which SaveProperty overwrites from an XML property string and
 * hands back to the shared EHRClient.
 */
using System;
using System.Xml;
using System.IO;
using fentelor.sehr.comm;

namespace fentelor.sehr.client.comm
{
    /// <summary>
    /// Its only state is m_org; every database read creates a fresh table adapter inside the
    /// method, so calls do not depend on each other's order.
    /// </summary>
    public class CHealthOrg
    {
        /// <summary>
        /// The shared client's HealthOrg is read once, when the instance is constructed. Every
        /// method below reads this field, not the property, so an existing instance does not pick
        /// up a later assignment to EHRClient.Instance().HealthOrg made elsewhere.
        /// </summary>
        private EHRClient.HealthOrgInfo m_org = EHRClient.Instance().HealthOrg;

        //获取医院代码
        public string GetCode() { return m_org.Code; }

        //获取医院名称
        public string GetName() { return m_org.Name; }

        /// <summary>
        /// Credential for the organization's configured default user, with the same XML shape and
        /// the same exceptions as the overload that takes a code.
        /// </summary>
        public string GetCredential()
        {
            return GetCredential(m_org.DefaultUser);
        }

        //获取代码为strCode的员工的身份证书
        public string GetCredential(string strCode)
        {
            PrideviaDataSet.PRIDEVIA_USERDataTable dt;
            try
            {
                // A failing query (connection, SQL or adapter error) is rethrown as EHRException;
                // its detail text holds the method name, the code and the original message.
                dt = new comm.PrideviaDataSetTableAdapters.PRIDEVIA_USERTableAdapter().GetDataByCode(strCode);
            }
            catch (Exception e)
            {
                throw new EHRException("获取自己的身份证书时出错", "CHealthOrg.GetCredential(string strCode) ; strCode = " + strCode + " ; Message = " + e.Message);
            }

            // Exactly one matching row is required: zero rows or several rows both throw, so dt[0]
            // below always exists.
            if (dt.Rows.Count == 0) throw new EHRException("没有检索到该用户记录", "CHealthOrg.GetCredential(string strCode) ; strCode = " + strCode);
            if (dt.Rows.Count > 1) throw new EHRException("检索到多条该用户记录", "CHealthOrg.GetCredential(string strCode) ; strCode = " + strCode);

            // The XML is built only in memory: XmlTextWriter writes through the StreamWriter into
            // the MemoryStream, and the XML declaration's encoding comes from that StreamWriter.
            MemoryStream ms = new MemoryStream();
            TextWriter tw = new StreamWriter(ms);
            XmlTextWriter xtw = new XmlTextWriter(tw);

            // Resulting shape is root, then org with a code attribute and the organization name as
            // text, then visitor with type, code and key attributes and the user name as text.
            xtw.WriteStartDocument();
            xtw.WriteStartElement("root");//开始根<root>

            xtw.WriteStartElement("org");//开始本机构<org>
            xtw.WriteAttributeString("code", GetCode());
            xtw.WriteString(GetName());
            xtw.WriteEndElement();//将本机构</org>

            xtw.WriteStartElement("visitor");//开始访问者<visitor>
            // Converting the enum to decimal yields its underlying numeric value, so the attribute
            // holds a number, not the member name.
            xtw.WriteAttributeString("type", Convert.ToDecimal(VisitorType.User).ToString());
            xtw.WriteAttributeString("code", dt[0].CODE);
            // The key attribute carries the PASSWORD column exactly as stored in the user row.
            xtw.WriteAttributeString("key", dt[0].PASSWORD);
            xtw.WriteString(dt[0].NAME);
            xtw.WriteEndElement();//将访问者</visitor>

            xtw.WriteEndElement();//将根<root>一起封闭
            xtw.WriteEndDocument();
            // Flush pushes text buffered in both writers down into the MemoryStream; without it
            // the string read back would be cut short or empty.
            xtw.Flush();

            StreamReader sr = new StreamReader(ms);
            // After writing, the stream sits at its end, so it is rewound before reading. The
            // StreamReader reads nothing until ReadToEnd, so creating it before the rewind does
            // not matter.
            ms.Position = 0;
            return sr.ReadToEnd();
        }

        //获取本医疗机构的公钥数据
        public byte[] GetPublicKey()
        {
            try
            {
                // The whole file is read on every call and nothing is cached, so a replaced key
                // file takes effect on the next call.
                return File.ReadAllBytes(this.m_org.PublicKeyFile);
            }
            catch (Exception e)
            {
                // A missing file, an invalid path or denied access all come out as this one
                // EHRException, with the I/O message in the detail text.
                throw new EHRException("获取本医疗机构的公钥数据时出错", "CHealthOrg.GetPublicKey() ; Message = " + e.Message);
            }
        }

        //获取本医疗机构的私钥数据
        public byte[] GetPrivateKey()
        {
            try
            {
                // Same per-call read as GetPublicKey, but from the private key file path.
                return File.ReadAllBytes(this.m_org.PrivateKeyFile);
            }
            catch (Exception e)
            {
                throw new EHRException("获取本医疗机构的私钥数据时出错", "CHealthOrg.GetPrivateKey() ; Message = " + e.Message);
            }
        }

        //获取时间段内的某类型活动病人列表
        public string GetActivePatientList(DateTime dtStart, DateTime dtEnd, int nType)
        {
            PrideviaDataSet.PRIDEVIA_ACTIVE_PATIENT_INFODataTable dt;
            try
            {
                // nType is passed to the query as a decimal; the two DateTime bounds are passed
                // through unchanged.
                dt = new comm.PrideviaDataSetTableAdapters.PRIDEVIA_ACTIVE_PATIENT_INFOTableAdapter().GetDataBynType_dtStart_dtEnd(Convert.ToDecimal(nType), dtStart, dtEnd);
            }
            catch (Exception e)
            {
                throw new EHRException("获取时间范围内的某类型的活动病人列表时出错", "CHealthOrg.GetActivePatientList(DateTime dtStart, DateTime dtEnd,int nType) ; dtStart = " + dtStart.ToString() + " , dtEnd = " + dtEnd.ToString() + " , nType = " + nType.ToString() + " ; Message = " + e.Message);
            }

            MemoryStream ms = new MemoryStream();
            TextWriter tw = new StreamWriter(ms);
            XmlTextWriter xtw = new XmlTextWriter(tw);

            xtw.WriteStartDocument();
            xtw.WriteStartElement("root");//开始根<root>

            // One xman element per row, in the order the query returns them; an empty table yields
            // only an empty root element.
            foreach (PrideviaDataSet.PRIDEVIA_ACTIVE_PATIENT_INFORow dr in dt)
            {
                xtw.WriteStartElement("xman");
                // Columns checked with Is…Null become empty attributes when DBNull. The others are
                // read directly, and in a typed DataSet reading a DBNull column throws.
                xtw.WriteAttributeString("ssid", dr.IsSSIDNull() ? "" : dr.SSID);
                xtw.WriteAttributeString("id", dr.PATIENT_ID);
                // Dates and the fee are formatted with ToString(), so their text follows the
                // current culture.
                xtw.WriteAttributeString("start", dr.IsSTART_DATENull() ? "" : dr.START_DATE.ToString());
                xtw.WriteAttributeString("end", dr.IsEND_DATENull() ? "" : dr.END_DATE.ToString());

                xtw.WriteAttributeString("fee", dr.IsFEENull() ? "" : dr.FEE.ToString());
                xtw.WriteAttributeString("icd", dr.IsICDNull() ? "" : dr.ICD);
                xtw.WriteAttributeString("diagnosis", dr.IsDIAGNOSISNull() ? "" : dr.DIAGNOSIS);

                xtw.WriteAttributeString("event", dr.EVENT_NO);
                xtw.WriteAttributeString("type", dr.EVENT_TYPE.ToString());
                xtw.WriteString(dr.NAME);
                xtw.WriteEndElement();
            }

            xtw.WriteEndElement();//将根<root>一起封闭
            xtw.WriteEndDocument();
            xtw.Flush();

            StreamReader sr = new StreamReader(ms);
            ms.Position = 0;
            return sr.ReadToEnd();
        }

        //获取门诊日报数据
        public string GetOutDailyReport(DateTime dWhen)
        {
            PrideviaDataSet.PRIDEVIA_OUT_DAILY_REPORTDataTable dt;
            try
            {
                // Only the calendar day of dWhen reaches the query. For example, 15:40 on some day
                // queries from midnight of that day to midnight of the next, whatever the time of
                // day.
                dt = new comm.PrideviaDataSetTableAdapters.PRIDEVIA_OUT_DAILY_REPORTTableAdapter().GetDataByDate(dWhen.Date, dWhen.Date.AddDays(1));
            }
            catch (Exception e)
            {
                throw new EHRException("获取门诊日报数据时出错", "CHealthOrg.GetOutDailyReport(DateTime dWhen) ; dWhen = " + dWhen.ToString() + " ; Message = " + e.Message);
            }

            MemoryStream ms = new MemoryStream();
            TextWriter tw = new StreamWriter(ms);
            XmlTextWriter xtw = new XmlTextWriter(tw);

            xtw.WriteStartDocument();
            xtw.WriteStartElement("root");//开始根<root>
            // Every report root carries the client's Version attribute. It is followed by a date
            // element holding the full dWhen, including time of day, in current-culture format.
            xtw.WriteAttributeString("version", EHRClient.Instance().Version);
            xtw.WriteElementString("date", dWhen.ToString());

            // strDept names the department whose dept element is currently open; the empty string
            // means no dept element is open yet.
            string strDept = "";
            foreach (PrideviaDataSet.PRIDEVIA_OUT_DAILY_REPORTRow dr in dt)
            {
                // Rows are grouped by comparing each DEPT_CODE with the previous row's, so only
                // consecutive rows merge. Rows (D1,R1),(D1,R2),(D2,R1) give dept D1 holding reg R1
                // and R2, then dept D2 holding reg R1. If a D2 row fell between the D1 rows, D1
                // would appear as two separate dept elements.
                if (dr.DEPT_CODE == strDept)
                {
                    xtw.WriteStartElement("reg");
                    xtw.WriteAttributeString("id", dr.REG_TYPE);
                    xtw.WriteString(dr.REG_QUANTITY.ToString());
                    xtw.WriteEndElement();
                }
                else
                {
                    // A new department first closes the previous dept element, except on the first
                    // row, when none is open yet.
                    if (strDept != "") { xtw.WriteEndElement(); }
                    xtw.WriteStartElement("dept");
                    xtw.WriteAttributeString("id", dr.DEPT_CODE);
                    xtw.WriteAttributeString("name", dr.IsDEPT_NAMENull() ? "" : dr.DEPT_NAME);

                    xtw.WriteStartElement("reg");
                    xtw.WriteAttributeString("id", dr.REG_TYPE);
                    xtw.WriteString(dr.REG_QUANTITY.ToString());
                    xtw.WriteEndElement();

                    strDept = dr.DEPT_CODE;
                }
            }
            // Closes the last open dept element. It is skipped for an empty table, where no dept
            // was opened and an extra WriteEndElement would close root early.
            if (strDept != "")
            {

                xtw.WriteEndElement();
            }

            xtw.WriteEndElement();//将根<root>一起封闭
            xtw.WriteEndDocument();
            xtw.Flush();

            StreamReader sr = new StreamReader(ms);
            ms.Position = 0;
            return sr.ReadToEnd();
        }

        //获取门诊费用日报数据
        public string GetOutFeeReport(DateTime dWhen)
        {
            PrideviaDataSet.PRIDEVIA_OUT_FEE_REPORTDataTable dt;
            try
            {
                // The same whole-day window as the outpatient daily report: midnight of dWhen's
                // date up to midnight of the following day.
                dt = new comm.PrideviaDataSetTableAdapters.PRIDEVIA_OUT_FEE_REPORTTableAdapter().GetDataByDate(dWhen.Date, dWhen.Date.AddDays(1));
            }
            catch (Exception e)
            {
                throw new EHRException("获取门诊费用日报数据时出错", "CHealthOrg.GetOutFeeReport(DateTime dWhen) ; dWhen = " + dWhen.ToString() + " ; Message = " + e.Message);
            }

            MemoryStream ms = new MemoryStream();
            TextWriter tw = new StreamWriter(ms);
            XmlTextWriter xtw = new XmlTextWriter(tw);

            xtw.WriteStartDocument();
            xtw.WriteStartElement("root");//开始根<root>
            xtw.WriteAttributeString("version", EHRClient.Instance().Version);
            xtw.WriteElementString("date", dWhen.ToString());

            // Unlike the outpatient daily report, there is no grouping. Each row becomes one flat
            // dept element with every fee column as an attribute and the department name as text.
            foreach (PrideviaDataSet.PRIDEVIA_OUT_FEE_REPORTRow dr in dt)
            {
                xtw.WriteStartElement("dept");
                xtw.WriteAttributeString("id", dr.DEPT_CODE);
                // Fee columns are written with ToString() and have no null check, so their text
                // follows the current culture's number format.
                xtw.WriteAttributeString("reg", dr.FEE_REG.ToString());
                xtw.WriteAttributeString("diagnosis", dr.FEE_DIAGNOSIS.ToString());
                xtw.WriteAttributeString("check", dr.FEE_CHECK.ToString());
                xtw.WriteAttributeString("mri", dr.FEE_MRI.ToString());
                xtw.WriteAttributeString("ct", dr.FEE_CT.ToString());
                xtw.WriteAttributeString("bc", dr.FEE_BC.ToString());
                xtw.WriteAttributeString("treatment", dr.FEE_TREATMENT.ToString());
                xtw.WriteAttributeString("assay", dr.FEE_ASSAY.ToString());
                xtw.WriteAttributeString("oxygen", dr.FEE_OXYGEN.ToString());
                xtw.WriteAttributeString("blood", dr.FEE_BLOOD.ToString());
                xtw.WriteAttributeString("operation", dr.FEE_OPERATION.ToString());
                xtw.WriteAttributeString("westmedicine", dr.FEE_WEST_MEDICINE.ToString());
                xtw.WriteAttributeString("cnmedicine1", dr.FEE_CN_MEDICINE_1.ToString());
                xtw.WriteAttributeString("cnmedicine2", dr.FEE_CN_MEDICINE_2.ToString());
                xtw.WriteAttributeString("anaes1", dr.FEE_ANAES_1.ToString());
                xtw.WriteAttributeString("anaes2", dr.FEE_ANAES_2.ToString());
                xtw.WriteAttributeString("ambulance", dr.FEE_AMBULANCE.ToString());
                xtw.WriteAttributeString("other1", dr.FEE_OTHER_1.ToString());
                xtw.WriteAttributeString("other2", dr.FEE_OTHER_2.ToString());
                xtw.WriteAttributeString("total", dr.FEE_TOTAL.ToString());
                xtw.WriteString(dr.DEPT_NAME);
                xtw.WriteEndElement();

            }

            xtw.WriteEndElement();//将根<root>一起封闭
            xtw.WriteEndDocument();
            xtw.Flush();

            StreamReader sr = new StreamReader(ms);
            ms.Position = 0;
            return sr.ReadToEnd();
        }

        //获取住院日报数据
        public string GetInDailyReport(DateTime dWhen)
        {
            PrideviaDataSet.PRIDEVIA_IN_DAILY_REPORTDataTable dt;
            try
            {
                // Same whole-day window as the other daily reports, taken from dWhen's date.
                dt = new comm.PrideviaDataSetTableAdapters.PRIDEVIA_IN_DAILY_REPORTTableAdapter().GetDataByDate(dWhen.Date, dWhen.Date.AddDays(1));
            }
            catch (Exception e)
            {
                throw new EHRException("获取住院日报数据时出错", "CHealthOrg.GetInDailyReport(DateTime dWhen) ; dWhen = " + dWhen.ToString() + " ; Message = " + e.Message);
            }

            MemoryStream ms = new MemoryStream();
            TextWriter tw = new StreamWriter(ms);
            XmlTextWriter xtw = new XmlTextWriter(tw);

            xtw.WriteStartDocument();
            xtw.WriteStartElement("root");//开始根<root>
            xtw.WriteAttributeString("version", EHRClient.Instance().Version);
            xtw.WriteElementString("date", dWhen.ToString());

            // One flat dept element per row: each count column becomes an attribute and the
            // department name becomes the element text.
            foreach (PrideviaDataSet.PRIDEVIA_IN_DAILY_REPORTRow dr in dt)
            {
                xtw.WriteStartElement("dept");
                xtw.WriteAttributeString("id", dr.DEPT_CODE);
                xtw.WriteAttributeString("movein", dr.MOVE_IN.ToString());
                xtw.WriteAttributeString("moveout", dr.MOVE_OUT.ToString());
                xtw.WriteAttributeString("out", dr.LEAVE_OUT.ToString());
                xtw.WriteAttributeString("die", dr.DEAD.ToString());
                xtw.WriteAttributeString("danger", dr.DANGER.ToString());
                xtw.WriteAttributeString("dangersave", dr.DANGER_SAVE.ToString());
                xtw.WriteAttributeString("savesuccess", dr.DANGER_SAVE_SUCCESS.ToString());
                xtw.WriteAttributeString("patient", dr.NOW_IN.ToString());
                xtw.WriteAttributeString("bed", dr.EMPTY_BED.ToString());
                xtw.WriteString(dr.DEPT_NAME);
                xtw.WriteEndElement();
            }

            xtw.WriteEndElement();//将根<root>一起封闭
            xtw.WriteEndDocument();
            xtw.Flush();

            StreamReader sr = new StreamReader(ms);
            ms.Position = 0;
            return sr.ReadToEnd();

        }

        //获取住院费用日报数据
        public string GetInFeeReport(DateTime dWhen)
        {
            PrideviaDataSet.PRIDEVIA_IN_FEE_REPORTDataTable dt;
            try
            {
                dt = new comm.PrideviaDataSetTableAdapters.PRIDEVIA_IN_FEE_REPORTTableAdapter().GetDataByDate(dWhen.Date, dWhen.Date.AddDays(1));
            }
            catch (Exception e)
            {
                throw new EHRException("获取住院费用日报数据时出错", "CHealthOrg.GetInFeeReport(DateTime dWhen) ; dWhen = " + dWhen.ToString() + " ; Message = " + e.Message);
            }

            MemoryStream ms = new MemoryStream();
            TextWriter tw = new StreamWriter(ms);
            XmlTextWriter xtw = new XmlTextWriter(tw);

            xtw.WriteStartDocument();
            xtw.WriteStartElement("root");//开始根<root>
            xtw.WriteAttributeString("version", EHRClient.Instance().Version);
            xtw.WriteElementString("date", dWhen.ToString());

            // Same flat layout as the outpatient fee report, with bed and tend attributes in place
            // of reg.
            foreach (PrideviaDataSet.PRIDEVIA_IN_FEE_REPORTRow dr in dt)
            {
                xtw.WriteStartElement("dept");
                xtw.WriteAttributeString("id", dr.DEPT_CODE);
                xtw.WriteAttributeString("bed", dr.FEE_BED.ToString());
                xtw.WriteAttributeString("diagnosis", dr.FEE_DIAGNOSIS.ToString());
                xtw.WriteAttributeString("check", dr.FEE_CHECK.ToString());
                xtw.WriteAttributeString("mri", dr.FEE_MRI.ToString());
                xtw.WriteAttributeString("ct", dr.FEE_CT.ToString());
                xtw.WriteAttributeString("bc", dr.FEE_BC.ToString());
                xtw.WriteAttributeString("treatment", dr.FEE_TREATMENT.ToString());
                xtw.WriteAttributeString("assay", dr.FEE_ASSAY.ToString());
                xtw.WriteAttributeString("oxygen", dr.FEE_OXYGEN.ToString());
                xtw.WriteAttributeString("blood", dr.FEE_BLOOD.ToString());
                xtw.WriteAttributeString("operation", dr.FEE_OPERATION.ToString());
                xtw.WriteAttributeString("westmedicine", dr.FEE_WEST_MEDICINE.ToString());
                xtw.WriteAttributeString("cnmedicine1", dr.FEE_CN_MEDICINE_1.ToString());
                xtw.WriteAttributeString("cnmedicine2", dr.FEE_CN_MEDICINE_2.ToString());
                xtw.WriteAttributeString("tend", dr.FEE_TEND.ToString());
                xtw.WriteAttributeString("anaes1", dr.FEE_ANAES_1.ToString());
                xtw.WriteAttributeString("anaes2", dr.FEE_ANAES_2.ToString());
                xtw.WriteAttributeString("ambulance", dr.FEE_AMBULANCE.ToString());
                xtw.WriteAttributeString("other1", dr.FEE_OTHER_1.ToString());
                xtw.WriteAttributeString("other2", dr.FEE_OTHER_2.ToString());
                xtw.WriteAttributeString("total", dr.FEE_TOTAL.ToString());
                xtw.WriteString(dr.DEPT_NAME);
                xtw.WriteEndElement();
            }


            xtw.WriteEndElement();//将根<root>一起封闭
            xtw.WriteEndDocument();
            xtw.Flush();

            StreamReader sr = new StreamReader(ms);
            ms.Position = 0;
            return sr.ReadToEnd();
        }

        //获取专家挂号医生列表
        public string GetRegDoctorList(DateTime dtStart, DateTime dtEnd)
        {
            PrideviaDataSet.PRIDEVIA_WEB_DOCTORDataTable dt;
            try
            {
                // Both bounds go to the query as given; unlike the daily reports, they are not cut
                // to whole days.
                dt = new comm.PrideviaDataSetTableAdapters.PRIDEVIA_WEB_DOCTORTableAdapter().GetDataBydtStart_dtEnd(dtStart, dtEnd);
            }
            catch (Exception e)
            {
                throw new EHRException("获取专家挂号医生列表时出错", "CHealthOrg.GetRegDoctorList(DateTime dtStart, DateTime dtEnd) ; dtStart = " + dtStart.ToString() + " , dtEnd = " + dtEnd.ToString() + " ; Message = " + e.Message);
            }

            MemoryStream ms = new MemoryStream();
            TextWriter tw = new StreamWriter(ms);
            XmlTextWriter xtw = new XmlTextWriter(tw);

            xtw.WriteStartDocument();
            xtw.WriteStartElement("root");//开始根<root>
            // The root here has no date element; instead the organization follows as a hospital
            // element with code and name.
            xtw.WriteAttributeString("version", EHRClient.Instance().Version);

            //本医疗机构信息
            xtw.WriteStartElement("hospital");
            xtw.WriteAttributeString("code", GetCode());
            xtw.WriteString(GetName());
            xtw.WriteEndElement();

            // strCode names the doctor whose element is currently open; empty means no doctor
            // element is open yet.
            string strCode = "";
            foreach (PrideviaDataSet.PRIDEVIA_WEB_DOCTORRow dr in dt)
            {
                // Consecutive rows with the same DOCTOR_CODE each add one date element to the open
                // doctor. A new code closes the previous doctor and opens another, so a doctor's
                // rows must arrive together to form a single doctor element.
                if (dr.DOCTOR_CODE == strCode)
                {
                    xtw.WriteStartElement("date");
                    // AM_PM is lower-cased and suffixed with m, so a value of "A" becomes "am" and
                    // "P" becomes "pm".
                    xtw.WriteAttributeString("time", dr.AM_PM.ToLower() + "m");
                    xtw.WriteAttributeString("max", dr.LIMIT.ToString());
                    xtw.WriteAttributeString("dept_code", dr.DEPT_CODE);
                    xtw.WriteAttributeString("dept_name", dr.DEPT_NAME);
                    xtw.WriteString(dr.DATE_T.ToString());
                    xtw.WriteEndElement();//date
                }
                else
                {
                    if (strCode != "") { xtw.WriteEndElement(); }
                    // Doctor attributes come only from the first row of each group; the same
                    // columns on that doctor's later rows are not read.
                    xtw.WriteStartElement("doctor");
                    xtw.WriteAttributeString("code", dr.DOCTOR_CODE);
                    xtw.WriteAttributeString("sex", dr.SEX.ToString());
                    xtw.WriteAttributeString("tech", dr.IsTECH_TITLENull() ? "" : dr.TECH_TITLE);
                    xtw.WriteAttributeString("edu", dr.IsDEGREENull() ? "" : dr.DEGREE);
                    xtw.WriteAttributeString("introduce", dr.IsINTRODUCENull() ? "" : dr.INTRODUCE);
                    xtw.WriteAttributeString("name", dr.DOCTOR_NAME);
                    xtw.WriteAttributeString("fee", dr.FEE.ToString());

                    xtw.WriteStartElement("date");
                    xtw.WriteAttributeString("time", dr.AM_PM.ToLower() + "m");
                    xtw.WriteAttributeString("max", dr.LIMIT.ToString());
                    xtw.WriteAttributeString("dept_code", dr.DEPT_CODE);
                    xtw.WriteAttributeString("dept_name", dr.DEPT_NAME);
                    xtw.WriteString(dr.DATE_T.ToString());
                    xtw.WriteEndElement();//date

                    strCode = dr.DOCTOR_CODE;
                }
            }
            // Closes the last open doctor element. It is skipped on an empty table, so root is not
            // closed by this call.
            if (strCode != "")
            {

                xtw.WriteEndElement();//doctor
            }

            xtw.WriteEndElement();//将根<root>一起封闭
            xtw.WriteEndDocument();
            xtw.Flush();

            StreamReader sr = new StreamReader(ms);
            ms.Position = 0;
            return sr.ReadToEnd();
        }


        //获取本医疗机构最新资源信息
        public string GetResourceInfo()
        {
            PrideviaDataSet.PRIDEVIA_DEPT_RESOURCEDataTable dt;
            try
            {
                // The query takes no parameters and every row it returns is written out, one dept
                // element each.
                dt = new comm.PrideviaDataSetTableAdapters.PRIDEVIA_DEPT_RESOURCETableAdapter().GetData();
            }
            catch (Exception e)
            {
                throw new EHRException("获取本医疗机构最新资源信息时出错", "CHealthOrg.GetResourceInfo() ; Message = " + e.Message);
            }

            MemoryStream ms = new MemoryStream();
            TextWriter tw = new StreamWriter(ms);
            XmlTextWriter xtw = new XmlTextWriter(tw);

            xtw.WriteStartDocument();
            xtw.WriteStartElement("root");//开始根<root>
            xtw.WriteAttributeString("version", EHRClient.Instance().Version);

            //本医疗机构信息
            xtw.WriteStartElement("org");
            xtw.WriteAttributeString("code", GetCode());
            xtw.WriteString(GetName());
            xtw.WriteEndElement();

            foreach (PrideviaDataSet.PRIDEVIA_DEPT_RESOURCERow dr in dt)
            {
                xtw.WriteStartElement("dept");
                xtw.WriteAttributeString("id", dr.DEPT_CODE);
                xtw.WriteAttributeString("name", dr.DEPT_NAME);
                xtw.WriteAttributeString("bed", dr.BED.ToString());
                xtw.WriteAttributeString("emp", dr.EMP_TOTAL.ToString());
                xtw.WriteAttributeString("doctor", dr.EMP_DOCTOR.ToString());
                xtw.WriteAttributeString("doctor_director", dr.DOCTOR_DIRECTOR.ToString());
                xtw.WriteAttributeString("doctor_vdirector", dr.DOCTOR_VDIRECTOR.ToString());
                xtw.WriteAttributeString("doctor_attending", dr.DOCTOR_ATTENDING.ToString());
                xtw.WriteAttributeString("doctor_common", dr.DOCTOR_COMMON.ToString());
                xtw.WriteAttributeString("nurse", dr.EMP_NURSE.ToString());
                xtw.WriteAttributeString("nurse_director", dr.NURSE_DIRECTOR.ToString());
                xtw.WriteAttributeString("nurse_vdirector", dr.NURSE_VDIRECTOR.ToString());
                xtw.WriteAttributeString("nurse_manager", dr.NURSE_MANAGER.ToString());
                xtw.WriteAttributeString("nurse_advanced", dr.NURSE_ADVANCED.ToString());
                xtw.WriteAttributeString("nurse_common", dr.NURSE_COMMON.ToString());
                // The department name appears twice, as the name attribute and as the element
                // text.
                xtw.WriteString(dr.DEPT_NAME);
                xtw.WriteEndElement();
            }

            xtw.WriteEndElement();//将根<root>一起封闭
            xtw.WriteEndDocument();
            xtw.Flush();

            StreamReader sr = new StreamReader(ms);
            ms.Position = 0;
            return sr.ReadToEnd();
        }

        //获取健康信息根路径
        public string GetEHRPath()
        {
            try
            {
                string strPath = m_org.EHRPath;
                // A trailing backslash is added only when missing: D:\ehr becomes D:\ehr\, while
                // D:\ehr\ comes back unchanged. A null EHRPath throws inside the try and comes out
                // as EHRException.
                if (!strPath.EndsWith("\\")) { strPath += "\\"; }
                return strPath;
            }
            catch (Exception e)
            {
                throw new EHRException("获取健康信息根路径时出错", "CHealthOrg.GetEHRPath() ; Message = " + e.Message);
            }
        }

        //获取健康信息历史文件根路径
        public string GetHisPath()
        {
            try
            {
                string strPath = m_org.HisPath;
                // Same trailing-backslash rule and the same wrapping of any failure as GetEHRPath,
                // applied to HisPath.
                if (!strPath.EndsWith("\\")) { strPath += "\\"; }
                return strPath;
            }
            catch (Exception e)
            {
                throw new EHRException("获取健康信息历史文件根路径出错", "CHealthOrg.GetHisPath() ; Message = " + e.Message);
            }
        }

        //写入属性数据
        public void SaveProperty(string strProperty)
        {
            // The input must have a root element with code, name, pubkey, privkey, govpubkey, user
            // and path children. If one is missing, SelectSingleNode returns null and the
            // InnerText access throws NullReferenceException, which this method does not catch.
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the input are not
            // fetched.
            doc.XmlResolver = null;
            // Malformed XML throws here, before any field of m_org changes. A missing element
            // further down leaves the fields assigned before it already changed.
            doc.LoadXml(strProperty);
            m_org.Code = doc.SelectSingleNode("root/code").InnerText;
            m_org.Name = doc.SelectSingleNode("root/name").InnerText;
            m_org.PublicKeyFile = doc.SelectSingleNode("root/pubkey").InnerText;
            m_org.PrivateKeyFile = doc.SelectSingleNode("root/privkey").InnerText;
            m_org.GovPublicFile = doc.SelectSingleNode("root/govpubkey").InnerText;
            m_org.DefaultUser = doc.SelectSingleNode("root/user").InnerText;
            m_org.EHRPath = doc.SelectSingleNode("root/path").InnerText;

            // Assigns the updated info back to the shared client's HealthOrg property.
            EHRClient.Instance().HealthOrg = m_org;
        }
    }
}
