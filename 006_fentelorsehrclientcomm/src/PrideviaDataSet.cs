namespace fentelor.sehr.client.comm {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PrideviaDataSet : global::System.Data.DataSet {
        public partial class PRIDEVIA_IN_DAILY_REPORTDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_IN_DAILY_REPORTRow AddPRIDEVIA_IN_DAILY_REPORTRow(System.DateTime DATE_T, string DEPT_CODE, string DEPT_NAME, decimal COME_IN, decimal MOVE_IN, decimal MOVE_OUT, decimal LEAVE_OUT, decimal DEAD, decimal DANGER, decimal DANGER_SAVE, decimal DANGER_SAVE_SUCCESS, decimal NOW_IN, decimal EMPTY_BED) {
                // NewRow returns a detached typed row. It only joins the table through Rows.Add
                // below.
                PRIDEVIA_IN_DAILY_REPORTRow rowPRIDEVIA_IN_DAILY_REPORTRow = ((PRIDEVIA_IN_DAILY_REPORTRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DATE_T,
                        DEPT_CODE,
                        DEPT_NAME,
                        COME_IN,
                        MOVE_IN,
                        MOVE_OUT,
                        LEAVE_OUT,
                        DEAD,
                        DANGER,
                        DANGER_SAVE,
                        DANGER_SAVE_SUCCESS,
                        NOW_IN,
                        EMPTY_BED};
                // ItemArray assigns values by position. The array order must match the column
                // order that InitClass adds. For example, the fourth value, COME_IN, goes into the
                // fourth column, also COME_IN. Reordering either side shifts every value into the
                // wrong column without any error while the types still convert.
                rowPRIDEVIA_IN_DAILY_REPORTRow.ItemArray = columnValuesArray;
                // Rows.Add enforces the rules from InitClass. DATE_T and DEPT_CODE may not be
                // DBNull, so a null DEPT_CODE is rejected here. The row is only part of the table
                // once this succeeds.
                this.Rows.Add(rowPRIDEVIA_IN_DAILY_REPORTRow);
                return rowPRIDEVIA_IN_DAILY_REPORTRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                // The enumerator yields the rows as plain DataRow objects, which callers must cast
                // to the typed row.
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone builds the copy through CreateInstance and copies the columns, but
                // the column fields on the copy are still unset. InitVars must run before the copy
                // is returned, or every column property on the clone returns null.
                PRIDEVIA_IN_DAILY_REPORTDataTable cln = ((PRIDEVIA_IN_DAILY_REPORTDataTable)(base.Clone()));
                // Fields are rebound by column name, so they point at the clone's own columns and
                // not at this table's.
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PRIDEVIA_IN_DAILY_REPORTDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Each field is looked up by name. If a column is renamed or missing, the indexer
                // returns null and the matching column property silently returns null too. Names
                // here must stay in step with InitClass.
                this.columnDATE_T = base.Columns["DATE_T"];
                this.columnDEPT_CODE = base.Columns["DEPT_CODE"];
                this.columnDEPT_NAME = base.Columns["DEPT_NAME"];
                this.columnCOME_IN = base.Columns["COME_IN"];
                this.columnMOVE_IN = base.Columns["MOVE_IN"];
                this.columnMOVE_OUT = base.Columns["MOVE_OUT"];
                this.columnLEAVE_OUT = base.Columns["LEAVE_OUT"];
                this.columnDEAD = base.Columns["DEAD"];
                this.columnDANGER = base.Columns["DANGER"];
                this.columnDANGER_SAVE = base.Columns["DANGER_SAVE"];
                this.columnDANGER_SAVE_SUCCESS = base.Columns["DANGER_SAVE_SUCCESS"];
                this.columnNOW_IN = base.Columns["NOW_IN"];
                this.columnEMPTY_BED = base.Columns["EMPTY_BED"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Columns are added in the same order the ItemArray in AddPRIDEVIA_IN_DAILY_REPORTRow
                // expects.
                this.columnDATE_T = new global::System.Data.DataColumn("DATE_T", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATE_T);
                this.columnDEPT_CODE = new global::System.Data.DataColumn("DEPT_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEPT_CODE);
                this.columnDEPT_NAME = new global::System.Data.DataColumn("DEPT_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEPT_NAME);
                this.columnCOME_IN = new global::System.Data.DataColumn("COME_IN", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOME_IN);
                this.columnMOVE_IN = new global::System.Data.DataColumn("MOVE_IN", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMOVE_IN);
                this.columnMOVE_OUT = new global::System.Data.DataColumn("MOVE_OUT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMOVE_OUT);
                this.columnLEAVE_OUT = new global::System.Data.DataColumn("LEAVE_OUT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLEAVE_OUT);
                this.columnDEAD = new global::System.Data.DataColumn("DEAD", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEAD);
                this.columnDANGER = new global::System.Data.DataColumn("DANGER", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDANGER);
                this.columnDANGER_SAVE = new global::System.Data.DataColumn("DANGER_SAVE", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDANGER_SAVE);
                this.columnDANGER_SAVE_SUCCESS = new global::System.Data.DataColumn("DANGER_SAVE_SUCCESS", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDANGER_SAVE_SUCCESS);
                this.columnNOW_IN = new global::System.Data.DataColumn("NOW_IN", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNOW_IN);
                this.columnEMPTY_BED = new global::System.Data.DataColumn("EMPTY_BED", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEMPTY_BED);
                // Only DATE_T and DEPT_CODE are mandatory. Every count column and DEPT_NAME accept
                // DBNull, so readers of those columns must expect it.
                this.columnDATE_T.AllowDBNull = false;
                this.columnDEPT_CODE.AllowDBNull = false;
                // Assigning a string longer than 128 characters to DEPT_CODE or DEPT_NAME throws
                // instead of truncating.
                this.columnDEPT_CODE.MaxLength = 128;
                this.columnDEPT_NAME.MaxLength = 128;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_IN_DAILY_REPORTRow NewPRIDEVIA_IN_DAILY_REPORTRow() {
                // The returned row is detached. It must be passed to an add method to become part
                // of the table.
                return ((PRIDEVIA_IN_DAILY_REPORTRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // DataTable creates rows through this builder hook. That is why the casts of
                // NewRow() to the typed row class elsewhere in this class never fail.
                return new PRIDEVIA_IN_DAILY_REPORTRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // This tells DataTable which row type it creates. It must agree with
                // NewRowFromBuilder.
                return typeof(PRIDEVIA_IN_DAILY_REPORTRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base call runs first, so listeners on the standard DataTable events see the
                // change before k is called. k is only called when it is non-null.
                base.OnRowChanged(e);
                if ((this.k != null)) {
                    // A new event argument wraps the typed row and the action for each call.
                    this.k(this, new PRIDEVIA_IN_DAILY_REPORTRowChangeEvent(((PRIDEVIA_IN_DAILY_REPORTRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Same order as in OnRowChanged. The base notification comes first, and j is
                // called afterwards only when non-null.
                base.OnRowChanging(e);
                if ((this.j != null)) {
                    this.j(this, new PRIDEVIA_IN_DAILY_REPORTRowChangeEvent(((PRIDEVIA_IN_DAILY_REPORTRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // The base notification comes first, and m is called afterwards only when
                // non-null.
                base.OnRowDeleted(e);
                if ((this.m != null)) {
                    this.m(this, new PRIDEVIA_IN_DAILY_REPORTRowChangeEvent(((PRIDEVIA_IN_DAILY_REPORTRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // The base notification comes first, and l is called afterwards only when
                // non-null.
                base.OnRowDeleting(e);
                if ((this.l != null)) {
                    this.l(this, new PRIDEVIA_IN_DAILY_REPORTRowChangeEvent(((PRIDEVIA_IN_DAILY_REPORTRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePRIDEVIA_IN_DAILY_REPORTRow(PRIDEVIA_IN_DAILY_REPORTRow row) {
                // Rows.Remove detaches the row outright rather than marking it Deleted. The
                // removal therefore leaves no pending change for a later update to act on.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // This builds the schema that XML serialization uses for this table.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PrideviaDataSet ds = new PrideviaDataSet();
                // The whole data set schema is added to xs, not just this table's. Each call
                // creates a fresh PrideviaDataSet for that purpose.
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // The first wildcard accepts any number of XML Schema elements, zero included,
                // since MinOccurs is 0 and MaxOccurs is unbounded.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                // Wildcard order matters: the schema elements come before the diffgram element.
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The second wildcard requires exactly one diffgram element. MaxOccurs is left at
                // its default of 1.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The namespace attribute is fixed to the data set's namespace, so a document
                // carrying any other value does not validate.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // The table type name is fixed to this class name. Renaming the class without
                // changing this string breaks the match.
                attribute2.FixedValue = "PRIDEVIA_IN_DAILY_REPORTDataTable";
                type.Attributes.Add(attribute2);
                // The sequence is attached last, once both wildcards are in place.
                type.Particle = sequence;
                return type;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PRIDEVIA_IN_FEE_REPORTDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDATE_T;
            
            private global::System.Data.DataColumn columnDEPT_CODE;
            
            private global::System.Data.DataColumn columnDEPT_NAME;
            
            private global::System.Data.DataColumn columnFEE_BED;
            
            private global::System.Data.DataColumn columnFEE_DIAGNOSIS;
            
            private global::System.Data.DataColumn columnFEE_CHECK;
            
            private global::System.Data.DataColumn columnFEE_MRI;
            
            private global::System.Data.DataColumn columnFEE_CT;
            
            private global::System.Data.DataColumn columnFEE_BC;
            
            private global::System.Data.DataColumn columnFEE_TREATMENT;
            
            private global::System.Data.DataColumn columnFEE_ASSAY;
            
            private global::System.Data.DataColumn columnFEE_OXYGEN;
            
            private global::System.Data.DataColumn columnFEE_BLOOD;
            
            private global::System.Data.DataColumn columnFEE_OPERATION;
            
            private global::System.Data.DataColumn columnFEE_WEST_MEDICINE;
            
            private global::System.Data.DataColumn columnFEE_CN_MEDICINE_1;
            
            private global::System.Data.DataColumn columnFEE_CN_MEDICINE_2;
            
            private global::System.Data.DataColumn columnFEE_TEND;
            
            private global::System.Data.DataColumn columnFEE_ANAES_1;
            
            private global::System.Data.DataColumn columnFEE_ANAES_2;
            
            private global::System.Data.DataColumn columnFEE_AMBULANCE;
            
            private global::System.Data.DataColumn columnFEE_OTHER_1;
            
            private global::System.Data.DataColumn columnFEE_OTHER_2;
            
            private global::System.Data.DataColumn columnFEE_TOTAL;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_IN_FEE_REPORTDataTable() {
                // The table name is set before the columns are built. Serialization and lookup in
                // the data set use this name.
                this.TableName = "PRIDEVIA_IN_FEE_REPORT";
                // BeginInit and EndInit bracket the column setup so the table is only finalised
                // once all columns exist.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_IN_FEE_REPORTDataTable(global::System.Data.DataTable table) {
                // The table name is copied from the source table so lookups by name still match.
                this.TableName = table.TableName;
                // Each setting is copied only when it differs from the owning data set, so a table
                // that matched its data set keeps following it. table.DataSet must be non-null, or
                // these comparisons throw.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names, not by reference.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally. No columns are copied in
                // this constructor.
                this.Prefix = table.Prefix;
                // MinimumCapacity is a hint for pre-allocating rows and does not limit the row
                // count.
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PRIDEVIA_IN_FEE_REPORTDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base constructor restores the columns from the serialized state. The typed
                // fields must then be rebound by name, or every column property is null.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DATE_TColumn {
                get {
                    return this.columnDATE_T;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DEPT_CODEColumn {
                get {
                    return this.columnDEPT_CODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DEPT_NAMEColumn {
                get {
                    return this.columnDEPT_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEE_BEDColumn {
                get {
                    return this.columnFEE_BED;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEE_DIAGNOSISColumn {
                get {
                    return this.columnFEE_DIAGNOSIS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEE_CHECKColumn {
                get {
                    return this.columnFEE_CHECK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEE_MRIColumn {
                get {
                    return this.columnFEE_MRI;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEE_CTColumn {
                get {
                    return this.columnFEE_CT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEE_BCColumn {
                get {
                    return this.columnFEE_BC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEE_TREATMENTColumn {
                get {
                    return this.columnFEE_TREATMENT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEE_ASSAYColumn {
                get {
                    return this.columnFEE_ASSAY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEE_OXYGENColumn {
                get {
                    return this.columnFEE_OXYGEN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEE_BLOODColumn {
                get {
                    return this.columnFEE_BLOOD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEE_OPERATIONColumn {
                get {
                    return this.columnFEE_OPERATION;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEE_WEST_MEDICINEColumn {
                get {
                    return this.columnFEE_WEST_MEDICINE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEE_CN_MEDICINE_1Column {
                get {
                    return this.columnFEE_CN_MEDICINE_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEE_CN_MEDICINE_2Column {
                get {
                    return this.columnFEE_CN_MEDICINE_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEE_TENDColumn {
                get {
                    return this.columnFEE_TEND;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEE_ANAES_1Column {
                get {
                    return this.columnFEE_ANAES_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEE_ANAES_2Column {
                get {
                    return this.columnFEE_ANAES_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEE_AMBULANCEColumn {
                get {
                    return this.columnFEE_AMBULANCE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEE_OTHER_1Column {
                get {
                    return this.columnFEE_OTHER_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEE_OTHER_2Column {
                get {
                    return this.columnFEE_OTHER_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEE_TOTALColumn {
                get {
                    return this.columnFEE_TOTAL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Count is the number of rows in the collection, including rows marked Deleted
                    // that have not yet been accepted.
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_IN_FEE_REPORTRow this[int index] {
                get {
                    // An index outside 0 to Count minus 1 throws from Rows. The cast holds because
                    // rows are always created through NewRowFromBuilder.
                    return ((PRIDEVIA_IN_FEE_REPORTRow)(this.Rows[index]));
                }
            }
            
            public event PRIDEVIA_IN_FEE_REPORTRowChangeEventHandler PRIDEVIA_IN_FEE_REPORTRowChanging;
            
            public event PRIDEVIA_IN_FEE_REPORTRowChangeEventHandler PRIDEVIA_IN_FEE_REPORTRowChanged;
            
            public event PRIDEVIA_IN_FEE_REPORTRowChangeEventHandler PRIDEVIA_IN_FEE_REPORTRowDeleting;
            
            public event PRIDEVIA_IN_FEE_REPORTRowChangeEventHandler PRIDEVIA_IN_FEE_REPORTRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPRIDEVIA_IN_FEE_REPORTRow(PRIDEVIA_IN_FEE_REPORTRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_IN_FEE_REPORTRow AddPRIDEVIA_IN_FEE_REPORTRow(System.DateTime DATE_T, string DEPT_CODE, string DEPT_NAME, decimal FEE_BED, decimal FEE_DIAGNOSIS, decimal FEE_CHECK, decimal FEE_MRI, decimal FEE_CT, decimal FEE_BC, decimal FEE_TREATMENT, decimal FEE_ASSAY, decimal FEE_OXYGEN, decimal FEE_BLOOD, decimal FEE_OPERATION, decimal FEE_WEST_MEDICINE, decimal FEE_CN_MEDICINE_1, decimal FEE_CN_MEDICINE_2, decimal FEE_TEND, decimal FEE_ANAES_1, decimal FEE_ANAES_2, decimal FEE_AMBULANCE, decimal FEE_OTHER_1, decimal FEE_OTHER_2, decimal FEE_TOTAL) {
                PRIDEVIA_IN_FEE_REPORTRow rowPRIDEVIA_IN_FEE_REPORTRow = ((PRIDEVIA_IN_FEE_REPORTRow)(this.NewRow()));
                // The values are stored as given. FEE_TOTAL is not checked against or computed
                // from the other fee columns.
                object[] columnValuesArray = new object[] {
                        DATE_T,
                        DEPT_CODE,
                        DEPT_NAME,
                        FEE_BED,
                        FEE_DIAGNOSIS,
                        FEE_CHECK,
                        FEE_MRI,
                        FEE_CT,
                        FEE_BC,
                        FEE_TREATMENT,
                        FEE_ASSAY,
                        FEE_OXYGEN,
                        FEE_BLOOD,
                        FEE_OPERATION,
                        FEE_WEST_MEDICINE,
                        FEE_CN_MEDICINE_1,
                        FEE_CN_MEDICINE_2,
                        FEE_TEND,
                        FEE_ANAES_1,
                        FEE_ANAES_2,
                        FEE_AMBULANCE,
                        FEE_OTHER_1,
                        FEE_OTHER_2,
                        FEE_TOTAL};
                // As in the daily report table, this array's order must match the column order of
                // this table. FEE_TOTAL is the last of 24 values and must stay last.
                rowPRIDEVIA_IN_FEE_REPORTRow.ItemArray = columnValuesArray;
                // The row is validated against the column rules when added, and the change events
                // fire from here.
                this.Rows.Add(rowPRIDEVIA_IN_FEE_REPORTRow);
                return rowPRIDEVIA_IN_FEE_REPORTRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The copy's column fields stay unset until InitVars rebinds them by name.
                PRIDEVIA_IN_FEE_REPORTDataTable cln = ((PRIDEVIA_IN_FEE_REPORTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // DataTable calls this to create copies of this typed table, which is what makes
                // the cast in Clone valid.
                return new PRIDEVIA_IN_FEE_REPORTDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Names must match those used when the columns were created. A missing name leaves
                // the field null.
                this.columnDATE_T = base.Columns["DATE_T"];
                this.columnDEPT_CODE = base.Columns["DEPT_CODE"];
                this.columnDEPT_NAME = base.Columns["DEPT_NAME"];
                this.columnFEE_BED = base.Columns["FEE_BED"];
                this.columnFEE_DIAGNOSIS = base.Columns["FEE_DIAGNOSIS"];
                this.columnFEE_CHECK = base.Columns["FEE_CHECK"];
                this.columnFEE_MRI = base.Columns["FEE_MRI"];
                this.columnFEE_CT = base.Columns["FEE_CT"];
                this.columnFEE_BC = base.Columns["FEE_BC"];
                this.columnFEE_TREATMENT = base.Columns["FEE_TREATMENT"];
                this.columnFEE_ASSAY = base.Columns["FEE_ASSAY"];
                this.columnFEE_OXYGEN = base.Columns["FEE_OXYGEN"];
                this.columnFEE_BLOOD = base.Columns["FEE_BLOOD"];
                this.columnFEE_OPERATION = base.Columns["FEE_OPERATION"];
                this.columnFEE_WEST_MEDICINE = base.Columns["FEE_WEST_MEDICINE"];
                this.columnFEE_CN_MEDICINE_1 = base.Columns["FEE_CN_MEDICINE_1"];
                this.columnFEE_CN_MEDICINE_2 = base.Columns["FEE_CN_MEDICINE_2"];
                this.columnFEE_TEND = base.Columns["FEE_TEND"];
                this.columnFEE_ANAES_1 = base.Columns["FEE_ANAES_1"];
                this.columnFEE_ANAES_2 = base.Columns["FEE_ANAES_2"];
                this.columnFEE_AMBULANCE = base.Columns["FEE_AMBULANCE"];
                this.columnFEE_OTHER_1 = base.Columns["FEE_OTHER_1"];
                this.columnFEE_OTHER_2 = base.Columns["FEE_OTHER_2"];
                this.columnFEE_TOTAL = base.Columns["FEE_TOTAL"];
            }
        }
    }
}
#pragma warning restore 1591
