namespace fentelor.sehr.client.comm {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PrideviaDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PRIDEVIA_OUTPATIENTRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSEC_NONull() {
                // This writes DBNull.Value through the row indexer, so the cell then reads as null
                // through IsNull. The change is tracked in the row version like any other write.
                this[this.tablePRIDEVIA_OUTPATIENT.SEC_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDEPT_NAMENull() {
                // This is the guard for the DEPT_NAME column of the outpatient table, true only
                // when the cell holds DBNull.
                return this.IsNull(this.tablePRIDEVIA_OUTPATIENT.DEPT_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDEPT_NAMENull() {
                this[this.tablePRIDEVIA_OUTPATIENT.DEPT_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDEPT_CODENull() {
                return this.IsNull(this.tablePRIDEVIA_OUTPATIENT.DEPT_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDEPT_CODENull() {
                this[this.tablePRIDEVIA_OUTPATIENT.DEPT_CODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOCTOR_NAMENull() {
                return this.IsNull(this.tablePRIDEVIA_OUTPATIENT.DOCTOR_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOCTOR_NAMENull() {
                this[this.tablePRIDEVIA_OUTPATIENT.DOCTOR_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOCTOR_CODENull() {
                return this.IsNull(this.tablePRIDEVIA_OUTPATIENT.DOCTOR_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOCTOR_CODENull() {
                this[this.tablePRIDEVIA_OUTPATIENT.DOCTOR_CODEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PRIDEVIA_WEB_DOCTORRow : global::System.Data.DataRow {
            /// <summary>
            /// This is a typed reference to the owning table, cached once in the constructor so
            /// every accessor can reach its column objects without a cast on each call.
            /// </summary>
            private PRIDEVIA_WEB_DOCTORDataTable tablePRIDEVIA_WEB_DOCTOR;

            /// <summary>
            /// Rows are built only through a DataRowBuilder handed in by the table. The cast to
            /// PRIDEVIA_WEB_DOCTORDataTable therefore holds as long as this row type is created only by
            /// that table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_WEB_DOCTORRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // this.Table is set by the base constructor, so the cast has to come after
                // base(rb). It would fail with InvalidCastException if the builder belonged to
                // another table type.
                this.tablePRIDEVIA_WEB_DOCTOR = ((PRIDEVIA_WEB_DOCTORDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime DATE_T {
                get {
                    // DATE_T has no try/catch, unlike the columns that have null helpers, so a
                    // DBNull here surfaces as a raw InvalidCastException rather than a
                    // StrongTypingException. The shown code gives this column no IsDATE_TNull
                    // helper, so callers get no way to test it first.
                    return ((global::System.DateTime)(this[this.tablePRIDEVIA_WEB_DOCTOR.DATE_TColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_WEB_DOCTOR.DATE_TColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEPT_CODE {
                get {
                    // DEPT_CODE is cast without a catch, the same as DATE_T. A DBNull in this
                    // column throws InvalidCastException straight from the getter, and this row
                    // class offers no null check for it.
                    return ((string)(this[this.tablePRIDEVIA_WEB_DOCTOR.DEPT_CODEColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_WEB_DOCTOR.DEPT_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DOCTOR_CODE {
                get {
                    // DOCTOR_CODE, like DEPT_CODE and DATE_T, is read with a bare cast. Handlers
                    // written for StrongTypingException on the other columns will not catch a
                    // failure here.
                    return ((string)(this[this.tablePRIDEVIA_WEB_DOCTOR.DOCTOR_CODEColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_WEB_DOCTOR.DOCTOR_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DOCTOR_NAME {
                get {
                    try {
                        // Casting DBNull.Value to string throws InvalidCastException, and the
                        // catch turns it into StrongTypingException with the column and table
                        // named. Check IsDOCTOR_NAMENull before reading if the column may be
                        // empty.
                        return ((string)(this[this.tablePRIDEVIA_WEB_DOCTOR.DOCTOR_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOCTOR_NAME\' in table \'PRIDEVIA_WEB_DOCTOR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_WEB_DOCTOR.DOCTOR_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEPT_NAME {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_WEB_DOCTOR.DEPT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEPT_NAME\' in table \'PRIDEVIA_WEB_DOCTOR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_WEB_DOCTOR.DEPT_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SEX {
                get {
                    try {
                        // The stored value is unboxed straight to decimal, so the column must hold
                        // a boxed decimal. A DBNull raises InvalidCastException, which is rethrown
                        // as StrongTypingException. Test IsSEXNull first if the column may be
                        // empty.
                        return ((decimal)(this[this.tablePRIDEVIA_WEB_DOCTOR.SEXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SEX\' in table \'PRIDEVIA_WEB_DOCTOR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_WEB_DOCTOR.SEXColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEGREE {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_WEB_DOCTOR.DEGREEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEGREE\' in table \'PRIDEVIA_WEB_DOCTOR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_WEB_DOCTOR.DEGREEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TECH_TITLE {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_WEB_DOCTOR.TECH_TITLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TECH_TITLE\' in table \'PRIDEVIA_WEB_DOCTOR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_WEB_DOCTOR.TECH_TITLEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INTRODUCE {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_WEB_DOCTOR.INTRODUCEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INTRODUCE\' in table \'PRIDEVIA_WEB_DOCTOR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_WEB_DOCTOR.INTRODUCEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AM_PM {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_WEB_DOCTOR.AM_PMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_PM\' in table \'PRIDEVIA_WEB_DOCTOR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_WEB_DOCTOR.AM_PMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal LIMIT {
                get {
                    try {
                        // LIMIT is a decimal, so a fractional value such as 2.5 reads back
                        // unchanged rather than rounded. An empty LIMIT throws instead of reading
                        // as 0, so 0 and DBNull stay distinct states; use IsLIMITNull to tell them
                        // apart.
                        return ((decimal)(this[this.tablePRIDEVIA_WEB_DOCTOR.LIMITColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LIMIT\' in table \'PRIDEVIA_WEB_DOCTOR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_WEB_DOCTOR.LIMITColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE {
                get {
                    try {
                        // FEE keeps the full decimal precision of the stored value, so 12.50 reads
                        // back as 12.50 with no rounding through a double. An empty FEE throws, it
                        // does not read as 0.
                        return ((decimal)(this[this.tablePRIDEVIA_WEB_DOCTOR.FEEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE\' in table \'PRIDEVIA_WEB_DOCTOR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_WEB_DOCTOR.FEEColumn] = value;
                }
            }

            /// <summary>
            /// This is true only for DBNull, so an empty string in DOCTOR_NAME returns false and
            /// reads back normally.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOCTOR_NAMENull() {
                return this.IsNull(this.tablePRIDEVIA_WEB_DOCTOR.DOCTOR_NAMEColumn);
            }
            
            /// <summary>
            /// Use this, not an assignment of null, to empty DOCTOR_NAME. DataRow treats
            /// DBNull.Value as its empty marker.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOCTOR_NAMENull() {
                this[this.tablePRIDEVIA_WEB_DOCTOR.DOCTOR_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDEPT_NAMENull() {
                return this.IsNull(this.tablePRIDEVIA_WEB_DOCTOR.DEPT_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDEPT_NAMENull() {
                this[this.tablePRIDEVIA_WEB_DOCTOR.DEPT_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSEXNull() {
                return this.IsNull(this.tablePRIDEVIA_WEB_DOCTOR.SEXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSEXNull() {
                this[this.tablePRIDEVIA_WEB_DOCTOR.SEXColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDEGREENull() {
                return this.IsNull(this.tablePRIDEVIA_WEB_DOCTOR.DEGREEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDEGREENull() {
                this[this.tablePRIDEVIA_WEB_DOCTOR.DEGREEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTECH_TITLENull() {
                return this.IsNull(this.tablePRIDEVIA_WEB_DOCTOR.TECH_TITLEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTECH_TITLENull() {
                this[this.tablePRIDEVIA_WEB_DOCTOR.TECH_TITLEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINTRODUCENull() {
                return this.IsNull(this.tablePRIDEVIA_WEB_DOCTOR.INTRODUCEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINTRODUCENull() {
                this[this.tablePRIDEVIA_WEB_DOCTOR.INTRODUCEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// AM_PM is checked here only for DBNull. The getter places no limit on which strings
            /// it holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAM_PMNull() {
                return this.IsNull(this.tablePRIDEVIA_WEB_DOCTOR.AM_PMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAM_PMNull() {
                this[this.tablePRIDEVIA_WEB_DOCTOR.AM_PMColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This is true when no booking limit is stored. The LIMIT getter throws in that case
            /// rather than returning 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLIMITNull() {
                return this.IsNull(this.tablePRIDEVIA_WEB_DOCTOR.LIMITColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLIMITNull() {
                this[this.tablePRIDEVIA_WEB_DOCTOR.LIMITColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This separates "no fee stored" from a fee of 0. The FEE getter cannot express the
            /// first of these.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEENull() {
                return this.IsNull(this.tablePRIDEVIA_WEB_DOCTOR.FEEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEENull() {
                this[this.tablePRIDEVIA_WEB_DOCTOR.FEEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PRIDEVIA_ACTIVE_PATIENT_INFORow : global::System.Data.DataRow {
            
            /// <summary>
            /// This is the owning table, cached so the column accessors below do not cast
            /// this.Table on each read and write.
            /// </summary>
            private PRIDEVIA_ACTIVE_PATIENT_INFODataTable tablePRIDEVIA_ACTIVE_PATIENT_INFO;
            
            /// <summary>
            /// This constructor is reached only through the table's row builder. The cached table
            /// reference depends on this row being owned by a PRIDEVIA_ACTIVE_PATIENT_INFODataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_ACTIVE_PATIENT_INFORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast has to follow base(rb), which is where Table is assigned.
                this.tablePRIDEVIA_ACTIVE_PATIENT_INFO = ((PRIDEVIA_ACTIVE_PATIENT_INFODataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EVENT_TYPE {
                get {
                    try {
                        // EVENT_TYPE is held as decimal, so a whole-number code such as 2 comes
                        // back as 2m. Compare it with decimal literals or convert it explicitly.
                        // An empty value throws StrongTypingException.
                        return ((decimal)(this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.EVENT_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EVENT_TYPE\' in table \'PRIDEVIA_ACTIVE_PATIENT_INFO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.EVENT_TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EVENT_NO {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.EVENT_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EVENT_NO\' in table \'PRIDEVIA_ACTIVE_PATIENT_INFO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.EVENT_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime RETRIEVE_DATE {
                get {
                    try {
                        // Unboxing DBNull to DateTime throws InvalidCastException, which is
                        // rethrown as StrongTypingException. Because DateTime cannot be null, the
                        // only way to detect an empty date is IsRETRIEVE_DATENull.
                        return ((global::System.DateTime)(this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.RETRIEVE_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RETRIEVE_DATE\' in table \'PRIDEVIA_ACTIVE_PATIENT_INFO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.RETRIEVE_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime START_DATE {
                get {
                    try {
                        // START_DATE follows the same rule as RETRIEVE_DATE: an empty value throws
                        // rather than reading as DateTime.MinValue. Call IsSTART_DATENull first.
                        return ((global::System.DateTime)(this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.START_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'START_DATE\' in table \'PRIDEVIA_ACTIVE_PATIENT_INFO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.START_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime END_DATE {
                get {
                    try {
                        // END_DATE may be empty for an event still open; read it only after
                        // IsEND_DATENull returns false, or the getter throws.
                        return ((global::System.DateTime)(this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.END_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'END_DATE\' in table \'PRIDEVIA_ACTIVE_PATIENT_INFO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.END_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE {
                get {
                    try {
                        // FEE here belongs to this event row and is separate from the FEE column
                        // on PRIDEVIA_WEB_DOCTOR. Both throw on DBNull rather than returning 0.
                        return ((decimal)(this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.FEEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE\' in table \'PRIDEVIA_ACTIVE_PATIENT_INFO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.FEEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ICD {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.ICDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ICD\' in table \'PRIDEVIA_ACTIVE_PATIENT_INFO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.ICDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIAGNOSIS {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.DIAGNOSISColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIAGNOSIS\' in table \'PRIDEVIA_ACTIVE_PATIENT_INFO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.DIAGNOSISColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NAME {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NAME\' in table \'PRIDEVIA_ACTIVE_PATIENT_INFO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SSID {
                get {
                    try {
                        // SSID in this table is a separate column from SSID in PRIDEVIA_PATIENT.
                        // Writing one does not change the other.
                        return ((string)(this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.SSIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SSID\' in table \'PRIDEVIA_ACTIVE_PATIENT_INFO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.SSIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PATIENT_ID {
                get {
                    try {
                        // PATIENT_ID is a plain column in this table. Nothing in this row class
                        // links it to PRIDEVIA_PATIENT, so matching the two is left to the caller.
                        return ((string)(this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.PATIENT_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PATIENT_ID\' in table \'PRIDEVIA_ACTIVE_PATIENT_INFO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.PATIENT_IDColumn] = value;
                }
            }
            
            /// <summary>
            /// This returns true when the cell holds DBNull. Use it to guard the EVENT_TYPE getter,
            /// which throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEVENT_TYPENull() {
                return this.IsNull(this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.EVENT_TYPEColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is DBNull.Value, the marker DataRow uses for an empty cell. Assigning
            /// it goes through the row indexer, so it changes the row's version like any other
            /// edit, and it fails if the column disallows nulls.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEVENT_TYPENull() {
                this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.EVENT_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEVENT_NONull() {
                return this.IsNull(this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.EVENT_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEVENT_NONull() {
                this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.EVENT_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRETRIEVE_DATENull() {
                return this.IsNull(this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.RETRIEVE_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRETRIEVE_DATENull() {
                this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.RETRIEVE_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTART_DATENull() {
                return this.IsNull(this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.START_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTART_DATENull() {
                this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.START_DATEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check this before reading END_DATE, since an empty date cannot be returned as a
            /// DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEND_DATENull() {
                return this.IsNull(this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.END_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEND_DATENull() {
                this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.END_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEENull() {
                return this.IsNull(this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.FEEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEENull() {
                this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.FEEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsICDNull() {
                return this.IsNull(this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.ICDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetICDNull() {
                this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.ICDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIAGNOSISNull() {
                return this.IsNull(this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.DIAGNOSISColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIAGNOSISNull() {
                this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.DIAGNOSISColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNAMENull() {
                return this.IsNull(this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNAMENull() {
                this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSSIDNull() {
                return this.IsNull(this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.SSIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSSIDNull() {
                this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.SSIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPATIENT_IDNull() {
                return this.IsNull(this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.PATIENT_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPATIENT_IDNull() {
                this[this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.PATIENT_IDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PRIDEVIA_PATIENTRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This is the owning table, cached so the accessors avoid a cast on each call.
            /// </summary>
            private PRIDEVIA_PATIENTDataTable tablePRIDEVIA_PATIENT;
            
            /// <summary>
            /// The constructor is used only by the PRIDEVIA_PATIENT table's row builder, which is what
            /// makes the cast in its body valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_PATIENTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Table is assigned by base(rb), so this cast must come after it.
                this.tablePRIDEVIA_PATIENT = ((PRIDEVIA_PATIENTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PATIENT_ID {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_PATIENT.PATIENT_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PATIENT_ID\' in table \'PRIDEVIA_PATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_PATIENT.PATIENT_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NAME {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_PATIENT.NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NAME\' in table \'PRIDEVIA_PATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_PATIENT.NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SEX {
                get {
                    try {
                        // SEX is stored as decimal here, as on PRIDEVIA_WEB_DOCTOR. Compare codes as
                        // decimals, and check for DBNull before reading.
                        return ((decimal)(this[this.tablePRIDEVIA_PATIENT.SEXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SEX\' in table \'PRIDEVIA_PATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_PATIENT.SEXColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime BIRTHDAY {
                get {
                    try {
                        // BIRTHDAY has no null form as a DateTime, so an empty cell throws
                        // StrongTypingException instead of returning a default date.
                        return ((global::System.DateTime)(this[this.tablePRIDEVIA_PATIENT.BIRTHDAYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BIRTHDAY\' in table \'PRIDEVIA_PATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_PATIENT.BIRTHDAYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NATION {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_PATIENT.NATIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NATION\' in table \'PRIDEVIA_PATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_PATIENT.NATIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ID_NO {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_PATIENT.ID_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID_NO\' in table \'PRIDEVIA_PATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_PATIENT.ID_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NATIVE {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_PATIENT.NATIVEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NATIVE\' in table \'PRIDEVIA_PATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_PATIENT.NATIVEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ADDRESS {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_PATIENT.ADDRESSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ADDRESS\' in table \'PRIDEVIA_PATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_PATIENT.ADDRESSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string POST {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_PATIENT.POSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POST\' in table \'PRIDEVIA_PATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_PATIENT.POSTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TELPHONE {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_PATIENT.TELPHONEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TELPHONE\' in table \'PRIDEVIA_PATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_PATIENT.TELPHONEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] PHOTO {
                get {
                    try {
                        // PHOTO is cast straight to byte[], so the stored value must be a byte
                        // array. An empty cell throws StrongTypingException, not an empty array or
                        // null.
                        return ((byte[])(this[this.tablePRIDEVIA_PATIENT.PHOTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PHOTO\' in table \'PRIDEVIA_PATIENT\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning null here is a different state from DBNull. Use the null setter
                    // pattern to mark the cell empty so that IsNull reports it.
                    this[this.tablePRIDEVIA_PATIENT.PHOTOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SSID {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_PATIENT.SSIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SSID\' in table \'PRIDEVIA_PATIENT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_PATIENT.SSIDColumn] = value;
                }
            }

            /// <summary>
            /// This reports whether PATIENT_ID holds DBNull. The PATIENT_ID getter throws in that
            /// case, so call this first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPATIENT_IDNull() {
                return this.IsNull(this.tablePRIDEVIA_PATIENT.PATIENT_IDColumn);
            }
            
            /// <summary>
            /// This marks PATIENT_ID as empty by writing DBNull. If the column is set to disallow
            /// nulls, the write throws instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPATIENT_IDNull() {
                this[this.tablePRIDEVIA_PATIENT.PATIENT_IDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This is true when NAME holds DBNull, which is the case in which the NAME getter
            /// throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNAMENull() {
                return this.IsNull(this.tablePRIDEVIA_PATIENT.NAMEColumn);
            }
        }
    }
}
#pragma warning restore 1591
