/*
 * Turns one patient event into XML strings for a health-record client, and reads and deletes that
 * event's stored record files. The constructor parses an XML description of the active patient
 * into a private struct, and every other method reads that struct. GetEventInfo, GetOutPatientInfo
 * and GetInPatientInfo build XML documents in memory. The last two combine the struct's keys with
 * rows from the Pridevia table adapters. GetHealthInfo either sends catalogs 0101 and 0201 to
 * those database builders or reads .htm and .xml files from a folder tree keyed by patient, event
 * type, event number and catalog. DeleteHealthInfo removes files from that same tree and then
 * prunes folders left empty.
 */
using System;
using System.Xml;
using System.IO;
using fentelor.sehr.comm;

namespace fentelor.sehr.client.comm
{
    public enum VisitorType
    {
        User, Xman, Web
    }

    public class CActivePatient
    {
        /// <summary>
        /// Holds the active event's values as a value type, so a CActivePatient made with the
        /// parameterless constructor keeps nulls, DateTime.MinValue and a zero fee.
        /// </summary>
        private struct ActivePatient
        {
            public string  PatientID;
            public Int32   EventType;
            public string  EventNo;
            public string  Name;
            public string  SSID;
            public DateTime StartDate;
            public DateTime EndDate;
            public decimal  Fee;
            public string  ICD;
            public string  Diagnosis;
        }

        /// <summary>
        /// Filled only by the string constructor and read by every other method, which query or
        /// build paths from PatientID, EventType and EventNo.
        /// </summary>
        private ActivePatient m_activePatient;
        public CActivePatient()
        { }


        /// <summary>
        /// Reads only the first root/xman node, because of the break at the end of the loop. If
        /// there is no such node, the struct keeps its default values. Every attribute read here
        /// must be present on that node.
        /// </summary>
        public CActivePatient(string strActiveInfo)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(strActiveInfo);

            XmlNodeList nodes = xmlDoc.SelectNodes("root/xman");
            foreach (XmlNode node in nodes)
            {
                m_activePatient.PatientID = node.Attributes["id"].Value;
                m_activePatient.EventType = Convert.ToInt32(node.Attributes["type"].Value);
                m_activePatient.EventNo = node.Attributes["event"].Value;
                // The patient name comes from the node's inner text, not from an attribute.
                m_activePatient.Name=node.InnerText;
                m_activePatient.SSID = node.Attributes["ssid"].Value;
                // An empty start or end attribute becomes DateTime.MinValue. GetEventInfo then
                // writes it as "0001-01-01 00:00:00".
                m_activePatient.StartDate = node.Attributes["start"].Value == "" ? Convert.ToDateTime(null) : Convert.ToDateTime(node.Attributes["start"].Value);
                m_activePatient.EndDate = node.Attributes["end"].Value == "" ? Convert.ToDateTime(null) : Convert.ToDateTime(node.Attributes["end"].Value);
                // An empty fee becomes 0. A non-empty fee is parsed with the current culture's
                // number format.
                m_activePatient.Fee = node.Attributes["fee"].Value == "" ? Convert.ToDecimal(null) : Convert.ToDecimal(node.Attributes["fee"].Value);
                m_activePatient.ICD = node.Attributes["icd"].Value;
                m_activePatient.Diagnosis = node.Attributes["diagnosis"].Value;
                break;
            }
        }

        /// <summary>
        /// Builds root/ssid, event, diagnosis and org elements from the parsed struct and the
        /// health organisation. Any failure is rethrown as an EHRException that carries the
        /// original message.
        /// </summary>
        public string GetEventInfo()
        {
            try
            {

                // The writer chain ends in a MemoryStream, so the document is built in memory and
                // returned as a string at the end.
                MemoryStream ms = new MemoryStream();
                TextWriter tw = new StreamWriter(ms);
                XmlTextWriter xw = new XmlTextWriter(tw);

                xw.WriteStartDocument();
                xw.WriteStartElement("root");
                xw.WriteAttributeString("version",EHRClient.Instance().Version);

                xw.WriteElementString  ("ssid", m_activePatient.SSID);
                xw.WriteStartElement("event");
                // Uses a fixed 24-hour format, so the output does not depend on the machine's
                // culture.
                xw.WriteAttributeString("start", m_activePatient.StartDate.ToString("yyyy-MM-dd HH:mm:ss"));
                xw.WriteAttributeString("end", m_activePatient.EndDate.ToString("yyyy-MM-dd HH:mm:ss"));
                xw.WriteAttributeString("fee", m_activePatient.Fee.ToString());
                xw.WriteAttributeString("code", m_activePatient.EventNo);
                // The event element's text is the numeric event type, and its code attribute
                // carries the event number.
                xw.WriteString (m_activePatient.EventType.ToString());
                xw.WriteEndElement();

                xw.WriteStartElement("diagnosis");
                xw.WriteAttributeString("icd", m_activePatient.ICD);
                xw.WriteString(m_activePatient.Diagnosis);
                xw.WriteEndElement();

                xw.WriteStartElement("org");
                // Two separate CHealthOrg instances supply the organisation code and name.
                xw.WriteAttributeString("code", new CHealthOrg().GetCode());
                xw.WriteString(new CHealthOrg().GetName());
                xw.WriteEndElement();

                xw.WriteEndElement();
                xw.WriteEndDocument();
                // Flush pushes buffered text from the XmlTextWriter and StreamWriter into the
                // stream. Without it the stream could be empty or cut short when it is read back.
                xw.Flush();

                StreamReader sr = new StreamReader(ms);
                // The stream position sits at the end after writing, so it is reset to 0 before
                // reading. Otherwise ReadToEnd would return an empty string.
                ms.Position = 0;
                return sr.ReadToEnd();
            }
            catch (Exception ex)
            {
                throw new fentelor.sehr.comm.EHRException("获取本次事件信息时出错", "CActivePatient.GetEventInfo() ; Message = " + ex.Message);
            }
        }

        /// <summary>
        /// Needs exactly one outpatient row for the patient and event number. It then adds every
        /// diagnosis row for the same keys and returns root/reg, sec, dept, doctor and
        /// diagnosis/item XML.
        /// </summary>
        public string GetOutPatientInfo()
        {

            // Exceptions from this first query are not wrapped, so they reach the caller as
            // thrown. Only the diagnosis query below is turned into an EHRException.
            PrideviaDataSet.PRIDEVIA_OUTPATIENTDataTable tbl = new PrideviaDataSetTableAdapters.PRIDEVIA_OUTPATIENTTableAdapter().GetDataByID_Code(m_activePatient.PatientID, m_activePatient.EventNo);
            
            // Zero rows and more than one row are separate errors, so a caller can tell a missing
            // visit from an ambiguous one.
            if (tbl.Rows.Count <= 0)
            {
                throw new fentelor.sehr.comm.EHRException("没有检索到相关的门诊记录", "CActivePatient.OutPatient_Row; patientID = " + m_activePatient.PatientID + " , eventType = " + m_activePatient.EventType + " , eventNo = " + m_activePatient.EventNo);
            }

            if (tbl.Rows.Count > 1)
            {
                throw new fentelor.sehr.comm.EHRException("检索到多条相关的门诊记录", "CActivePatient.OutPatient_Row; patientID = " + m_activePatient.PatientID + " , eventType = " + m_activePatient.EventType + " , eventNo = " + m_activePatient.EventNo);

            }

            PrideviaDataSet.PRIDEVIA_OUTPATIENTRow row = tbl[0];

            PrideviaDataSet.PRIDEVIA_OUTPATIENT_DIAGNOSISDataTable tbl_diagnosis;


            try
            {
                tbl_diagnosis = new PrideviaDataSetTableAdapters.PRIDEVIA_OUTPATIENT_DIAGNOSISTableAdapter().GetDataByID_Code(m_activePatient.PatientID, m_activePatient.EventNo);
            }
            catch (Exception ex)
            {
                throw new fentelor.sehr.comm.EHRException("获取门诊诊疗数据时出错", "CActivePatient.GetOutPatientInfo() ; patientID = " + m_activePatient.PatientID + " ; Message = " + ex.Message);

            }



            MemoryStream ms = new MemoryStream();
            TextWriter tw = new StreamWriter(ms);
            XmlTextWriter xw = new XmlTextWriter(tw);

            xw.WriteStartDocument();
            xw.WriteStartElement("root");
            xw.WriteAttributeString("version", EHRClient.Instance().Version);
            xw.WriteStartElement("reg");
            xw.WriteAttributeString("type", row.REG_TYPE.ToString());
            xw.WriteString(row.REG_CODE);
            xw.WriteEndElement();
            xw.WriteStartElement("sec");
            // The Is...Null checks turn null columns into empty strings, because reading a null
            // typed-dataset column throws. REG_TYPE and REG_CODE are written without such a check.
            xw.WriteAttributeString("type", row.IsSEC_TYPENull()  ? "" : row.SEC_TYPE.ToString());
            xw.WriteString(row.IsSEC_NONull() ? "" : row.SEC_NO);
            xw.WriteEndElement();

            xw.WriteStartElement("dept");
            xw.WriteAttributeString("id", row.IsDEPT_CODENull() ? "" : row.DEPT_CODE);
            xw.WriteString(row.IsDEPT_NAMENull() ? "" : row.DEPT_NAME);
            xw.WriteEndElement();


            xw.WriteStartElement("doctor");
            xw.WriteAttributeString("title", row.IsDOCTOR_CODENull() ? "" : row.DOCTOR_CODE);
            xw.WriteString(row.IsDOCTOR_NAMENull() ? "" : row.DOCTOR_NAME);
            xw.WriteEndElement();

            xw.WriteStartElement("diagnosis");
            // With no diagnosis rows, this produces an empty diagnosis element rather than leaving
            // the element out.
            foreach (PrideviaDataSet.PRIDEVIA_OUTPATIENT_DIAGNOSISRow diag in tbl_diagnosis)
            {
                xw.WriteStartElement("item");
                xw.WriteAttributeString("icd", diag.ICD);
                xw.WriteAttributeString("result",diag.IsRESULTNull()?"":diag.RESULT.ToString());
                xw.WriteAttributeString("prop", diag.IsPROPERTYNull()?"":diag.PROPERTY.ToString());
                xw.WriteString (diag.DIAGNOSIS);
                xw.WriteEndElement();
            }
            xw.WriteEndElement();

            xw.WriteEndElement();
            xw.WriteEndDocument();
            xw.Flush();

            StreamReader sr = new StreamReader(ms);
            ms.Position = 0;
            return sr.ReadToEnd();
        }

        /// <summary>
        /// Inpatient counterpart of GetOutPatientInfo. It needs exactly one inpatient row and then
        /// loads department moves, admission diagnoses and discharge diagnoses. Each of those three
        /// queries has its own wrapped error naming its table.
        /// </summary>
        public string GetInPatientInfo()
        {

            PrideviaDataSet.PRIDEVIA_INPATIENTDataTable tbl = new PrideviaDataSetTableAdapters.PRIDEVIA_INPATIENTTableAdapter().GetDataByID_Code(m_activePatient.PatientID, m_activePatient.EventNo);

            if (tbl.Rows.Count <= 0)
            {
                throw new fentelor.sehr.comm.EHRException("没有检索到相关的住院记录", "CActivePatient.OutPatient_Row; patientID = " + m_activePatient.PatientID + " , eventType = " + m_activePatient.EventType + " , eventNo = " + m_activePatient.EventNo);
            }

            if (tbl.Rows.Count > 1)
            {
                throw new fentelor.sehr.comm.EHRException("检索到多条相关的住院记录", "CActivePatient.OutPatient_Row; patientID = " + m_activePatient.PatientID + " , eventType = " + m_activePatient.EventType + " , eventNo = " + m_activePatient.EventNo);

            }

            PrideviaDataSet.PRIDEVIA_INPATIENTRow row = tbl[0];


            PrideviaDataSet.PRIDEVIA_MOVE_DEPTDataTable tbl_movedept;

            try
            {

                tbl_movedept = new PrideviaDataSetTableAdapters.PRIDEVIA_MOVE_DEPTTableAdapter().GetDataByID_Code(m_activePatient.PatientID, m_activePatient.EventNo);
            }
            catch (Exception ex)
            {
                throw new fentelor.sehr.comm.EHRException("获取住院诊疗数据时出错", "CActivePatient.GetInPatientInfo() PRIDEVIA_MOVE_DEPTTableAdapter ; patientID = " + m_activePatient.PatientID + " ; Message = " + ex.Message);

            }

            PrideviaDataSet.PRIDEVIA_INDEPT_DIAGNOSISDataTable tbl_indiagnosis;
            PrideviaDataSet.PRIDEVIA_OUTDEPT_DIAGNOSISDataTable tbl_outdiagnosis;
            try
            {
                tbl_indiagnosis = new PrideviaDataSetTableAdapters.PRIDEVIA_INDEPT_DIAGNOSISTableAdapter().GetDataByID_Code(m_activePatient.PatientID, m_activePatient.EventNo);
            }
            catch (Exception ex)
            {
                throw new fentelor.sehr.comm.EHRException("获取住院诊疗数据时出错", "CActivePatient.GetInPatientInfo() PRIDEVIA_INDEPT_DIAGNOSISDataTable; patientID = " + m_activePatient.PatientID + " ; Message = " + ex.Message);

            }

            try
            {
                tbl_outdiagnosis = new PrideviaDataSetTableAdapters.PRIDEVIA_OUTDEPT_DIAGNOSISTableAdapter().GetDataByID_Code(m_activePatient.PatientID, m_activePatient.EventNo);
            }
            catch (Exception ex)
            {
                throw new fentelor.sehr.comm.EHRException("获取住院诊疗数据时出错", "CActivePatient.GetInPatientInfo() PRIDEVIA_OUTDEPT_DIAGNOSISDataTable; patientID = " + m_activePatient.PatientID + " ; Message = " + ex.Message);
            }

            MemoryStream ms = new MemoryStream();
            TextWriter tw = new StreamWriter(ms);
            XmlTextWriter xw = new XmlTextWriter(tw);

            xw.WriteStartDocument();
            xw.WriteStartElement("root");
            xw.WriteAttributeString("version", EHRClient.Instance().Version);
            xw.WriteStartElement("residence");
            xw.WriteAttributeString("serial", row.SERIAL.ToString());
            xw.WriteString(row.RESIDENCE_CODE);
            xw.WriteEndElement();
            xw.WriteStartElement("sec");
            xw.WriteAttributeString("type", row.IsSEC_TYPENull() ? "" : row.SEC_TYPE.ToString());
            xw.WriteString(row.IsSEC_NONull() ? "" : row.SEC_NO);
            xw.WriteEndElement();

            xw.WriteStartElement("indept");
            xw.WriteAttributeString("id", row.IN_DEPT_CODE);
            // The admission, discharge and move times use DateTime.ToString(), so their format
            // follows the current culture, unlike the fixed format in GetEventInfo.
            xw.WriteAttributeString("time", row.IN_DEPT_TIME.ToString ());
            xw.WriteAttributeString("bed", row.IsIN_BEDNull()?"" : row.IN_BED);
            xw.WriteString(row.IN_DEPT_NAME);
            xw.WriteEndElement();

            xw.WriteStartElement("outdept");
            xw.WriteAttributeString("id", row.OUT_DEPT_CODE);
            xw.WriteAttributeString("time", row.OUT_DEPT_TIME.ToString());
            xw.WriteAttributeString("bed", row.IsOUT_BEDNull() ? "" : row.OUT_BED);
            xw.WriteString(row.OUT_DEPT_NAME);
            xw.WriteEndElement();

            // Writes one dept child for each department-move row, in the order the adapter returns
            // them.
            xw.WriteStartElement("movedept");
            foreach (PrideviaDataSet.PRIDEVIA_MOVE_DEPTRow move in tbl_movedept)
            {
                xw.WriteStartElement("dept");
                xw.WriteAttributeString("id", move.DEPT_CODE);
                xw.WriteAttributeString("time", move.MOVE_DATE.ToString ());
                xw.WriteAttributeString("bed", move.IsBEDNull()?"":move.BED);
                xw.WriteString(move.DEPT_NAME);
                xw.WriteEndElement();
            }
            xw.WriteEndElement();

            xw.WriteStartElement("indiagnosis");
            foreach (PrideviaDataSet.PRIDEVIA_INDEPT_DIAGNOSISRow indiag in tbl_indiagnosis)
            {
                xw.WriteStartElement("item");
                xw.WriteAttributeString("icd", indiag.IsICDNull() ? "" : indiag.ICD);
                xw.WriteString(indiag.IsDIAGNOSISNull() ? "" : indiag.DIAGNOSIS);
                xw.WriteEndElement();
            }
            xw.WriteEndElement();

            xw.WriteStartElement("outdiagnosis");
            foreach (PrideviaDataSet.PRIDEVIA_OUTDEPT_DIAGNOSISRow outdiag in tbl_outdiagnosis)
            {
                xw.WriteStartElement("item");
                xw.WriteAttributeString("icd", outdiag.IsICDNull() ? "" : outdiag.ICD);
                xw.WriteAttributeString("result", outdiag.IsRESULTNull() ? "" : outdiag.RESULT.ToString());
                xw.WriteAttributeString("prop", outdiag.IsPROPERTYNull() ? "" : outdiag.PROPERTY.ToString());
                xw.WriteString(outdiag.IsDIAGNOSISNull() ? "" : outdiag.DIAGNOSIS);
                xw.WriteEndElement();
            }
            xw.WriteEndElement();
            xw.WriteEndElement();
            xw.WriteEndDocument();
            xw.Flush();

            StreamReader sr = new StreamReader(ms);
            ms.Position = 0;
            return sr.ReadToEnd();
        }


        /// <summary>
        /// Returns results through the ref parameters. On some paths only one of them is assigned,
        /// and the other keeps whatever value the caller passed in. Every exception, including the
        /// path check below, is rethrown as an EHRException.
        /// </summary>
        public void GetHealthInfo(string strCatalog,int nSerial,ref string strHtml, ref string strXml)
        {
            try
            {

                // Catalog 0101 with serial 1 is built live from the outpatient tables rather than
                // read from disk, and its HTML is empty. Any other serial in this catalog gets the
                // fixed placeholder text in both outputs.
                if(strCatalog=="0101")
                {
                    if(nSerial==1)                    
                    {
                        strHtml = "";
                        strXml =GetOutPatientInfo        () ;
                        return;
                    }
                    else
                    {
                        strHtml = "文件不存在";
                        strXml = "文件不存在";
                        return;
                    }
                }

                // Catalog 0201 works the same way but uses the inpatient tables.
                if (strCatalog == "0201")
                {
                    if (nSerial == 1)
                    {
                        strHtml = "";
                        strXml =GetInPatientInfo        () ;
                        return;
                    }
                    else
                    {
                        strHtml = "文件不存在";
                        strXml = "文件不存在";
                        return;
                    }
                }  



                // Each value becomes a folder name below, so each must be a single path segment.
                // The ArgumentException is caught by the handler below and wrapped.
                if (!IsPathSegment(m_activePatient.PatientID) || !IsPathSegment(m_activePatient.EventNo) || !IsPathSegment(strCatalog))
                {
                    throw new ArgumentException("Invalid path segment");
                }

                string strPath = new CHealthOrg().GetEHRPath();
                // The root path is joined with no separator added. For example, PatientID "P1",
                // EventType 2, EventNo "E7", catalog "0301" and serial 3 give root +
                // "P1\2\E7\0301\ehr3.htm".
                string strFilename = strPath + m_activePatient.PatientID + "\\" + m_activePatient.EventType.ToString() + "\\" + m_activePatient.EventNo + "\\" +
                    strCatalog + "\\ehr" + nSerial + ".htm";

                // Logs each read attempt with the full file name as an Information event.
                EHREventLog El = new EHREventLog("读取文件:" + strFilename, System.Diagnostics.EventLogEntryType.Information);
                El.Write();

                if (File.Exists(strFilename))
                {
                    using (TextReader tr = new StreamReader(strFilename))
                    {
                        strHtml = tr.ReadToEnd();
                    }
                }
                else
                {
                    // If the .htm file is missing, the method returns before looking for the .xml
                    // file, so strXml is left unchanged.
                    strHtml = "文件不存在";
                    return;
                }

                strFilename = strPath + m_activePatient.PatientID + "\\" + m_activePatient.EventType.ToString() + "\\" + m_activePatient.EventNo + "\\" +
                    strCatalog + "\\ehr" + nSerial + ".xml";
                if (File.Exists(strFilename))
                {
                    using (TextReader tr = new StreamReader(strFilename))
                    {
                        strXml = tr.ReadToEnd();
                    }
                }
                else
                {
                    // An .htm file without a matching .xml file still returns the HTML, with the
                    // placeholder text in strXml.
                    strXml = "文件不存在";
                    return;
                }

                return;
            }
            catch (Exception ex)
            {
                throw new fentelor.sehr.comm.EHRException("获取健康信息时出错", "CActivePatient.GetHealthInfo(string strCatalog, int  nSerial,ref string strHtml, ref string strXml) ; strCatalog = " + strCatalog + " ; nSerial = " + nSerial.ToString() + " ; Message = " + ex.Message);
            }
        }

        /// <summary>
        /// Accepts a name only if it is not null, not "." or "..", and contains none of the
        /// platform's invalid file-name characters. On Windows those include both directory
        /// separators, so the name cannot climb or branch the path. An empty string passes.
        /// </summary>
        private static bool IsPathSegment(string strName)
        {
            if (strName == null)
            {
                return false;
            }
            if (strName == "." || strName == "..")
            {
                return false;
            }
            return strName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        /// <summary>
        /// Deletes the .htm and .xml files for one serial, then removes folders from the catalog
        /// level upward as they become empty. The path check runs first and throws an EHRException
        /// directly. Later I/O exceptions are not wrapped.
        /// </summary>
        public void DeleteHealthInfo(string strCatalog, int nSerial)
        {
            if (!IsPathSegment(m_activePatient.PatientID) || !IsPathSegment(m_activePatient.EventNo) || !IsPathSegment(strCatalog))
            {
                throw new fentelor.sehr.comm.EHRException("删除健康信息时出错", "CActivePatient.DeleteHealthInfo(string strCatalog, int nSerial) ; strCatalog = " + strCatalog + " ; nSerial = " + nSerial.ToString() + " ; Message = Invalid path segment");
            }

            // Builds the same folder chain that GetHealthInfo reads, keeping each level so the
            // cleanup can walk back up it.
            string strIDPath = new CHealthOrg().GetEHRPath() + m_activePatient.PatientID;
            string strTypePath=strIDPath + "\\" + m_activePatient.EventType.ToString();
            string strNoPath=strTypePath +  "\\" + m_activePatient.EventNo;
            string strCataPath=strNoPath+"\\"+ strCatalog ;

            string strPath =strCataPath +   "\\ehr" + nSerial + ".htm";
            // Each file is deleted only if it exists, so a serial with only one of the two files
            // is still handled.
            if (File.Exists(strPath))
            {
                File.Delete(strPath);
            }
            strPath = strCataPath + "\\ehr" + nSerial + ".xml";
            if (File.Exists(strPath))
            {
                File.Delete(strPath);
            }
            
            // The catalog folder must exist here, because Directory.GetFiles throws otherwise. It
            // is judged empty by files only, and it is deleted recursively, so any subfolders
            // inside go with it.
            if (Directory.GetFiles(strCataPath).Length == 0)
            {
                Directory.Delete(strCataPath,true);
                // Each higher level is judged by subfolders only. The recursive delete also
                // removes any loose files at that level. Pruning stops at the first level that
                // still has a subfolder.
                if (Directory.GetDirectories(strNoPath).Length == 0)
                {
                    Directory.Delete(strNoPath,true);
                    if (Directory.GetDirectories(strTypePath).Length == 0)
                    {
                        Directory.Delete(strTypePath,true );
                        if (Directory.GetDirectories(strIDPath).Length == 0)
                        {
                            Directory.Delete(strIDPath,true);
                        }
                    }
                }
            }

        }

    }
}
