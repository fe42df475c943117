/*
 * Builds an XML summary of one patient from a patient record and an optional photo record, both
 * queried lazily by the ID given at construction. GetBaseInfo and GetSSID read through
 * Patient_Row, which relies on Patient_DataTable's check that the ID matched exactly one row. The
 * photo path through Photo_Row yields no photo when its query fails or returns anything but one
 * row. Both tables stay cached in fields after the first query until a setter replaces them.
 */
using System;
using System.Text;

using System.Xml;
using System.IO;

using fentelor.sehr.comm;
using fentelor.sehr.client.comm.PrideviaDataSetTableAdapters;

namespace fentelor.sehr.client.comm
{
    public class CPatient
    {
        public CPatient(string strID)
        {
            m_patientid = strID;
        }
        public string GetBaseInfo()
        {
            string strPhoto = "";
            // Photo_Row is null when the photo query failed or did not return exactly one row, and
            // an empty PHOTO array is skipped too; either way the photo element is written empty.
            if (Photo_Row!=null && Photo_Row.PHOTO.Length>0)
            {
                int n = 0;
                // The first call passes a null buffer with n by reference, and the buffer is then
                // allocated from whatever n holds; the second call fills it, and the bytes are
                // read back as UTF-16 text.
                CDataHelper.EncodeU(Photo_Row.PHOTO, Photo_Row.PHOTO.Length, null, ref n);
                byte[] buf = new byte[n];
                CDataHelper.EncodeU(Photo_Row.PHOTO, Photo_Row.PHOTO.Length, buf, ref n);
                UnicodeEncoding u = new UnicodeEncoding();
                strPhoto = u.GetString(buf,0, n);
            }

            MemoryStream stream = new MemoryStream();
            TextWriter writer = new StreamWriter(stream);
            XmlTextWriter xml = new XmlTextWriter(writer);
            xml.WriteStartDocument();
            xml.WriteStartElement("root");
            xml.WriteAttributeString("version", EHRClient.Instance().Version);
            xml.WriteElementString("ssid", Patient_Row.IsSSIDNull() ? "" : Patient_Row.SSID);
            xml.WriteElementString("name", Patient_Row.NAME);
            xml.WriteElementString("sex", Patient_Row.SEX.ToString());
            // BIRTHDAY is formatted with the current culture, so the text differs between machines
            // with different regional settings.
            xml.WriteElementString("birthday", Patient_Row.IsBIRTHDAYNull() ? "" : Patient_Row.BIRTHDAY.ToString());
            xml.WriteElementString("nation", Patient_Row.IsNATIONNull() ? "" : Patient_Row.NATION);
            xml.WriteElementString("idno", Patient_Row.IsID_NONull()?"":Patient_Row.ID_NO);
            xml.WriteElementString("native", Patient_Row.IsNATIVENull() ? "" : Patient_Row.NATIVE);
            xml.WriteElementString("address", Patient_Row.IsADDRESSNull() ? "" : Patient_Row.ADDRESS);
            xml.WriteElementString("post", Patient_Row.IsPOSTNull() ? "" : Patient_Row.POST);
            xml.WriteElementString("telphone", Patient_Row.IsTELPHONENull() ? "" : Patient_Row.TELPHONE);
            xml.WriteElementString("photo", strPhoto);
            xml.WriteEndElement();
            xml.WriteEndDocument();

            // Flush pushes text buffered in the XmlTextWriter and its StreamWriter into the
            // MemoryStream; without it the reader would see a partial or empty document.
            xml.Flush();
            StreamReader reader = new StreamReader(stream);

            // Rewind after writing so ReadToEnd starts at the XML declaration instead of the
            // stream's end.
            stream.Position = 0;
            return reader.ReadToEnd();

        }

        public string GetSSID()
        {
            // Any exception, including the EHRException from Patient_DataTable for zero or several
            // matching rows, is returned as a string starting with "error :" instead of being
            // thrown.
            try
            {
                return Patient_Row.SSID;
            }
            catch (Exception ex)
            {
                return "error :" + ex.Message;
            }
        }

        #region  ============================attribute

        public string PatientID
        {
            get
            {
                return m_patientid;
            }
        }

        #endregion

        #region  =========================Table & Row
        PRIDEVIA_PATIENTTableAdapter Patient_TableAdapter
        {
            get
            {
                if (m_patient_TableAdapter == null)
                    m_patient_TableAdapter = new PRIDEVIA_PATIENTTableAdapter();
                return m_patient_TableAdapter;
            }
        }
        PrideviaDataSet.PRIDEVIA_PATIENTDataTable Patient_DataTable
        {
            get
            {
                // Queried once and kept even when empty, so a missing patient makes every later
                // access throw again without a new query; assigning null through the setter forces
                // a fresh query.
                if (m_patient_DataTable == null)
                {
                    m_patient_DataTable = Patient_TableAdapter.GetDataByID(m_patientid);
                }
                if (m_patient_DataTable.Rows.Count <= 0)
                {
                    throw new EHRException("没有检索到相关的病人记录", "CPatient.Patient_DataTable ; ID = " + m_patientid, null);
                }
                if (m_patient_DataTable.Rows.Count > 1)
                {
                    throw new EHRException("检索到多条相关的病人记录", "CPatient.Patient_DataTable ; ID = " + m_patientid, null);
                }
                return m_patient_DataTable;
            }
            set
            {
                m_patient_DataTable = value;
            }
        }
        PrideviaDataSet.PRIDEVIA_PATIENTRow Patient_Row
        {
            get
            {
                return Patient_DataTable[0];
            }
        }

        PRIDEVIA_PATIENT_PHOTOTableAdapter Photo_TableAdapter
        {
            get
            {
                if (m_photo_TableAdapter == null)
                    m_photo_TableAdapter = new PRIDEVIA_PATIENT_PHOTOTableAdapter();
                return m_photo_TableAdapter;
            }
        }
        PrideviaDataSet.PRIDEVIA_PATIENT_PHOTODataTable Photo_DataTable
        {
            get
            {
                if (m_photo_DataTable == null)
                {
                    // A failing photo query is swallowed and leaves the field null, so the next
                    // access retries it and Photo_Row reports no photo.
                    try
                    {
                        m_photo_DataTable = Photo_TableAdapter.GetDataByID(m_patientid);
                    }
                    catch (Exception)
                    {
                    }
                }
                return m_photo_DataTable;
            }
            set
            {
                m_photo_DataTable = value;
            }
        }
        PrideviaDataSet.PRIDEVIA_PATIENT_PHOTORow Photo_Row
        {
            get
            {
                // Only an exact single match gives a row; a null table, zero rows or several rows
                // all give null.
                if (Photo_DataTable != null && Photo_DataTable.Rows.Count == 1)
                    return Photo_DataTable[0];
                else
                    return null;
            }
        }

        #endregion

        #region  ===============================attribute

        private string m_patientid;


        private PRIDEVIA_PATIENTTableAdapter m_patient_TableAdapter;
        PrideviaDataSet.PRIDEVIA_PATIENTDataTable m_patient_DataTable;
        PRIDEVIA_PATIENT_PHOTOTableAdapter m_photo_TableAdapter;
        PrideviaDataSet.PRIDEVIA_PATIENT_PHOTODataTable m_photo_DataTable;
        #endregion

    }
}
