#pragma warning disable 1591

namespace fentelor.sehr.client.comm {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PrideviaDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PRIDEVIA_PATIENTRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNAMENull() {
                this[this.tablePRIDEVIA_PATIENT.NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSEXNull() {
                return this.IsNull(this.tablePRIDEVIA_PATIENT.SEXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSEXNull() {
                this[this.tablePRIDEVIA_PATIENT.SEXColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBIRTHDAYNull() {
                return this.IsNull(this.tablePRIDEVIA_PATIENT.BIRTHDAYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBIRTHDAYNull() {
                this[this.tablePRIDEVIA_PATIENT.BIRTHDAYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNATIONNull() {
                return this.IsNull(this.tablePRIDEVIA_PATIENT.NATIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNATIONNull() {
                this[this.tablePRIDEVIA_PATIENT.NATIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsID_NONull() {
                return this.IsNull(this.tablePRIDEVIA_PATIENT.ID_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetID_NONull() {
                this[this.tablePRIDEVIA_PATIENT.ID_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNATIVENull() {
                return this.IsNull(this.tablePRIDEVIA_PATIENT.NATIVEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNATIVENull() {
                this[this.tablePRIDEVIA_PATIENT.NATIVEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsADDRESSNull() {
                return this.IsNull(this.tablePRIDEVIA_PATIENT.ADDRESSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetADDRESSNull() {
                this[this.tablePRIDEVIA_PATIENT.ADDRESSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOSTNull() {
                return this.IsNull(this.tablePRIDEVIA_PATIENT.POSTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOSTNull() {
                this[this.tablePRIDEVIA_PATIENT.POSTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTELPHONENull() {
                return this.IsNull(this.tablePRIDEVIA_PATIENT.TELPHONEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTELPHONENull() {
                this[this.tablePRIDEVIA_PATIENT.TELPHONEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPHOTONull() {
                return this.IsNull(this.tablePRIDEVIA_PATIENT.PHOTOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPHOTONull() {
                this[this.tablePRIDEVIA_PATIENT.PHOTOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSSIDNull() {
                return this.IsNull(this.tablePRIDEVIA_PATIENT.SSIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSSIDNull() {
                this[this.tablePRIDEVIA_PATIENT.SSIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PRIDEVIA_STD_DICTRow : global::System.Data.DataRow {
            
            private PRIDEVIA_STD_DICTDataTable tablePRIDEVIA_STD_DICT;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_STD_DICTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePRIDEVIA_STD_DICT = ((PRIDEVIA_STD_DICTDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DICT_NAME {
                get {
                    return ((string)(this[this.tablePRIDEVIA_STD_DICT.DICT_NAMEColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_STD_DICT.DICT_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CODE {
                get {
                    return ((string)(this[this.tablePRIDEVIA_STD_DICT.CODEColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_STD_DICT.CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VALUE {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_STD_DICT.VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VALUE\' in table \'PRIDEVIA_STD_DICT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_STD_DICT.VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOTES {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_STD_DICT.NOTESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOTES\' in table \'PRIDEVIA_STD_DICT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_STD_DICT.NOTESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVALUENull() {
                return this.IsNull(this.tablePRIDEVIA_STD_DICT.VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVALUENull() {
                this[this.tablePRIDEVIA_STD_DICT.VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNOTESNull() {
                return this.IsNull(this.tablePRIDEVIA_STD_DICT.NOTESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNOTESNull() {
                this[this.tablePRIDEVIA_STD_DICT.NOTESColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PRIDEVIA_PATIENT_PHOTORow : global::System.Data.DataRow {
            
            private PRIDEVIA_PATIENT_PHOTODataTable tablePRIDEVIA_PATIENT_PHOTO;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_PATIENT_PHOTORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePRIDEVIA_PATIENT_PHOTO = ((PRIDEVIA_PATIENT_PHOTODataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PATIENT_ID {
                get {
                    return ((string)(this[this.tablePRIDEVIA_PATIENT_PHOTO.PATIENT_IDColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_PATIENT_PHOTO.PATIENT_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] PHOTO {
                get {
                    try {
                        return ((byte[])(this[this.tablePRIDEVIA_PATIENT_PHOTO.PHOTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PHOTO\' in table \'PRIDEVIA_PATIENT_PHOTO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_PATIENT_PHOTO.PHOTOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPHOTONull() {
                return this.IsNull(this.tablePRIDEVIA_PATIENT_PHOTO.PHOTOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPHOTONull() {
                this[this.tablePRIDEVIA_PATIENT_PHOTO.PHOTOColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PRIDEVIA_USERRow : global::System.Data.DataRow {
            
            private PRIDEVIA_USERDataTable tablePRIDEVIA_USER;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_USERRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePRIDEVIA_USER = ((PRIDEVIA_USERDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CODE {
                get {
                    return ((string)(this[this.tablePRIDEVIA_USER.CODEColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_USER.CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NAME {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_USER.NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NAME\' in table \'PRIDEVIA_USER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_USER.NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PASSWORD {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_USER.PASSWORDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PASSWORD\' in table \'PRIDEVIA_USER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_USER.PASSWORDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNAMENull() {
                return this.IsNull(this.tablePRIDEVIA_USER.NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNAMENull() {
                this[this.tablePRIDEVIA_USER.NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPASSWORDNull() {
                return this.IsNull(this.tablePRIDEVIA_USER.PASSWORDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPASSWORDNull() {
                this[this.tablePRIDEVIA_USER.PASSWORDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PRIDEVIA_OUTPATIENT_DIAGNOSISRow : global::System.Data.DataRow {
            
            private PRIDEVIA_OUTPATIENT_DIAGNOSISDataTable tablePRIDEVIA_OUTPATIENT_DIAGNOSIS;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_OUTPATIENT_DIAGNOSISRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePRIDEVIA_OUTPATIENT_DIAGNOSIS = ((PRIDEVIA_OUTPATIENT_DIAGNOSISDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PATIENT_ID {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_OUTPATIENT_DIAGNOSIS.PATIENT_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PATIENT_ID\' in table \'PRIDEVIA_OUTPATIENT_DIAGNOSIS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUTPATIENT_DIAGNOSIS.PATIENT_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ICD {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_OUTPATIENT_DIAGNOSIS.ICDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ICD\' in table \'PRIDEVIA_OUTPATIENT_DIAGNOSIS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUTPATIENT_DIAGNOSIS.ICDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIAGNOSIS {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_OUTPATIENT_DIAGNOSIS.DIAGNOSISColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIAGNOSIS\' in table \'PRIDEVIA_OUTPATIENT_DIAGNOSIS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUTPATIENT_DIAGNOSIS.DIAGNOSISColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PROPERTY {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUTPATIENT_DIAGNOSIS.PROPERTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PROPERTY\' in table \'PRIDEVIA_OUTPATIENT_DIAGNOSIS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUTPATIENT_DIAGNOSIS.PROPERTYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal RESULT {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUTPATIENT_DIAGNOSIS.RESULTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RESULT\' in table \'PRIDEVIA_OUTPATIENT_DIAGNOSIS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUTPATIENT_DIAGNOSIS.RESULTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPATIENT_IDNull() {
                return this.IsNull(this.tablePRIDEVIA_OUTPATIENT_DIAGNOSIS.PATIENT_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPATIENT_IDNull() {
                this[this.tablePRIDEVIA_OUTPATIENT_DIAGNOSIS.PATIENT_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsICDNull() {
                return this.IsNull(this.tablePRIDEVIA_OUTPATIENT_DIAGNOSIS.ICDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetICDNull() {
                this[this.tablePRIDEVIA_OUTPATIENT_DIAGNOSIS.ICDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIAGNOSISNull() {
                return this.IsNull(this.tablePRIDEVIA_OUTPATIENT_DIAGNOSIS.DIAGNOSISColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIAGNOSISNull() {
                this[this.tablePRIDEVIA_OUTPATIENT_DIAGNOSIS.DIAGNOSISColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROPERTYNull() {
                return this.IsNull(this.tablePRIDEVIA_OUTPATIENT_DIAGNOSIS.PROPERTYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROPERTYNull() {
                this[this.tablePRIDEVIA_OUTPATIENT_DIAGNOSIS.PROPERTYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRESULTNull() {
                return this.IsNull(this.tablePRIDEVIA_OUTPATIENT_DIAGNOSIS.RESULTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRESULTNull() {
                this[this.tablePRIDEVIA_OUTPATIENT_DIAGNOSIS.RESULTColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PRIDEVIA_SYSTEM_LOGRow : global::System.Data.DataRow {
            
            private PRIDEVIA_SYSTEM_LOGDataTable tablePRIDEVIA_SYSTEM_LOG;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_SYSTEM_LOGRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePRIDEVIA_SYSTEM_LOG = ((PRIDEVIA_SYSTEM_LOGDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DATETIME_T {
                get {
                    return ((string)(this[this.tablePRIDEVIA_SYSTEM_LOG.DATETIME_TColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_SYSTEM_LOG.DATETIME_TColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TYPE {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_SYSTEM_LOG.TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TYPE\' in table \'PRIDEVIA_SYSTEM_LOG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_SYSTEM_LOG.TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CATALOG {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_SYSTEM_LOG.CATALOGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CATALOG\' in table \'PRIDEVIA_SYSTEM_LOG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_SYSTEM_LOG.CATALOGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PATIENT_ID {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_SYSTEM_LOG.PATIENT_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PATIENT_ID\' in table \'PRIDEVIA_SYSTEM_LOG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_SYSTEM_LOG.PATIENT_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EVENT_NO {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_SYSTEM_LOG.EVENT_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EVENT_NO\' in table \'PRIDEVIA_SYSTEM_LOG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_SYSTEM_LOG.EVENT_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DESC_T {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_SYSTEM_LOG.DESC_TColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESC_T\' in table \'PRIDEVIA_SYSTEM_LOG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_SYSTEM_LOG.DESC_TColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTYPENull() {
                return this.IsNull(this.tablePRIDEVIA_SYSTEM_LOG.TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTYPENull() {
                this[this.tablePRIDEVIA_SYSTEM_LOG.TYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCATALOGNull() {
                return this.IsNull(this.tablePRIDEVIA_SYSTEM_LOG.CATALOGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCATALOGNull() {
                this[this.tablePRIDEVIA_SYSTEM_LOG.CATALOGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPATIENT_IDNull() {
                return this.IsNull(this.tablePRIDEVIA_SYSTEM_LOG.PATIENT_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPATIENT_IDNull() {
                this[this.tablePRIDEVIA_SYSTEM_LOG.PATIENT_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEVENT_NONull() {
                return this.IsNull(this.tablePRIDEVIA_SYSTEM_LOG.EVENT_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEVENT_NONull() {
                this[this.tablePRIDEVIA_SYSTEM_LOG.EVENT_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDESC_TNull() {
                return this.IsNull(this.tablePRIDEVIA_SYSTEM_LOG.DESC_TColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDESC_TNull() {
                this[this.tablePRIDEVIA_SYSTEM_LOG.DESC_TColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PRIDEVIA_ACTIVE_PATIENTRowChangeEvent : global::System.EventArgs {
            
            private PRIDEVIA_ACTIVE_PATIENTRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_ACTIVE_PATIENTRowChangeEvent(PRIDEVIA_ACTIVE_PATIENTRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_ACTIVE_PATIENTRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PRIDEVIA_DEPT_RESOURCERowChangeEvent : global::System.EventArgs {
            
            private PRIDEVIA_DEPT_RESOURCERow eventRow;
            
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_DEPT_RESOURCERowChangeEvent(PRIDEVIA_DEPT_RESOURCERow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_DEPT_RESOURCERow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PRIDEVIA_IN_DAILY_REPORTRowChangeEvent : global::System.EventArgs {
            
            private PRIDEVIA_IN_DAILY_REPORTRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_IN_DAILY_REPORTRowChangeEvent(PRIDEVIA_IN_DAILY_REPORTRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_IN_DAILY_REPORTRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PRIDEVIA_IN_FEE_REPORTRowChangeEvent : global::System.EventArgs {
            
            private PRIDEVIA_IN_FEE_REPORTRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_IN_FEE_REPORTRowChangeEvent(PRIDEVIA_IN_FEE_REPORTRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_IN_FEE_REPORTRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PRIDEVIA_INDEPT_DIAGNOSISRowChangeEvent : global::System.EventArgs {
            
            private PRIDEVIA_INDEPT_DIAGNOSISRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_INDEPT_DIAGNOSISRowChangeEvent(PRIDEVIA_INDEPT_DIAGNOSISRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_INDEPT_DIAGNOSISRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PRIDEVIA_INPATIENTRowChangeEvent : global::System.EventArgs {
            
            private PRIDEVIA_INPATIENTRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_INPATIENTRowChangeEvent(PRIDEVIA_INPATIENTRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_INPATIENTRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PRIDEVIA_MOVE_DEPTRowChangeEvent : global::System.EventArgs {
            
            private PRIDEVIA_MOVE_DEPTRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_MOVE_DEPTRowChangeEvent(PRIDEVIA_MOVE_DEPTRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_MOVE_DEPTRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PRIDEVIA_OUT_DAILY_REPORTRowChangeEvent : global::System.EventArgs {
            
            private PRIDEVIA_OUT_DAILY_REPORTRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_OUT_DAILY_REPORTRowChangeEvent(PRIDEVIA_OUT_DAILY_REPORTRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_OUT_DAILY_REPORTRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PRIDEVIA_OUT_FEE_REPORTRowChangeEvent : global::System.EventArgs {
            
            private PRIDEVIA_OUT_FEE_REPORTRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_OUT_FEE_REPORTRowChangeEvent(PRIDEVIA_OUT_FEE_REPORTRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_OUT_FEE_REPORTRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
