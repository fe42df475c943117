namespace fentelor.sehr.client.comm {
    public partial class PrideviaDataSet : global::System.Data.DataSet {
        public partial class PRIDEVIA_OUT_FEE_REPORTRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_MRI {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_MRIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_MRI\' in table \'PRIDEVIA_OUT_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_MRIColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_CT {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_CTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_CT\' in table \'PRIDEVIA_OUT_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_CTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_BC {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_BCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_BC\' in table \'PRIDEVIA_OUT_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_BCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_TREATMENT {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_TREATMENTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_TREATMENT\' in table \'PRIDEVIA_OUT_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_TREATMENTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_ASSAY {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_ASSAYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_ASSAY\' in table \'PRIDEVIA_OUT_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_ASSAYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_OXYGEN {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_OXYGENColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_OXYGEN\' in table \'PRIDEVIA_OUT_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_OXYGENColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_BLOOD {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_BLOODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_BLOOD\' in table \'PRIDEVIA_OUT_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_BLOODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_OPERATION {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_OPERATIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_OPERATION\' in table \'PRIDEVIA_OUT_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_OPERATIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_WEST_MEDICINE {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_WEST_MEDICINEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_WEST_MEDICINE\' in table \'PRIDEVIA_OUT_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_WEST_MEDICINEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_CN_MEDICINE_1 {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_CN_MEDICINE_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_CN_MEDICINE_1\' in table \'PRIDEVIA_OUT_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_CN_MEDICINE_1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_CN_MEDICINE_2 {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_CN_MEDICINE_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_CN_MEDICINE_2\' in table \'PRIDEVIA_OUT_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_CN_MEDICINE_2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_ANAES_1 {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_ANAES_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_ANAES_1\' in table \'PRIDEVIA_OUT_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_ANAES_1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_ANAES_2 {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_ANAES_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_ANAES_2\' in table \'PRIDEVIA_OUT_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_ANAES_2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_AMBULANCE {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_AMBULANCEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_AMBULANCE\' in table \'PRIDEVIA_OUT_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_AMBULANCEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_OTHER_1 {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_OTHER_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_OTHER_1\' in table \'PRIDEVIA_OUT_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_OTHER_1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_OTHER_2 {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_OTHER_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_OTHER_2\' in table \'PRIDEVIA_OUT_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_OTHER_2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_TOTAL {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_TOTALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_TOTAL\' in table \'PRIDEVIA_OUT_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_TOTALColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDEPT_NAMENull() {
                return this.IsNull(this.tablePRIDEVIA_OUT_FEE_REPORT.DEPT_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDEPT_NAMENull() {
                this[this.tablePRIDEVIA_OUT_FEE_REPORT.DEPT_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEE_REGNull() {
                return this.IsNull(this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_REGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEE_REGNull() {
                this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_REGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEE_DIAGNOSISNull() {
                return this.IsNull(this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_DIAGNOSISColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEE_DIAGNOSISNull() {
                this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_DIAGNOSISColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEE_CHECKNull() {
                return this.IsNull(this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_CHECKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEE_CHECKNull() {
                this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_CHECKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEE_MRINull() {
                return this.IsNull(this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_MRIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEE_MRINull() {
                this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_MRIColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEE_CTNull() {
                return this.IsNull(this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_CTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEE_CTNull() {
                this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_CTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEE_BCNull() {
                return this.IsNull(this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_BCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEE_BCNull() {
                this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_BCColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEE_TREATMENTNull() {
                return this.IsNull(this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_TREATMENTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEE_TREATMENTNull() {
                this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_TREATMENTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEE_ASSAYNull() {
                return this.IsNull(this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_ASSAYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEE_ASSAYNull() {
                this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_ASSAYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEE_OXYGENNull() {
                return this.IsNull(this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_OXYGENColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEE_OXYGENNull() {
                this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_OXYGENColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEE_BLOODNull() {
                return this.IsNull(this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_BLOODColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEE_BLOODNull() {
                this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_BLOODColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEE_OPERATIONNull() {
                return this.IsNull(this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_OPERATIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEE_OPERATIONNull() {
                this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_OPERATIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEE_WEST_MEDICINENull() {
                return this.IsNull(this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_WEST_MEDICINEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEE_WEST_MEDICINENull() {
                this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_WEST_MEDICINEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEE_CN_MEDICINE_1Null() {
                return this.IsNull(this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_CN_MEDICINE_1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEE_CN_MEDICINE_1Null() {
                this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_CN_MEDICINE_1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEE_CN_MEDICINE_2Null() {
                return this.IsNull(this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_CN_MEDICINE_2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEE_CN_MEDICINE_2Null() {
                this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_CN_MEDICINE_2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEE_ANAES_1Null() {
                return this.IsNull(this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_ANAES_1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEE_ANAES_1Null() {
                this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_ANAES_1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEE_ANAES_2Null() {
                return this.IsNull(this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_ANAES_2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEE_ANAES_2Null() {
                this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_ANAES_2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEE_AMBULANCENull() {
                return this.IsNull(this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_AMBULANCEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEE_AMBULANCENull() {
                this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_AMBULANCEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEE_OTHER_1Null() {
                return this.IsNull(this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_OTHER_1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEE_OTHER_1Null() {
                this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_OTHER_1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEE_OTHER_2Null() {
                return this.IsNull(this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_OTHER_2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEE_OTHER_2Null() {
                this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_OTHER_2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEE_TOTALNull() {
                return this.IsNull(this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_TOTALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEE_TOTALNull() {
                this[this.tablePRIDEVIA_OUT_FEE_REPORT.FEE_TOTALColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///门诊诊断
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PRIDEVIA_OUTDEPT_DIAGNOSISRow : global::System.Data.DataRow {
            
            private PRIDEVIA_OUTDEPT_DIAGNOSISDataTable tablePRIDEVIA_OUTDEPT_DIAGNOSIS;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_OUTDEPT_DIAGNOSISRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePRIDEVIA_OUTDEPT_DIAGNOSIS = ((PRIDEVIA_OUTDEPT_DIAGNOSISDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PATIENT_ID {
                get {
                    return ((string)(this[this.tablePRIDEVIA_OUTDEPT_DIAGNOSIS.PATIENT_IDColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_OUTDEPT_DIAGNOSIS.PATIENT_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RESIDENCE_CODE {
                get {
                    return ((string)(this[this.tablePRIDEVIA_OUTDEPT_DIAGNOSIS.RESIDENCE_CODEColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_OUTDEPT_DIAGNOSIS.RESIDENCE_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ICD {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_OUTDEPT_DIAGNOSIS.ICDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ICD\' in table \'PRIDEVIA_OUTDEPT_DIAGNOSIS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUTDEPT_DIAGNOSIS.ICDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PROPERTY {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUTDEPT_DIAGNOSIS.PROPERTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PROPERTY\' in table \'PRIDEVIA_OUTDEPT_DIAGNOSIS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUTDEPT_DIAGNOSIS.PROPERTYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal RESULT {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUTDEPT_DIAGNOSIS.RESULTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RESULT\' in table \'PRIDEVIA_OUTDEPT_DIAGNOSIS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUTDEPT_DIAGNOSIS.RESULTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIAGNOSIS {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_OUTDEPT_DIAGNOSIS.DIAGNOSISColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIAGNOSIS\' in table \'PRIDEVIA_OUTDEPT_DIAGNOSIS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUTDEPT_DIAGNOSIS.DIAGNOSISColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsICDNull() {
                return this.IsNull(this.tablePRIDEVIA_OUTDEPT_DIAGNOSIS.ICDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetICDNull() {
                this[this.tablePRIDEVIA_OUTDEPT_DIAGNOSIS.ICDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROPERTYNull() {
                return this.IsNull(this.tablePRIDEVIA_OUTDEPT_DIAGNOSIS.PROPERTYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROPERTYNull() {
                this[this.tablePRIDEVIA_OUTDEPT_DIAGNOSIS.PROPERTYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRESULTNull() {
                return this.IsNull(this.tablePRIDEVIA_OUTDEPT_DIAGNOSIS.RESULTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRESULTNull() {
                this[this.tablePRIDEVIA_OUTDEPT_DIAGNOSIS.RESULTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIAGNOSISNull() {
                return this.IsNull(this.tablePRIDEVIA_OUTDEPT_DIAGNOSIS.DIAGNOSISColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIAGNOSISNull() {
                this[this.tablePRIDEVIA_OUTDEPT_DIAGNOSIS.DIAGNOSISColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///门诊病史首页
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PRIDEVIA_OUTPATIENTRow : global::System.Data.DataRow {
            private PRIDEVIA_OUTPATIENTDataTable tablePRIDEVIA_OUTPATIENT;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_OUTPATIENTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePRIDEVIA_OUTPATIENT = ((PRIDEVIA_OUTPATIENTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PATIENT_ID {
                get {
                    return ((string)(this[this.tablePRIDEVIA_OUTPATIENT.PATIENT_IDColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_OUTPATIENT.PATIENT_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string REG_CODE {
                get {
                    return ((string)(this[this.tablePRIDEVIA_OUTPATIENT.REG_CODEColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_OUTPATIENT.REG_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal REG_TYPE {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUTPATIENT.REG_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REG_TYPE\' in table \'PRIDEVIA_OUTPATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUTPATIENT.REG_TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SEC_TYPE {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_OUTPATIENT.SEC_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SEC_TYPE\' in table \'PRIDEVIA_OUTPATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUTPATIENT.SEC_TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SEC_NO {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_OUTPATIENT.SEC_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SEC_NO\' in table \'PRIDEVIA_OUTPATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUTPATIENT.SEC_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEPT_NAME {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_OUTPATIENT.DEPT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEPT_NAME\' in table \'PRIDEVIA_OUTPATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUTPATIENT.DEPT_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEPT_CODE {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_OUTPATIENT.DEPT_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEPT_CODE\' in table \'PRIDEVIA_OUTPATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUTPATIENT.DEPT_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DOCTOR_NAME {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_OUTPATIENT.DOCTOR_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOCTOR_NAME\' in table \'PRIDEVIA_OUTPATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUTPATIENT.DOCTOR_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DOCTOR_CODE {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_OUTPATIENT.DOCTOR_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOCTOR_CODE\' in table \'PRIDEVIA_OUTPATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_OUTPATIENT.DOCTOR_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsREG_TYPENull() {
                return this.IsNull(this.tablePRIDEVIA_OUTPATIENT.REG_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetREG_TYPENull() {
                this[this.tablePRIDEVIA_OUTPATIENT.REG_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSEC_TYPENull() {
                return this.IsNull(this.tablePRIDEVIA_OUTPATIENT.SEC_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSEC_TYPENull() {
                this[this.tablePRIDEVIA_OUTPATIENT.SEC_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSEC_NONull() {
                return this.IsNull(this.tablePRIDEVIA_OUTPATIENT.SEC_NOColumn);
            }
        }
    }
}

#pragma warning restore 1591
