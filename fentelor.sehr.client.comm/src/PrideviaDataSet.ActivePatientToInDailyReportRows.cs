#pragma warning disable 1591

namespace fentelor.sehr.client.comm {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PrideviaDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PRIDEVIA_ACTIVE_PATIENTRow : global::System.Data.DataRow {
            private PRIDEVIA_ACTIVE_PATIENTDataTable tablePRIDEVIA_ACTIVE_PATIENT;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_ACTIVE_PATIENTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePRIDEVIA_ACTIVE_PATIENT = ((PRIDEVIA_ACTIVE_PATIENTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PATIENT_ID {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_ACTIVE_PATIENT.PATIENT_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PATIENT_ID\' in table \'PRIDEVIA_ACTIVE_PATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_ACTIVE_PATIENT.PATIENT_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EVENT_TYPE {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_ACTIVE_PATIENT.EVENT_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EVENT_TYPE\' in table \'PRIDEVIA_ACTIVE_PATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_ACTIVE_PATIENT.EVENT_TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EVENT_NO {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_ACTIVE_PATIENT.EVENT_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EVENT_NO\' in table \'PRIDEVIA_ACTIVE_PATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_ACTIVE_PATIENT.EVENT_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime RETRIEVE_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePRIDEVIA_ACTIVE_PATIENT.RETRIEVE_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RETRIEVE_DATE\' in table \'PRIDEVIA_ACTIVE_PATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_ACTIVE_PATIENT.RETRIEVE_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime START_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePRIDEVIA_ACTIVE_PATIENT.START_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'START_DATE\' in table \'PRIDEVIA_ACTIVE_PATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_ACTIVE_PATIENT.START_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime END_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePRIDEVIA_ACTIVE_PATIENT.END_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'END_DATE\' in table \'PRIDEVIA_ACTIVE_PATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_ACTIVE_PATIENT.END_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_ACTIVE_PATIENT.FEEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE\' in table \'PRIDEVIA_ACTIVE_PATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_ACTIVE_PATIENT.FEEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ICD {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_ACTIVE_PATIENT.ICDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ICD\' in table \'PRIDEVIA_ACTIVE_PATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_ACTIVE_PATIENT.ICDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIAGNOSIS {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_ACTIVE_PATIENT.DIAGNOSISColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIAGNOSIS\' in table \'PRIDEVIA_ACTIVE_PATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_ACTIVE_PATIENT.DIAGNOSISColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPATIENT_IDNull() {
                return this.IsNull(this.tablePRIDEVIA_ACTIVE_PATIENT.PATIENT_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPATIENT_IDNull() {
                this[this.tablePRIDEVIA_ACTIVE_PATIENT.PATIENT_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEVENT_TYPENull() {
                return this.IsNull(this.tablePRIDEVIA_ACTIVE_PATIENT.EVENT_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEVENT_TYPENull() {
                this[this.tablePRIDEVIA_ACTIVE_PATIENT.EVENT_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEVENT_NONull() {
                return this.IsNull(this.tablePRIDEVIA_ACTIVE_PATIENT.EVENT_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEVENT_NONull() {
                this[this.tablePRIDEVIA_ACTIVE_PATIENT.EVENT_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRETRIEVE_DATENull() {
                return this.IsNull(this.tablePRIDEVIA_ACTIVE_PATIENT.RETRIEVE_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRETRIEVE_DATENull() {
                this[this.tablePRIDEVIA_ACTIVE_PATIENT.RETRIEVE_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTART_DATENull() {
                return this.IsNull(this.tablePRIDEVIA_ACTIVE_PATIENT.START_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTART_DATENull() {
                this[this.tablePRIDEVIA_ACTIVE_PATIENT.START_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEND_DATENull() {
                return this.IsNull(this.tablePRIDEVIA_ACTIVE_PATIENT.END_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEND_DATENull() {
                this[this.tablePRIDEVIA_ACTIVE_PATIENT.END_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEENull() {
                return this.IsNull(this.tablePRIDEVIA_ACTIVE_PATIENT.FEEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEENull() {
                this[this.tablePRIDEVIA_ACTIVE_PATIENT.FEEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsICDNull() {
                return this.IsNull(this.tablePRIDEVIA_ACTIVE_PATIENT.ICDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetICDNull() {
                this[this.tablePRIDEVIA_ACTIVE_PATIENT.ICDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIAGNOSISNull() {
                return this.IsNull(this.tablePRIDEVIA_ACTIVE_PATIENT.DIAGNOSISColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIAGNOSISNull() {
                this[this.tablePRIDEVIA_ACTIVE_PATIENT.DIAGNOSISColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PRIDEVIA_DEPT_RESOURCERow : global::System.Data.DataRow {
            private PRIDEVIA_DEPT_RESOURCEDataTable tablePRIDEVIA_DEPT_RESOURCE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_DEPT_RESOURCERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePRIDEVIA_DEPT_RESOURCE = ((PRIDEVIA_DEPT_RESOURCEDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEPT_CODE {
                get {
                    return ((string)(this[this.tablePRIDEVIA_DEPT_RESOURCE.DEPT_CODEColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_DEPT_RESOURCE.DEPT_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEPT_NAME {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_DEPT_RESOURCE.DEPT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEPT_NAME\' in table \'PRIDEVIA_DEPT_RESOURCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_DEPT_RESOURCE.DEPT_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BED {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_DEPT_RESOURCE.BEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BED\' in table \'PRIDEVIA_DEPT_RESOURCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_DEPT_RESOURCE.BEDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EMP_TOTAL {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_DEPT_RESOURCE.EMP_TOTALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EMP_TOTAL\' in table \'PRIDEVIA_DEPT_RESOURCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_DEPT_RESOURCE.EMP_TOTALColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EMP_DOCTOR {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_DEPT_RESOURCE.EMP_DOCTORColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EMP_DOCTOR\' in table \'PRIDEVIA_DEPT_RESOURCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_DEPT_RESOURCE.EMP_DOCTORColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EMP_NURSE {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_DEPT_RESOURCE.EMP_NURSEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EMP_NURSE\' in table \'PRIDEVIA_DEPT_RESOURCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_DEPT_RESOURCE.EMP_NURSEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DOCTOR_DIRECTOR {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_DEPT_RESOURCE.DOCTOR_DIRECTORColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOCTOR_DIRECTOR\' in table \'PRIDEVIA_DEPT_RESOURCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_DEPT_RESOURCE.DOCTOR_DIRECTORColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DOCTOR_VDIRECTOR {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_DEPT_RESOURCE.DOCTOR_VDIRECTORColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOCTOR_VDIRECTOR\' in table \'PRIDEVIA_DEPT_RESOURCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_DEPT_RESOURCE.DOCTOR_VDIRECTORColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DOCTOR_ATTENDING {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_DEPT_RESOURCE.DOCTOR_ATTENDINGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOCTOR_ATTENDING\' in table \'PRIDEVIA_DEPT_RESOURCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_DEPT_RESOURCE.DOCTOR_ATTENDINGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DOCTOR_COMMON {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_DEPT_RESOURCE.DOCTOR_COMMONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOCTOR_COMMON\' in table \'PRIDEVIA_DEPT_RESOURCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_DEPT_RESOURCE.DOCTOR_COMMONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NURSE_DIRECTOR {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_DEPT_RESOURCE.NURSE_DIRECTORColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NURSE_DIRECTOR\' in table \'PRIDEVIA_DEPT_RESOURCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_DEPT_RESOURCE.NURSE_DIRECTORColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NURSE_VDIRECTOR {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_DEPT_RESOURCE.NURSE_VDIRECTORColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NURSE_VDIRECTOR\' in table \'PRIDEVIA_DEPT_RESOURCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_DEPT_RESOURCE.NURSE_VDIRECTORColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NURSE_MANAGER {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_DEPT_RESOURCE.NURSE_MANAGERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NURSE_MANAGER\' in table \'PRIDEVIA_DEPT_RESOURCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_DEPT_RESOURCE.NURSE_MANAGERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NURSE_ADVANCED {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_DEPT_RESOURCE.NURSE_ADVANCEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NURSE_ADVANCED\' in table \'PRIDEVIA_DEPT_RESOURCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_DEPT_RESOURCE.NURSE_ADVANCEDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NURSE_COMMON {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_DEPT_RESOURCE.NURSE_COMMONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NURSE_COMMON\' in table \'PRIDEVIA_DEPT_RESOURCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_DEPT_RESOURCE.NURSE_COMMONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDEPT_NAMENull() {
                return this.IsNull(this.tablePRIDEVIA_DEPT_RESOURCE.DEPT_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDEPT_NAMENull() {
                this[this.tablePRIDEVIA_DEPT_RESOURCE.DEPT_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBEDNull() {
                return this.IsNull(this.tablePRIDEVIA_DEPT_RESOURCE.BEDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBEDNull() {
                this[this.tablePRIDEVIA_DEPT_RESOURCE.BEDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEMP_TOTALNull() {
                return this.IsNull(this.tablePRIDEVIA_DEPT_RESOURCE.EMP_TOTALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEMP_TOTALNull() {
                this[this.tablePRIDEVIA_DEPT_RESOURCE.EMP_TOTALColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEMP_DOCTORNull() {
                return this.IsNull(this.tablePRIDEVIA_DEPT_RESOURCE.EMP_DOCTORColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEMP_DOCTORNull() {
                this[this.tablePRIDEVIA_DEPT_RESOURCE.EMP_DOCTORColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEMP_NURSENull() {
                return this.IsNull(this.tablePRIDEVIA_DEPT_RESOURCE.EMP_NURSEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEMP_NURSENull() {
                this[this.tablePRIDEVIA_DEPT_RESOURCE.EMP_NURSEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOCTOR_DIRECTORNull() {
                return this.IsNull(this.tablePRIDEVIA_DEPT_RESOURCE.DOCTOR_DIRECTORColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOCTOR_DIRECTORNull() {
                this[this.tablePRIDEVIA_DEPT_RESOURCE.DOCTOR_DIRECTORColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOCTOR_VDIRECTORNull() {
                return this.IsNull(this.tablePRIDEVIA_DEPT_RESOURCE.DOCTOR_VDIRECTORColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOCTOR_VDIRECTORNull() {
                this[this.tablePRIDEVIA_DEPT_RESOURCE.DOCTOR_VDIRECTORColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOCTOR_ATTENDINGNull() {
                return this.IsNull(this.tablePRIDEVIA_DEPT_RESOURCE.DOCTOR_ATTENDINGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOCTOR_ATTENDINGNull() {
                this[this.tablePRIDEVIA_DEPT_RESOURCE.DOCTOR_ATTENDINGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOCTOR_COMMONNull() {
                return this.IsNull(this.tablePRIDEVIA_DEPT_RESOURCE.DOCTOR_COMMONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOCTOR_COMMONNull() {
                this[this.tablePRIDEVIA_DEPT_RESOURCE.DOCTOR_COMMONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNURSE_DIRECTORNull() {
                return this.IsNull(this.tablePRIDEVIA_DEPT_RESOURCE.NURSE_DIRECTORColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNURSE_DIRECTORNull() {
                this[this.tablePRIDEVIA_DEPT_RESOURCE.NURSE_DIRECTORColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNURSE_VDIRECTORNull() {
                return this.IsNull(this.tablePRIDEVIA_DEPT_RESOURCE.NURSE_VDIRECTORColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNURSE_VDIRECTORNull() {
                this[this.tablePRIDEVIA_DEPT_RESOURCE.NURSE_VDIRECTORColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNURSE_MANAGERNull() {
                return this.IsNull(this.tablePRIDEVIA_DEPT_RESOURCE.NURSE_MANAGERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNURSE_MANAGERNull() {
                this[this.tablePRIDEVIA_DEPT_RESOURCE.NURSE_MANAGERColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNURSE_ADVANCEDNull() {
                return this.IsNull(this.tablePRIDEVIA_DEPT_RESOURCE.NURSE_ADVANCEDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNURSE_ADVANCEDNull() {
                this[this.tablePRIDEVIA_DEPT_RESOURCE.NURSE_ADVANCEDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNURSE_COMMONNull() {
                return this.IsNull(this.tablePRIDEVIA_DEPT_RESOURCE.NURSE_COMMONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNURSE_COMMONNull() {
                this[this.tablePRIDEVIA_DEPT_RESOURCE.NURSE_COMMONColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PRIDEVIA_IN_DAILY_REPORTRow : global::System.Data.DataRow {
            private PRIDEVIA_IN_DAILY_REPORTDataTable tablePRIDEVIA_IN_DAILY_REPORT;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_IN_DAILY_REPORTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePRIDEVIA_IN_DAILY_REPORT = ((PRIDEVIA_IN_DAILY_REPORTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DATE_T {
                get {
                    return ((global::System.DateTime)(this[this.tablePRIDEVIA_IN_DAILY_REPORT.DATE_TColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_IN_DAILY_REPORT.DATE_TColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEPT_CODE {
                get {
                    return ((string)(this[this.tablePRIDEVIA_IN_DAILY_REPORT.DEPT_CODEColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_IN_DAILY_REPORT.DEPT_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEPT_NAME {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_IN_DAILY_REPORT.DEPT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEPT_NAME\' in table \'PRIDEVIA_IN_DAILY_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_DAILY_REPORT.DEPT_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal COME_IN {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_DAILY_REPORT.COME_INColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COME_IN\' in table \'PRIDEVIA_IN_DAILY_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_DAILY_REPORT.COME_INColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MOVE_IN {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_DAILY_REPORT.MOVE_INColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MOVE_IN\' in table \'PRIDEVIA_IN_DAILY_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_DAILY_REPORT.MOVE_INColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MOVE_OUT {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_DAILY_REPORT.MOVE_OUTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MOVE_OUT\' in table \'PRIDEVIA_IN_DAILY_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_DAILY_REPORT.MOVE_OUTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal LEAVE_OUT {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_DAILY_REPORT.LEAVE_OUTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LEAVE_OUT\' in table \'PRIDEVIA_IN_DAILY_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_DAILY_REPORT.LEAVE_OUTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DEAD {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_DAILY_REPORT.DEADColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEAD\' in table \'PRIDEVIA_IN_DAILY_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_DAILY_REPORT.DEADColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DANGER {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_DAILY_REPORT.DANGERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DANGER\' in table \'PRIDEVIA_IN_DAILY_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_DAILY_REPORT.DANGERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DANGER_SAVE {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_DAILY_REPORT.DANGER_SAVEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DANGER_SAVE\' in table \'PRIDEVIA_IN_DAILY_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_DAILY_REPORT.DANGER_SAVEColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
