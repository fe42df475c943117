namespace fentelor.sehr.client.comm {
    public partial class PrideviaDataSet : global::System.Data.DataSet {
        public partial class PRIDEVIA_INDEPT_DIAGNOSISRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PATIENT_ID {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_INDEPT_DIAGNOSIS.PATIENT_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PATIENT_ID\' in table \'PRIDEVIA_INDEPT_DIAGNOSIS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_INDEPT_DIAGNOSIS.PATIENT_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RESIDENCE_CODE {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_INDEPT_DIAGNOSIS.RESIDENCE_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RESIDENCE_CODE\' in table \'PRIDEVIA_INDEPT_DIAGNOSIS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_INDEPT_DIAGNOSIS.RESIDENCE_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ICD {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_INDEPT_DIAGNOSIS.ICDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ICD\' in table \'PRIDEVIA_INDEPT_DIAGNOSIS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_INDEPT_DIAGNOSIS.ICDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIAGNOSIS {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_INDEPT_DIAGNOSIS.DIAGNOSISColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIAGNOSIS\' in table \'PRIDEVIA_INDEPT_DIAGNOSIS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_INDEPT_DIAGNOSIS.DIAGNOSISColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PROPERTY {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_INDEPT_DIAGNOSIS.PROPERTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PROPERTY\' in table \'PRIDEVIA_INDEPT_DIAGNOSIS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_INDEPT_DIAGNOSIS.PROPERTYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal RESULT {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_INDEPT_DIAGNOSIS.RESULTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RESULT\' in table \'PRIDEVIA_INDEPT_DIAGNOSIS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_INDEPT_DIAGNOSIS.RESULTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPATIENT_IDNull() {
                return this.IsNull(this.tablePRIDEVIA_INDEPT_DIAGNOSIS.PATIENT_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPATIENT_IDNull() {
                this[this.tablePRIDEVIA_INDEPT_DIAGNOSIS.PATIENT_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRESIDENCE_CODENull() {
                return this.IsNull(this.tablePRIDEVIA_INDEPT_DIAGNOSIS.RESIDENCE_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRESIDENCE_CODENull() {
                this[this.tablePRIDEVIA_INDEPT_DIAGNOSIS.RESIDENCE_CODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsICDNull() {
                return this.IsNull(this.tablePRIDEVIA_INDEPT_DIAGNOSIS.ICDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetICDNull() {
                this[this.tablePRIDEVIA_INDEPT_DIAGNOSIS.ICDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIAGNOSISNull() {
                return this.IsNull(this.tablePRIDEVIA_INDEPT_DIAGNOSIS.DIAGNOSISColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIAGNOSISNull() {
                this[this.tablePRIDEVIA_INDEPT_DIAGNOSIS.DIAGNOSISColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROPERTYNull() {
                return this.IsNull(this.tablePRIDEVIA_INDEPT_DIAGNOSIS.PROPERTYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROPERTYNull() {
                this[this.tablePRIDEVIA_INDEPT_DIAGNOSIS.PROPERTYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRESULTNull() {
                return this.IsNull(this.tablePRIDEVIA_INDEPT_DIAGNOSIS.RESULTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRESULTNull() {
                this[this.tablePRIDEVIA_INDEPT_DIAGNOSIS.RESULTColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PRIDEVIA_INPATIENTRow : global::System.Data.DataRow {
            private PRIDEVIA_INPATIENTDataTable tablePRIDEVIA_INPATIENT;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_INPATIENTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePRIDEVIA_INPATIENT = ((PRIDEVIA_INPATIENTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PATIENT_ID {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_INPATIENT.PATIENT_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PATIENT_ID\' in table \'PRIDEVIA_INPATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_INPATIENT.PATIENT_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RESIDENCE_CODE {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_INPATIENT.RESIDENCE_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RESIDENCE_CODE\' in table \'PRIDEVIA_INPATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_INPATIENT.RESIDENCE_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SERIAL {
                get {
                    return ((decimal)(this[this.tablePRIDEVIA_INPATIENT.SERIALColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_INPATIENT.SERIALColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SEC_TYPE {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_INPATIENT.SEC_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SEC_TYPE\' in table \'PRIDEVIA_INPATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_INPATIENT.SEC_TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SEC_NO {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_INPATIENT.SEC_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SEC_NO\' in table \'PRIDEVIA_INPATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_INPATIENT.SEC_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IN_DEPT_NAME {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_INPATIENT.IN_DEPT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IN_DEPT_NAME\' in table \'PRIDEVIA_INPATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_INPATIENT.IN_DEPT_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IN_DEPT_CODE {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_INPATIENT.IN_DEPT_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IN_DEPT_CODE\' in table \'PRIDEVIA_INPATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_INPATIENT.IN_DEPT_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime IN_DEPT_TIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePRIDEVIA_INPATIENT.IN_DEPT_TIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IN_DEPT_TIME\' in table \'PRIDEVIA_INPATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_INPATIENT.IN_DEPT_TIMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IN_BED {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_INPATIENT.IN_BEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IN_BED\' in table \'PRIDEVIA_INPATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_INPATIENT.IN_BEDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OUT_DEPT_NAME {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_INPATIENT.OUT_DEPT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OUT_DEPT_NAME\' in table \'PRIDEVIA_INPATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_INPATIENT.OUT_DEPT_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OUT_DEPT_CODE {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_INPATIENT.OUT_DEPT_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OUT_DEPT_CODE\' in table \'PRIDEVIA_INPATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_INPATIENT.OUT_DEPT_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime OUT_DEPT_TIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePRIDEVIA_INPATIENT.OUT_DEPT_TIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OUT_DEPT_TIME\' in table \'PRIDEVIA_INPATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_INPATIENT.OUT_DEPT_TIMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OUT_BED {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_INPATIENT.OUT_BEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OUT_BED\' in table \'PRIDEVIA_INPATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_INPATIENT.OUT_BEDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPATIENT_IDNull() {
                return this.IsNull(this.tablePRIDEVIA_INPATIENT.PATIENT_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPATIENT_IDNull() {
                this[this.tablePRIDEVIA_INPATIENT.PATIENT_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRESIDENCE_CODENull() {
                return this.IsNull(this.tablePRIDEVIA_INPATIENT.RESIDENCE_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRESIDENCE_CODENull() {
                this[this.tablePRIDEVIA_INPATIENT.RESIDENCE_CODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSEC_TYPENull() {
                return this.IsNull(this.tablePRIDEVIA_INPATIENT.SEC_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSEC_TYPENull() {
                this[this.tablePRIDEVIA_INPATIENT.SEC_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSEC_NONull() {
                return this.IsNull(this.tablePRIDEVIA_INPATIENT.SEC_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSEC_NONull() {
                this[this.tablePRIDEVIA_INPATIENT.SEC_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIN_DEPT_NAMENull() {
                return this.IsNull(this.tablePRIDEVIA_INPATIENT.IN_DEPT_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIN_DEPT_NAMENull() {
                this[this.tablePRIDEVIA_INPATIENT.IN_DEPT_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIN_DEPT_CODENull() {
                return this.IsNull(this.tablePRIDEVIA_INPATIENT.IN_DEPT_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIN_DEPT_CODENull() {
                this[this.tablePRIDEVIA_INPATIENT.IN_DEPT_CODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIN_DEPT_TIMENull() {
                return this.IsNull(this.tablePRIDEVIA_INPATIENT.IN_DEPT_TIMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIN_DEPT_TIMENull() {
                this[this.tablePRIDEVIA_INPATIENT.IN_DEPT_TIMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIN_BEDNull() {
                return this.IsNull(this.tablePRIDEVIA_INPATIENT.IN_BEDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIN_BEDNull() {
                this[this.tablePRIDEVIA_INPATIENT.IN_BEDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOUT_DEPT_NAMENull() {
                return this.IsNull(this.tablePRIDEVIA_INPATIENT.OUT_DEPT_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOUT_DEPT_NAMENull() {
                this[this.tablePRIDEVIA_INPATIENT.OUT_DEPT_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOUT_DEPT_CODENull() {
                return this.IsNull(this.tablePRIDEVIA_INPATIENT.OUT_DEPT_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOUT_DEPT_CODENull() {
                this[this.tablePRIDEVIA_INPATIENT.OUT_DEPT_CODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOUT_DEPT_TIMENull() {
                return this.IsNull(this.tablePRIDEVIA_INPATIENT.OUT_DEPT_TIMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOUT_DEPT_TIMENull() {
                this[this.tablePRIDEVIA_INPATIENT.OUT_DEPT_TIMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOUT_BEDNull() {
                return this.IsNull(this.tablePRIDEVIA_INPATIENT.OUT_BEDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOUT_BEDNull() {
                this[this.tablePRIDEVIA_INPATIENT.OUT_BEDColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PRIDEVIA_MOVE_DEPTRow : global::System.Data.DataRow {
            private PRIDEVIA_MOVE_DEPTDataTable tablePRIDEVIA_MOVE_DEPT;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_MOVE_DEPTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePRIDEVIA_MOVE_DEPT = ((PRIDEVIA_MOVE_DEPTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PATIENT_ID {
                get {
                    return ((string)(this[this.tablePRIDEVIA_MOVE_DEPT.PATIENT_IDColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_MOVE_DEPT.PATIENT_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RESIDENCE_CODE {
                get {
                    return ((string)(this[this.tablePRIDEVIA_MOVE_DEPT.RESIDENCE_CODEColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_MOVE_DEPT.RESIDENCE_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEPT_CODE {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_MOVE_DEPT.DEPT_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEPT_CODE\' in table \'PRIDEVIA_MOVE_DEPT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_MOVE_DEPT.DEPT_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEPT_NAME {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_MOVE_DEPT.DEPT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEPT_NAME\' in table \'PRIDEVIA_MOVE_DEPT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_MOVE_DEPT.DEPT_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime MOVE_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePRIDEVIA_MOVE_DEPT.MOVE_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MOVE_DATE\' in table \'PRIDEVIA_MOVE_DEPT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_MOVE_DEPT.MOVE_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BED {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_MOVE_DEPT.BEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BED\' in table \'PRIDEVIA_MOVE_DEPT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_MOVE_DEPT.BEDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDEPT_CODENull() {
                return this.IsNull(this.tablePRIDEVIA_MOVE_DEPT.DEPT_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDEPT_CODENull() {
                this[this.tablePRIDEVIA_MOVE_DEPT.DEPT_CODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDEPT_NAMENull() {
                return this.IsNull(this.tablePRIDEVIA_MOVE_DEPT.DEPT_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDEPT_NAMENull() {
                this[this.tablePRIDEVIA_MOVE_DEPT.DEPT_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMOVE_DATENull() {
                return this.IsNull(this.tablePRIDEVIA_MOVE_DEPT.MOVE_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMOVE_DATENull() {
                this[this.tablePRIDEVIA_MOVE_DEPT.MOVE_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBEDNull() {
                return this.IsNull(this.tablePRIDEVIA_MOVE_DEPT.BEDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBEDNull() {
                this[this.tablePRIDEVIA_MOVE_DEPT.BEDColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PRIDEVIA_OUT_DAILY_REPORTRow : global::System.Data.DataRow {
            private PRIDEVIA_OUT_DAILY_REPORTDataTable tablePRIDEVIA_OUT_DAILY_REPORT;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_OUT_DAILY_REPORTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePRIDEVIA_OUT_DAILY_REPORT = ((PRIDEVIA_OUT_DAILY_REPORTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DATE_T {
                get {
                    return ((global::System.DateTime)(this[this.tablePRIDEVIA_OUT_DAILY_REPORT.DATE_TColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_OUT_DAILY_REPORT.DATE_TColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEPT_CODE {
                get {
                    return ((string)(this[this.tablePRIDEVIA_OUT_DAILY_REPORT.DEPT_CODEColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_OUT_DAILY_REPORT.DEPT_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string REG_TYPE {
                get {
                    return ((string)(this[this.tablePRIDEVIA_OUT_DAILY_REPORT.REG_TYPEColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_OUT_DAILY_REPORT.REG_TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal REG_QUANTITY {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUT_DAILY_REPORT.REG_QUANTITYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REG_QUANTITY\' in table \'PRIDEVIA_OUT_DAILY_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_DAILY_REPORT.REG_QUANTITYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEPT_NAME {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_OUT_DAILY_REPORT.DEPT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEPT_NAME\' in table \'PRIDEVIA_OUT_DAILY_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_DAILY_REPORT.DEPT_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsREG_QUANTITYNull() {
                return this.IsNull(this.tablePRIDEVIA_OUT_DAILY_REPORT.REG_QUANTITYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetREG_QUANTITYNull() {
                this[this.tablePRIDEVIA_OUT_DAILY_REPORT.REG_QUANTITYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDEPT_NAMENull() {
                return this.IsNull(this.tablePRIDEVIA_OUT_DAILY_REPORT.DEPT_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDEPT_NAMENull() {
                this[this.tablePRIDEVIA_OUT_DAILY_REPORT.DEPT_NAMEColumn] = global::System.Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PRIDEVIA_OUT_FEE_REPORTRow : global::System.Data.DataRow {
            private PRIDEVIA_OUT_FEE_REPORTDataTable tablePRIDEVIA_OUT_FEE_REPORT;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_OUT_FEE_REPORTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePRIDEVIA_OUT_FEE_REPORT = ((PRIDEVIA_OUT_FEE_REPORTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DATE_T {
                get {
                    return ((global::System.DateTime)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.DATE_TColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.DATE_TColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEPT_CODE {
                get {
                    return ((string)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.DEPT_CODEColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.DEPT_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEPT_NAME {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.DEPT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEPT_NAME\' in table \'PRIDEVIA_OUT_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.DEPT_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_REG {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_REGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_REG\' in table \'PRIDEVIA_OUT_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_REGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_DIAGNOSIS {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_DIAGNOSISColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_DIAGNOSIS\' in table \'PRIDEVIA_OUT_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_DIAGNOSISColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_CHECK {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_CHECKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_CHECK\' in table \'PRIDEVIA_OUT_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_CHECKColumn] = value;
                }
            }
        }
    }
}
