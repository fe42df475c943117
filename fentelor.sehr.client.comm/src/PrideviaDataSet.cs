/*
 * Holds typed in-memory tables for patient, visit, diagnosis, doctor schedule, fee and daily
 * report, user and log data, and OLE DB adapters that load them. Each adapter method creates an
 * empty table and passes it, with a SQL text and its values, to TableAdapterHelper.Fill. Fill
 * opens a connection from the shared settings string, binds the values to the ? markers by
 * position and loads the rows. Callers then read rows through typed properties, many of which
 * throw StrongTypingException on DBNull, so the matching null check comes first. Log rows go the
 * other way: AddPRIDEVIA_SYSTEM_LOGRow adds them and PRIDEVIA_SYSTEM_LOGTableAdapter.Update
 * inserts them.
 */
namespace fentelor.sehr.client.comm {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PrideviaDataSet : global::System.Data.DataSet {
        /// <summary>
        /// The data set of the client database; its tables are filled by the adapters of
        /// PrideviaDataSetTableAdapters.
        /// </summary>
        public PrideviaDataSet() {
            // DataSetName and Namespace are the names used when the data set is written to or read
            // from XML, and GetTypedTableSchema copies this namespace into a fixed attribute. The
            // constructor adds no tables. The adapters below fill tables they create on their own,
            // so those tables have a null DataSet.
            this.DataSetName = "PrideviaDataSet";
            this.Namespace = "http://tempuri.org/PrideviaDataSet.xsd";
        }
        
        /// <summary>
        /// Adds the columns of a typed table, given as name and type pairs in column order.
        /// </summary>
        internal static void InitColumns(global::System.Data.DataTable table, params object[] nameTypePairs) {
            // Reads the arguments two at a time: an even index holds the column name and the next
            // index its type. For ("A", typeof(string), "B", typeof(decimal)) the loop runs with i
            // = 0 and i = 2 and stops at i = 4, adding A and then B. An odd count throws
            // IndexOutOfRangeException on the last name, after the earlier columns were already
            // added. A name that is not a string, or a type that is not a Type, throws
            // InvalidCastException.
            for (int i = 0; i < nameTypePairs.Length; i += 2) {
                // Columns added here keep the DataColumn defaults: they allow DBNull and have no
                // length limit, unlike the columns InitClass builds by hand for
                // PRIDEVIA_IN_DAILY_REPORT. Adding a name that already exists in the table throws
                // DuplicateNameException.
                table.Columns.Add((string)nameTypePairs[i], (global::System.Type)nameTypePairs[i + 1]);
            }
        }
        
        /// <summary>
        /// Handler type for the four typed row events of PRIDEVIA_IN_DAILY_REPORTDataTable. Its
        /// event argument is built from the row, cast to PRIDEVIA_IN_DAILY_REPORTRow, and the
        /// DataRowAction of the base event.
        /// </summary>
        public delegate void PRIDEVIA_IN_DAILY_REPORTRowChangeEventHandler(object sender, PRIDEVIA_IN_DAILY_REPORTRowChangeEvent e);
        
        /// <summary>
        /// Handler type for the typed row events of PRIDEVIA_IN_FEE_REPORTDataTable, shaped like
        /// the daily report handler but carrying the fee row type.
        /// </summary>
        public delegate void PRIDEVIA_IN_FEE_REPORTRowChangeEventHandler(object sender, PRIDEVIA_IN_FEE_REPORTRowChangeEvent e);
        
        public partial class PRIDEVIA_IN_DAILY_REPORTDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Cached references to the table's columns. InitClass sets them when the table is
            /// built and InitVars resets them on a clone, so the typed accessors below return them
            /// without a name lookup.
            /// </summary>
            private global::System.Data.DataColumn columnDATE_T;
            private global::System.Data.DataColumn columnDEPT_CODE;
            private global::System.Data.DataColumn columnDEPT_NAME;
            private global::System.Data.DataColumn columnCOME_IN;
            private global::System.Data.DataColumn columnMOVE_IN;
            private global::System.Data.DataColumn columnMOVE_OUT;
            private global::System.Data.DataColumn columnLEAVE_OUT;
            private global::System.Data.DataColumn columnDEAD;
            private global::System.Data.DataColumn columnDANGER;
            private global::System.Data.DataColumn columnDANGER_SAVE;
            private global::System.Data.DataColumn columnDANGER_SAVE_SUCCESS;
            private global::System.Data.DataColumn columnNOW_IN;
            private global::System.Data.DataColumn columnEMPTY_BED;
            
            // Raised after the base events of the same kind (changing, changed, deleting, deleted).
            public event PRIDEVIA_IN_DAILY_REPORTRowChangeEventHandler PRIDEVIA_IN_DAILY_REPORTRowChanging;
            /// <summary>
            /// Subscribers are kept per table instance, so a clone made by Clone starts with no
            /// handlers attached.
            /// </summary>
            public event PRIDEVIA_IN_DAILY_REPORTRowChangeEventHandler PRIDEVIA_IN_DAILY_REPORTRowChanged;
            public event PRIDEVIA_IN_DAILY_REPORTRowChangeEventHandler PRIDEVIA_IN_DAILY_REPORTRowDeleting;
            public event PRIDEVIA_IN_DAILY_REPORTRowChangeEventHandler PRIDEVIA_IN_DAILY_REPORTRowDeleted;
            
            /// <summary>
            /// Sets the table name and then creates all thirteen columns through InitClass. A new
            /// table therefore has its full schema and its cached column fields before any row is
            /// added.
            /// </summary>
            public PRIDEVIA_IN_DAILY_REPORTDataTable() {
                this.TableName = "PRIDEVIA_IN_DAILY_REPORT";
                this.InitClass();
            }
            
            /// <summary>
            /// Each accessor returns a cached field, so it is only correct for a copy once InitVars
            /// has run on that copy; Clone does this itself.
            /// </summary>
            public global::System.Data.DataColumn DATE_TColumn { get { return this.columnDATE_T; } }
            public global::System.Data.DataColumn DEPT_CODEColumn { get { return this.columnDEPT_CODE; } }
            public global::System.Data.DataColumn DEPT_NAMEColumn { get { return this.columnDEPT_NAME; } }
            public global::System.Data.DataColumn COME_INColumn { get { return this.columnCOME_IN; } }
            public global::System.Data.DataColumn MOVE_INColumn { get { return this.columnMOVE_IN; } }
            public global::System.Data.DataColumn MOVE_OUTColumn { get { return this.columnMOVE_OUT; } }
            public global::System.Data.DataColumn LEAVE_OUTColumn { get { return this.columnLEAVE_OUT; } }
            public global::System.Data.DataColumn DEADColumn { get { return this.columnDEAD; } }
            public global::System.Data.DataColumn DANGERColumn { get { return this.columnDANGER; } }
            public global::System.Data.DataColumn DANGER_SAVEColumn { get { return this.columnDANGER_SAVE; } }
            public global::System.Data.DataColumn DANGER_SAVE_SUCCESSColumn { get { return this.columnDANGER_SAVE_SUCCESS; } }
            public global::System.Data.DataColumn NOW_INColumn { get { return this.columnNOW_IN; } }
            public global::System.Data.DataColumn EMPTY_BEDColumn { get { return this.columnEMPTY_BED; } }
            
            /// <summary>
            /// Indexes Rows by position and casts the result. An index outside 0 to Rows.Count - 1
            /// throws IndexOutOfRangeException from the row collection.
            /// </summary>
            public PRIDEVIA_IN_DAILY_REPORTRow this[int index] { get { return ((PRIDEVIA_IN_DAILY_REPORTRow)(this.Rows[index])); } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_IN_DAILY_REPORTRow AddPRIDEVIA_IN_DAILY_REPORTRow(System.DateTime DATE_T, string DEPT_CODE, string DEPT_NAME, decimal COME_IN, decimal MOVE_IN, decimal MOVE_OUT, decimal LEAVE_OUT, decimal DEAD, decimal DANGER, decimal DANGER_SAVE, decimal DANGER_SAVE_SUCCESS, decimal NOW_IN, decimal EMPTY_BED) {
                // NewRow goes through NewRowFromBuilder, so the object is already a
                // PRIDEVIA_IN_DAILY_REPORTRow and the cast holds. The row stays detached until
                // Rows.Add below.
                PRIDEVIA_IN_DAILY_REPORTRow rowPRIDEVIA_IN_DAILY_REPORTRow = ((PRIDEVIA_IN_DAILY_REPORTRow)(this.NewRow()));
                // The values are matched to the columns by position, so their order must stay that
                // of InitClass, DATE_T first and EMPTY_BED thirteenth. Swapping two decimal
                // parameters here would store each value in the other column without any error,
                // since both columns take decimal.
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
                // The table checks the new values against its column rules: DATE_T and DEPT_CODE
                // reject DBNull, and DEPT_CODE and DEPT_NAME accept at most 128 characters. A
                // value that breaks one of these rules makes the call throw instead of storing the
                // row.
                rowPRIDEVIA_IN_DAILY_REPORTRow.ItemArray = columnValuesArray;
                // Rows.Add raises the changing and changed notifications. Handlers of
                // PRIDEVIA_IN_DAILY_REPORTRowChanging and PRIDEVIA_IN_DAILY_REPORTRowChanged
                // therefore run here, with DataRowAction.Add, before the method returns the row.
                this.Rows.Add(rowPRIDEVIA_IN_DAILY_REPORTRow);
                return rowPRIDEVIA_IN_DAILY_REPORTRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone copies the schema but not the rows, and builds the copy through
                // CreateInstance. InitVars then points the copy's cached column fields at the
                // copy's own columns, looked up by name, so its typed accessors do not hand out
                // this table's columns.
                PRIDEVIA_IN_DAILY_REPORTDataTable cln = ((PRIDEVIA_IN_DAILY_REPORTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // The DataTable base calls this when it needs a blank table of the same type, as
                // in Clone. Returning the typed class keeps the typed events, accessors and row
                // type on the copy.
                return new PRIDEVIA_IN_DAILY_REPORTDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Each field is looked up by name, and the lookup gives null when the table has no
                // column of that name. A renamed column must therefore be renamed here, in
                // InitClass and in the adapter's SQL together.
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
                // Every column is created with MappingType.Element, so when the table is written
                // as XML each value becomes a child element of the row rather than an attribute.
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
                // DATE_T and DEPT_CODE are the only columns of this table that reject DBNull.
                // Every decimal count column accepts it, so a report row can hold DBNull counts
                // and readers must allow for that.
                this.columnDATE_T.AllowDBNull = false;
                this.columnDEPT_CODE.AllowDBNull = false;
                // MaxLength 128 applies to DEPT_CODE and DEPT_NAME only. The eleven decimal
                // columns have no such limit.
                this.columnDEPT_CODE.MaxLength = 128;
                this.columnDEPT_NAME.MaxLength = 128;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_IN_DAILY_REPORTRow NewPRIDEVIA_IN_DAILY_REPORTRow() {
                // Returns a detached typed row holding the column defaults. It becomes part of the
                // table only when it is passed to Rows.Add.
                return ((PRIDEVIA_IN_DAILY_REPORTRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Rows of this table are created only here. The typed row's constructor relies on
                // receiving a builder from this table.
                return new PRIDEVIA_IN_DAILY_REPORTRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Must name the same class that NewRowFromBuilder creates, because the base class
                // uses this type to build typed row arrays.
                return typeof(PRIDEVIA_IN_DAILY_REPORTRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base call runs first, so listeners on the standard DataTable events see the
                // change before PRIDEVIA_IN_DAILY_REPORTRowChanged is raised. It is only raised when
                // it is non-null.
                base.OnRowChanged(e);
                if ((this.PRIDEVIA_IN_DAILY_REPORTRowChanged != null)) {
                    // The typed argument wraps the same row object and action that the base event
                    // received, so a handler that checks e.Action sees the same value as a
                    // listener on the standard RowChanged event.
                    this.PRIDEVIA_IN_DAILY_REPORTRowChanged(this, new PRIDEVIA_IN_DAILY_REPORTRowChangeEvent(((PRIDEVIA_IN_DAILY_REPORTRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Same order as in OnRowChanged. The base notification comes first, and
                // PRIDEVIA_IN_DAILY_REPORTRowChanging is raised afterwards only when non-null.
                base.OnRowChanging(e);
                if ((this.PRIDEVIA_IN_DAILY_REPORTRowChanging != null)) {
                    // An exception thrown by a handler here propagates out of the call that
                    // started the change, such as a property setter or Rows.Add.
                    this.PRIDEVIA_IN_DAILY_REPORTRowChanging(this, new PRIDEVIA_IN_DAILY_REPORTRowChangeEvent(((PRIDEVIA_IN_DAILY_REPORTRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // The base notification comes first, and PRIDEVIA_IN_DAILY_REPORTRowDeleted is
                // raised afterwards only when non-null.
                base.OnRowDeleted(e);
                if ((this.PRIDEVIA_IN_DAILY_REPORTRowDeleted != null)) {
                    // When this event runs, the row's RowState is Deleted. Reading its current
                    // values then throws DeletedRowInaccessibleException, so a handler must read
                    // DataRowVersion.Original instead.
                    this.PRIDEVIA_IN_DAILY_REPORTRowDeleted(this, new PRIDEVIA_IN_DAILY_REPORTRowChangeEvent(((PRIDEVIA_IN_DAILY_REPORTRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // The base notification comes first, and PRIDEVIA_IN_DAILY_REPORTRowDeleting is
                // raised afterwards only when non-null.
                base.OnRowDeleting(e);
                if ((this.PRIDEVIA_IN_DAILY_REPORTRowDeleting != null)) {
                    // At this point the row has not yet been marked Deleted, so handlers of the
                    // deleting event can still read its current values.
                    this.PRIDEVIA_IN_DAILY_REPORTRowDeleting(this, new PRIDEVIA_IN_DAILY_REPORTRowChangeEvent(((PRIDEVIA_IN_DAILY_REPORTRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePRIDEVIA_IN_DAILY_REPORTRow(PRIDEVIA_IN_DAILY_REPORTRow row) {
                // Rows.Remove takes the row out of the collection at once and leaves it Detached.
                // DataRow.Delete, by contrast, only marks the row Deleted for a later adapter
                // update, so a removed row leaves no change to write back.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // Builds the XML schema type the serializer uses for this table. It holds a
                // sequence of any XSD content followed by one diffgram element, plus two fixed
                // attributes that name the data set namespace and the table class.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PrideviaDataSet ds = new PrideviaDataSet();
                // The whole data set schema is added to xs, not just this table's. Each call
                // creates a fresh PrideviaDataSet for that purpose.
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs decimal.MaxValue, the XmlSchema form of unbounded,
                // lets any number of XSD elements, including none, come before the diffgram.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 together with the default MaxOccurs of 1 requires exactly one
                // diffgram element, the format that carries the rows along with their row states.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Taken from the fresh data set, so the fixed value is the same namespace string
                // the PrideviaDataSet constructor sets.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // The fixed value is the class name written as a literal. Renaming the class
                // without changing this string leaves the two different.
                attribute2.FixedValue = "PRIDEVIA_IN_DAILY_REPORTDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PRIDEVIA_IN_FEE_REPORTDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached column references. InitVars fills them by name after InitColumns has created
            /// the columns, again after deserialization, and on a clone.
            /// </summary>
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
                this.TableName = "PRIDEVIA_IN_FEE_REPORT";
                // BeginInit and EndInit, the ISupportInitialize pair of DataTable, bracket the
                // column setup so that the table completes its initialization once all twenty-four
                // columns exist.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_IN_FEE_REPORTDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture names through ToString, so two CultureInfo
                // objects for the same culture count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PRIDEVIA_IN_FEE_REPORTDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // base(info, context) restores the columns from the serialized form. InitVars then
                // binds the cached fields to them by name, because InitClass does not run on this
                // path.
                this.InitVars();
            }
            
            /// <summary>
            /// As in the daily report table, these accessors return cached fields without a lookup.
            /// Each returns null until InitVars has run.
            /// </summary>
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
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_IN_FEE_REPORTRow this[int index] {
                get {
                    return ((PRIDEVIA_IN_FEE_REPORTRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The fee table declares the same four typed events as the daily report table, using
            /// its own handler type.
            /// </summary>
            public event PRIDEVIA_IN_FEE_REPORTRowChangeEventHandler PRIDEVIA_IN_FEE_REPORTRowChanging;
            
            public event PRIDEVIA_IN_FEE_REPORTRowChangeEventHandler PRIDEVIA_IN_FEE_REPORTRowChanged;
            
            public event PRIDEVIA_IN_FEE_REPORTRowChangeEventHandler PRIDEVIA_IN_FEE_REPORTRowDeleting;
            
            public event PRIDEVIA_IN_FEE_REPORTRowChangeEventHandler PRIDEVIA_IN_FEE_REPORTRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPRIDEVIA_IN_FEE_REPORTRow(PRIDEVIA_IN_FEE_REPORTRow row) {
                // Adds a row that was created by this table's NewRow. A row that already belongs
                // to another table, or is already in this one, makes Rows.Add throw
                // ArgumentException.
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PRIDEVIA_IN_FEE_REPORTRow AddPRIDEVIA_IN_FEE_REPORTRow(System.DateTime DATE_T, string DEPT_CODE, string DEPT_NAME, decimal FEE_BED, decimal FEE_DIAGNOSIS, decimal FEE_CHECK, decimal FEE_MRI, decimal FEE_CT, decimal FEE_BC, decimal FEE_TREATMENT, decimal FEE_ASSAY, decimal FEE_OXYGEN, decimal FEE_BLOOD, decimal FEE_OPERATION, decimal FEE_WEST_MEDICINE, decimal FEE_CN_MEDICINE_1, decimal FEE_CN_MEDICINE_2, decimal FEE_TEND, decimal FEE_ANAES_1, decimal FEE_ANAES_2, decimal FEE_AMBULANCE, decimal FEE_OTHER_1, decimal FEE_OTHER_2, decimal FEE_TOTAL) {
                PRIDEVIA_IN_FEE_REPORTRow rowPRIDEVIA_IN_FEE_REPORTRow = ((PRIDEVIA_IN_FEE_REPORTRow)(this.NewRow()));
                // The 24 values follow the order of the name and type pairs in InitClass.
                // FEE_TOTAL is stored as passed; nothing here sums the other fee columns into it.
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
                // An array longer than the column count throws ArgumentException. A shorter array
                // fills only the leading columns and leaves the rest at their defaults.
                rowPRIDEVIA_IN_FEE_REPORTRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPRIDEVIA_IN_FEE_REPORTRow);
                return rowPRIDEVIA_IN_FEE_REPORTRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                // Yields the rows in collection order. For a table filled by GetDataByDate this is
                // the order the database returned, since that query has no ORDER BY.
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // Same pattern as the daily report Clone: the base copies the schema, and InitVars
                // rebinds the copy's cached fields to the copy's own columns.
                PRIDEVIA_IN_FEE_REPORTDataTable cln = ((PRIDEVIA_IN_FEE_REPORTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Gives the base class a blank table of the typed class, built by the public
                // constructor with all of its columns.
                return new PRIDEVIA_IN_FEE_REPORTDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // In this table InitVars is the only place that sets these fields: after
                // InitColumns, on a clone and after deserialization. A name missing from the table
                // leaves its field null.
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
            
            private void InitClass() {
                // The pairs fix the column order that AddPRIDEVIA_IN_FEE_REPORTRow relies on. No
                // AllowDBNull or MaxLength rule is set, so every fee column accepts DBNull. Fill
                // matches database columns to these by name, so the SELECT does not have to list
                // them in this order.
                InitColumns(this, "DATE_T", typeof(global::System.DateTime), "DEPT_CODE", typeof(string), "DEPT_NAME", typeof(string), "FEE_BED", typeof(decimal), "FEE_DIAGNOSIS", typeof(decimal), "FEE_CHECK", typeof(decimal), "FEE_MRI", typeof(decimal), "FEE_CT", typeof(decimal), "FEE_BC", typeof(decimal), "FEE_TREATMENT", typeof(decimal), "FEE_ASSAY", typeof(decimal), "FEE_OXYGEN", typeof(decimal), "FEE_BLOOD", typeof(decimal), "FEE_OPERATION", typeof(decimal), "FEE_WEST_MEDICINE", typeof(decimal), "FEE_CN_MEDICINE_1", typeof(decimal), "FEE_CN_MEDICINE_2", typeof(decimal), "FEE_TEND", typeof(decimal), "FEE_ANAES_1", typeof(decimal), "FEE_ANAES_2", typeof(decimal), "FEE_AMBULANCE", typeof(decimal), "FEE_OTHER_1", typeof(decimal), "FEE_OTHER_2", typeof(decimal), "FEE_TOTAL", typeof(decimal));
                // InitVars must follow InitColumns; if it ran earlier, every lookup would return
                // null.
                this.InitVars();
            }
            
            /// <summary>
            /// Rows of this table are created only here, as PRIDEVIA_IN_FEE_REPORTRow, which is
            /// what the indexer casts to.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PRIDEVIA_IN_FEE_REPORTRow(builder); }
            
            protected override global::System.Type GetRowType() { return typeof(PRIDEVIA_IN_FEE_REPORTRow); }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PRIDEVIA_OUTPATIENTRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSEC_NONull() {
                // Convert.DBNull is DBNull.Value. Writing it marks SEC_NO as holding no value, and
                // IsNull on that column then returns true.
                this[this.tablePRIDEVIA_OUTPATIENT.SEC_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDEPT_NAMENull() {
                // IsNull checks the current value of DEPT_NAME for DBNull. Call it before reading
                // the column's typed value whenever the column may be empty.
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
                // Clearing DEPT_CODE stores DBNull; PRIDEVIA_OUTPATIENTDataTable builds its
                // columns with InitColumns, which places no DBNull rule on any of them.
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
                // Like the other setters here, this writes through the column accessor of the
                // owning table, which looks DOCTOR_CODE up by name on each call.
                this[this.tablePRIDEVIA_OUTPATIENT.DOCTOR_CODEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PRIDEVIA_WEB_DOCTORRow : global::System.Data.DataRow {
            /// <summary>
            /// The owning table, cached once in the constructor so that every property reads its
            /// column objects from it without casting Table again.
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
                this.tablePRIDEVIA_WEB_DOCTOR = ((PRIDEVIA_WEB_DOCTORDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime DATE_T {
                get {
                    // DATE_T has no DBNull handling. If the column holds DBNull, the cast throws a
                    // plain InvalidCastException rather than StrongTypingException. The same is
                    // true of DEPT_CODE and DOCTOR_CODE.
                    return ((global::System.DateTime)(this[this.tablePRIDEVIA_WEB_DOCTOR.DATE_TColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_WEB_DOCTOR.DATE_TColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEPT_CODE {
                get {
                    return ((string)(this[this.tablePRIDEVIA_WEB_DOCTOR.DEPT_CODEColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_WEB_DOCTOR.DEPT_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DOCTOR_CODE {
                get {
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
                        // Casting DBNull.Value to string fails, and the catch turns that failure
                        // into a StrongTypingException that names the column and keeps the cast
                        // error as its inner exception. A row whose DOCTOR_NAME holds DBNull
                        // throws here, so check IsDOCTOR_NAMENull first.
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
                        // SEX is a decimal code. A DBNull value is reported as
                        // StrongTypingException and is not read as 0.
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
                        // AM_PM is text, and the adapter sorts on it after DOCTOR_CODE and DATE_T,
                        // so the rows for one doctor and date come next to each other.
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
                        // Maps to the column that the adapter's SELECT quotes as [LIMIT]. In this
                        // class it is an ordinary decimal column, and DBNull is reported as
                        // StrongTypingException.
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOCTOR_NAMENull() {
                // Each Is...Null and Set...Null pair works on the same column as the property
                // above it. For example, after SetDOCTOR_NAMENull, IsDOCTOR_NAMENull returns true
                // and reading DOCTOR_NAME throws StrongTypingException until a value is written
                // again.
                return this.IsNull(this.tablePRIDEVIA_WEB_DOCTOR.DOCTOR_NAMEColumn);
            }
            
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
                // Clears the code to DBNull. Afterwards IsSEXNull returns true and the SEX getter
                // throws.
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAM_PMNull() {
                return this.IsNull(this.tablePRIDEVIA_WEB_DOCTOR.AM_PMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAM_PMNull() {
                this[this.tablePRIDEVIA_WEB_DOCTOR.AM_PMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLIMITNull() {
                return this.IsNull(this.tablePRIDEVIA_WEB_DOCTOR.LIMITColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLIMITNull() {
                this[this.tablePRIDEVIA_WEB_DOCTOR.LIMITColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEENull() {
                return this.IsNull(this.tablePRIDEVIA_WEB_DOCTOR.FEEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEENull() {
                // On a row loaded by Fill, which is Unchanged after the load, this write changes
                // RowState to Modified.
                this[this.tablePRIDEVIA_WEB_DOCTOR.FEEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PRIDEVIA_ACTIVE_PATIENT_INFORow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table, resolved once in the constructor. Every property below reaches its
            /// column through this reference.
            /// </summary>
            private PRIDEVIA_ACTIVE_PATIENT_INFODataTable tablePRIDEVIA_ACTIVE_PATIENT_INFO;
            
            /// <summary>
            /// This constructor is reached only through the table's row builder. The cached table
            /// reference depends on this row being owned by a PRIDEVIA_ACTIVE_PATIENT_INFODataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_ACTIVE_PATIENT_INFORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePRIDEVIA_ACTIVE_PATIENT_INFO = ((PRIDEVIA_ACTIVE_PATIENT_INFODataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EVENT_TYPE {
                get {
                    try {
                        // EVENT_TYPE is the decimal value the adapter filters on with its nType
                        // argument, so every row filled by GetDataBynType_dtStart_dtEnd holds that
                        // same value here.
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
                        // RETRIEVE_DATE is the column the adapter's date window applies to.
                        // START_DATE and END_DATE are returned as stored and are not filtered.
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
                        // START_DATE and END_DATE can each be DBNull on their own. Check
                        // IsSTART_DATENull and IsEND_DATENull before computing a span from them.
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
                        // ICD and DIAGNOSIS are separate text columns, and either can be DBNull
                        // while the other holds text.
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
                        // NAME here is a column of the event row itself, filled by the adapter's
                        // SELECT. It is read and written on this table only.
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEVENT_TYPENull() {
                // Rows returned by the adapter's query cannot have a DBNull EVENT_TYPE, because
                // the SQL comparison EVENT_TYPE = ? never matches NULL. Rows added by hand can.
                return this.IsNull(this.tablePRIDEVIA_ACTIVE_PATIENT_INFO.EVENT_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEVENT_TYPENull() {
                // After this call the EVENT_TYPE getter throws StrongTypingException until a
                // decimal is written again.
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
                // As with EVENT_TYPE, the adapter's range condition on RETRIEVE_DATE excludes
                // NULL, so this returns false for rows it loaded.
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
                // A DBNull FEE is distinct from a FEE of 0: IsFEENull is true only for the former.
                // Code that sums fees has to handle such rows explicitly, because the getter
                // throws for them.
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
                // Clearing SSID here leaves the SSID of any other table untouched.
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
            /// The owning PRIDEVIA_PATIENT table, cached once so that the properties reach their
            /// columns through it.
            /// </summary>
            private PRIDEVIA_PATIENTDataTable tablePRIDEVIA_PATIENT;
            
            /// <summary>
            /// The constructor is used only by the PRIDEVIA_PATIENT table's row builder, which is what
            /// makes the cast in its body valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_PATIENTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePRIDEVIA_PATIENT = ((PRIDEVIA_PATIENTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PATIENT_ID {
                get {
                    try {
                        // PATIENT_ID is the key GetDataByID filters on, so rows loaded by it hold
                        // the requested value. A row built by hand can still hold DBNull.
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
                        // NAME is a plain text column. A DBNull value throws
                        // StrongTypingException, so IsNAMENull should be checked first.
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
                        // A missing birthday throws StrongTypingException here rather than
                        // yielding DateTime.MinValue. Test the column for DBNull before computing
                        // an age.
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
                        // ID_NO is kept as text, so any leading zeros and letters are preserved
                        // exactly as loaded.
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
                        // PHOTO holds the bytes read from the database. Nothing here checks or
                        // converts an image format, and DBNull is reported as
                        // StrongTypingException.
                        return ((byte[])(this[this.tablePRIDEVIA_PATIENT.PHOTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PHOTO\' in table \'PRIDEVIA_PATIENT\' is DBNull.", e);
                    }
                }
                set {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPATIENT_IDNull() {
                return this.IsNull(this.tablePRIDEVIA_PATIENT.PATIENT_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPATIENT_IDNull() {
                // Writes DBNull to the key column of this row only. Afterwards IsPATIENT_IDNull
                // returns true and the PATIENT_ID getter throws.
                this[this.tablePRIDEVIA_PATIENT.PATIENT_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNAMENull() {
                return this.IsNull(this.tablePRIDEVIA_PATIENT.NAMEColumn);
            }
        }
        
        public partial class PRIDEVIA_ACTIVE_PATIENTDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public PRIDEVIA_ACTIVE_PATIENTDataTable() {
                this.TableName = "PRIDEVIA_ACTIVE_PATIENT";
                // The columns come from InitColumns, with no AllowDBNull or MaxLength rule, and no
                // column fields are cached. The accessors below look each column up by name on
                // every call.
                InitColumns(this, "PATIENT_ID", typeof(string), "EVENT_TYPE", typeof(decimal), "EVENT_NO", typeof(string), "RETRIEVE_DATE", typeof(global::System.DateTime), "START_DATE", typeof(global::System.DateTime), "END_DATE", typeof(global::System.DateTime), "FEE", typeof(decimal), "ICD", typeof(string), "DIAGNOSIS", typeof(string));
            }
            
            /// <summary>
            /// A lookup by a name that is not in Columns returns null, and passing a null column to
            /// a row indexer throws ArgumentNullException. A renamed column must therefore be
            /// renamed in the constructor and here together.
            /// </summary>
            public global::System.Data.DataColumn PATIENT_IDColumn { get { return this.Columns["PATIENT_ID"]; } }
            public global::System.Data.DataColumn EVENT_TYPEColumn { get { return this.Columns["EVENT_TYPE"]; } }
            public global::System.Data.DataColumn EVENT_NOColumn { get { return this.Columns["EVENT_NO"]; } }
            public global::System.Data.DataColumn RETRIEVE_DATEColumn { get { return this.Columns["RETRIEVE_DATE"]; } }
            public global::System.Data.DataColumn START_DATEColumn { get { return this.Columns["START_DATE"]; } }
            public global::System.Data.DataColumn END_DATEColumn { get { return this.Columns["END_DATE"]; } }
            public global::System.Data.DataColumn FEEColumn { get { return this.Columns["FEE"]; } }
            public global::System.Data.DataColumn ICDColumn { get { return this.Columns["ICD"]; } }
            public global::System.Data.DataColumn DIAGNOSISColumn { get { return this.Columns["DIAGNOSIS"]; } }
            
            public PRIDEVIA_ACTIVE_PATIENTRow this[int index] { get { return ((PRIDEVIA_ACTIVE_PATIENTRow)(this.Rows[index])); } }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            /// <summary>
            /// PRIDEVIA_ACTIVE_PATIENTRow is created here, and it is what the indexer and the
            /// enumerator yield.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PRIDEVIA_ACTIVE_PATIENTRow(builder); }
            
            protected override global::System.Type GetRowType() { return typeof(PRIDEVIA_ACTIVE_PATIENTRow); }
        }
        
        public partial class PRIDEVIA_DEPT_RESOURCEDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public PRIDEVIA_DEPT_RESOURCEDataTable() {
                this.TableName = "PRIDEVIA_DEPT_RESOURCE";
                // Fifteen columns: two text columns for the department code and name, and thirteen
                // decimal counts. GetData below reads the whole table without a WHERE clause.
                InitColumns(this, "DEPT_CODE", typeof(string), "DEPT_NAME", typeof(string), "BED", typeof(decimal), "EMP_TOTAL", typeof(decimal), "EMP_DOCTOR", typeof(decimal), "EMP_NURSE", typeof(decimal), "DOCTOR_DIRECTOR", typeof(decimal), "DOCTOR_VDIRECTOR", typeof(decimal), "DOCTOR_ATTENDING", typeof(decimal), "DOCTOR_COMMON", typeof(decimal), "NURSE_DIRECTOR", typeof(decimal), "NURSE_VDIRECTOR", typeof(decimal), "NURSE_MANAGER", typeof(decimal), "NURSE_ADVANCED", typeof(decimal), "NURSE_COMMON", typeof(decimal));
            }
            
            public global::System.Data.DataColumn DEPT_CODEColumn { get { return this.Columns["DEPT_CODE"]; } }
            public global::System.Data.DataColumn DEPT_NAMEColumn { get { return this.Columns["DEPT_NAME"]; } }
            public global::System.Data.DataColumn BEDColumn { get { return this.Columns["BED"]; } }
            /// <summary>
            /// EMP_TOTAL is a stored column and is not computed from EMP_DOCTOR and EMP_NURSE, so a
            /// total that disagrees with its parts is kept as loaded.
            /// </summary>
            public global::System.Data.DataColumn EMP_TOTALColumn { get { return this.Columns["EMP_TOTAL"]; } }
            public global::System.Data.DataColumn EMP_DOCTORColumn { get { return this.Columns["EMP_DOCTOR"]; } }
            public global::System.Data.DataColumn EMP_NURSEColumn { get { return this.Columns["EMP_NURSE"]; } }
            public global::System.Data.DataColumn DOCTOR_DIRECTORColumn { get { return this.Columns["DOCTOR_DIRECTOR"]; } }
            public global::System.Data.DataColumn DOCTOR_VDIRECTORColumn { get { return this.Columns["DOCTOR_VDIRECTOR"]; } }
            public global::System.Data.DataColumn DOCTOR_ATTENDINGColumn { get { return this.Columns["DOCTOR_ATTENDING"]; } }
            public global::System.Data.DataColumn DOCTOR_COMMONColumn { get { return this.Columns["DOCTOR_COMMON"]; } }
            public global::System.Data.DataColumn NURSE_DIRECTORColumn { get { return this.Columns["NURSE_DIRECTOR"]; } }
            public global::System.Data.DataColumn NURSE_VDIRECTORColumn { get { return this.Columns["NURSE_VDIRECTOR"]; } }
            public global::System.Data.DataColumn NURSE_MANAGERColumn { get { return this.Columns["NURSE_MANAGER"]; } }
            public global::System.Data.DataColumn NURSE_ADVANCEDColumn { get { return this.Columns["NURSE_ADVANCED"]; } }
            public global::System.Data.DataColumn NURSE_COMMONColumn { get { return this.Columns["NURSE_COMMON"]; } }
            
            public PRIDEVIA_DEPT_RESOURCERow this[int index] { get { return ((PRIDEVIA_DEPT_RESOURCERow)(this.Rows[index])); } }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PRIDEVIA_DEPT_RESOURCERow(builder); }
            
            protected override global::System.Type GetRowType() { return typeof(PRIDEVIA_DEPT_RESOURCERow); }
        }
        
        public partial class PRIDEVIA_INDEPT_DIAGNOSISDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public PRIDEVIA_INDEPT_DIAGNOSISDataTable() {
                this.TableName = "PRIDEVIA_INDEPT_DIAGNOSIS";
                // Each load holds the rows matching one PATIENT_ID and RESIDENCE_CODE pair, the
                // two values GetDataByID_Code filters on. PROPERTY and RESULT are decimal codes.
                InitColumns(this, "PATIENT_ID", typeof(string), "RESIDENCE_CODE", typeof(string), "ICD", typeof(string), "DIAGNOSIS", typeof(string), "PROPERTY", typeof(decimal), "RESULT", typeof(decimal));
            }
            
            public global::System.Data.DataColumn PATIENT_IDColumn { get { return this.Columns["PATIENT_ID"]; } }
            public global::System.Data.DataColumn RESIDENCE_CODEColumn { get { return this.Columns["RESIDENCE_CODE"]; } }
            public global::System.Data.DataColumn ICDColumn { get { return this.Columns["ICD"]; } }
            public global::System.Data.DataColumn DIAGNOSISColumn { get { return this.Columns["DIAGNOSIS"]; } }
            public global::System.Data.DataColumn PROPERTYColumn { get { return this.Columns["PROPERTY"]; } }
            public global::System.Data.DataColumn RESULTColumn { get { return this.Columns["RESULT"]; } }
            
            public PRIDEVIA_INDEPT_DIAGNOSISRow this[int index] { get { return ((PRIDEVIA_INDEPT_DIAGNOSISRow)(this.Rows[index])); } }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PRIDEVIA_INDEPT_DIAGNOSISRow(builder); }
            
            protected override global::System.Type GetRowType() { return typeof(PRIDEVIA_INDEPT_DIAGNOSISRow); }
        }
        
        public partial class PRIDEVIA_INPATIENTDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public PRIDEVIA_INPATIENTDataTable() {
                this.TableName = "PRIDEVIA_INPATIENT";
                // Thirteen columns. The IN_DEPT and OUT_DEPT groups each hold a department name,
                // code, time and bed, and both time columns accept DBNull, like every column
                // InitColumns makes.
                InitColumns(this, "PATIENT_ID", typeof(string), "RESIDENCE_CODE", typeof(string), "SERIAL", typeof(decimal), "SEC_TYPE", typeof(decimal), "SEC_NO", typeof(string), "IN_DEPT_NAME", typeof(string), "IN_DEPT_CODE", typeof(string), "IN_DEPT_TIME", typeof(global::System.DateTime), "IN_BED", typeof(string), "OUT_DEPT_NAME", typeof(string), "OUT_DEPT_CODE", typeof(string), "OUT_DEPT_TIME", typeof(global::System.DateTime), "OUT_BED", typeof(string));
            }
            
            public global::System.Data.DataColumn PATIENT_IDColumn { get { return this.Columns["PATIENT_ID"]; } }
            public global::System.Data.DataColumn RESIDENCE_CODEColumn { get { return this.Columns["RESIDENCE_CODE"]; } }
            public global::System.Data.DataColumn SERIALColumn { get { return this.Columns["SERIAL"]; } }
            public global::System.Data.DataColumn SEC_TYPEColumn { get { return this.Columns["SEC_TYPE"]; } }
            /// <summary>
            /// SEC_NO is text while SEC_TYPE beside it is decimal, so the two are compared and
            /// formatted differently.
            /// </summary>
            public global::System.Data.DataColumn SEC_NOColumn { get { return this.Columns["SEC_NO"]; } }
            public global::System.Data.DataColumn IN_DEPT_NAMEColumn { get { return this.Columns["IN_DEPT_NAME"]; } }
            public global::System.Data.DataColumn IN_DEPT_CODEColumn { get { return this.Columns["IN_DEPT_CODE"]; } }
            public global::System.Data.DataColumn IN_DEPT_TIMEColumn { get { return this.Columns["IN_DEPT_TIME"]; } }
            public global::System.Data.DataColumn IN_BEDColumn { get { return this.Columns["IN_BED"]; } }
            public global::System.Data.DataColumn OUT_DEPT_NAMEColumn { get { return this.Columns["OUT_DEPT_NAME"]; } }
            public global::System.Data.DataColumn OUT_DEPT_CODEColumn { get { return this.Columns["OUT_DEPT_CODE"]; } }
            public global::System.Data.DataColumn OUT_DEPT_TIMEColumn { get { return this.Columns["OUT_DEPT_TIME"]; } }
            public global::System.Data.DataColumn OUT_BEDColumn { get { return this.Columns["OUT_BED"]; } }
            
            public PRIDEVIA_INPATIENTRow this[int index] { get { return ((PRIDEVIA_INPATIENTRow)(this.Rows[index])); } }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PRIDEVIA_INPATIENTRow(builder); }
            
            protected override global::System.Type GetRowType() { return typeof(PRIDEVIA_INPATIENTRow); }
        }
        
        public partial class PRIDEVIA_MOVE_DEPTDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public PRIDEVIA_MOVE_DEPTDataTable() {
                this.TableName = "PRIDEVIA_MOVE_DEPT";
                // The adapter returns these rows ordered by MOVE_DATE, so row position follows
                // time: [0] is the earliest move for the patient and residence pair, and [Count -
                // 1] the latest.
                InitColumns(this, "PATIENT_ID", typeof(string), "RESIDENCE_CODE", typeof(string), "DEPT_CODE", typeof(string), "DEPT_NAME", typeof(string), "MOVE_DATE", typeof(global::System.DateTime), "BED", typeof(string));
            }
            
            public global::System.Data.DataColumn PATIENT_IDColumn { get { return this.Columns["PATIENT_ID"]; } }
            public global::System.Data.DataColumn RESIDENCE_CODEColumn { get { return this.Columns["RESIDENCE_CODE"]; } }
            public global::System.Data.DataColumn DEPT_CODEColumn { get { return this.Columns["DEPT_CODE"]; } }
            public global::System.Data.DataColumn DEPT_NAMEColumn { get { return this.Columns["DEPT_NAME"]; } }
            public global::System.Data.DataColumn MOVE_DATEColumn { get { return this.Columns["MOVE_DATE"]; } }
            /// <summary>
            /// BED is text here, unlike the decimal BED count in PRIDEVIA_DEPT_RESOURCE; the two
            /// columns share only the name.
            /// </summary>
            public global::System.Data.DataColumn BEDColumn { get { return this.Columns["BED"]; } }
            
            public PRIDEVIA_MOVE_DEPTRow this[int index] { get { return ((PRIDEVIA_MOVE_DEPTRow)(this.Rows[index])); } }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PRIDEVIA_MOVE_DEPTRow(builder); }
            
            protected override global::System.Type GetRowType() { return typeof(PRIDEVIA_MOVE_DEPTRow); }
        }
        
        public partial class PRIDEVIA_OUT_DAILY_REPORTDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public PRIDEVIA_OUT_DAILY_REPORTDataTable() {
                this.TableName = "PRIDEVIA_OUT_DAILY_REPORT";
                // DEPT_NAME comes last in this table, after REG_TYPE and REG_QUANTITY. REG_TYPE is
                // text here, while PRIDEVIA_OUTPATIENT stores its REG_TYPE as decimal.
                InitColumns(this, "DATE_T", typeof(global::System.DateTime), "DEPT_CODE", typeof(string), "REG_TYPE", typeof(string), "REG_QUANTITY", typeof(decimal), "DEPT_NAME", typeof(string));
            }
            
            public global::System.Data.DataColumn DATE_TColumn { get { return this.Columns["DATE_T"]; } }
            public global::System.Data.DataColumn DEPT_CODEColumn { get { return this.Columns["DEPT_CODE"]; } }
            public global::System.Data.DataColumn REG_TYPEColumn { get { return this.Columns["REG_TYPE"]; } }
            /// <summary>
            /// REG_QUANTITY is a decimal. Rows are grouped by DEPT_CODE through the adapter's ORDER
            /// BY, so totals per department can be summed in one pass.
            /// </summary>
            public global::System.Data.DataColumn REG_QUANTITYColumn { get { return this.Columns["REG_QUANTITY"]; } }
            public global::System.Data.DataColumn DEPT_NAMEColumn { get { return this.Columns["DEPT_NAME"]; } }
            
            public PRIDEVIA_OUT_DAILY_REPORTRow this[int index] { get { return ((PRIDEVIA_OUT_DAILY_REPORTRow)(this.Rows[index])); } }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PRIDEVIA_OUT_DAILY_REPORTRow(builder); }
            
            protected override global::System.Type GetRowType() { return typeof(PRIDEVIA_OUT_DAILY_REPORTRow); }
        }
        
        public partial class PRIDEVIA_OUT_FEE_REPORTDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public PRIDEVIA_OUT_FEE_REPORTDataTable() {
                this.TableName = "PRIDEVIA_OUT_FEE_REPORT";
                // Laid out like PRIDEVIA_IN_FEE_REPORT, but with FEE_REG in place of FEE_BED and
                // without FEE_TEND, which gives 23 columns instead of 24. Code that handles both
                // fee tables should go by column name, not position.
                InitColumns(this, "DATE_T", typeof(global::System.DateTime), "DEPT_CODE", typeof(string), "DEPT_NAME", typeof(string), "FEE_REG", typeof(decimal), "FEE_DIAGNOSIS", typeof(decimal), "FEE_CHECK", typeof(decimal), "FEE_MRI", typeof(decimal), "FEE_CT", typeof(decimal), "FEE_BC", typeof(decimal), "FEE_TREATMENT", typeof(decimal), "FEE_ASSAY", typeof(decimal), "FEE_OXYGEN", typeof(decimal), "FEE_BLOOD", typeof(decimal), "FEE_OPERATION", typeof(decimal), "FEE_WEST_MEDICINE", typeof(decimal), "FEE_CN_MEDICINE_1", typeof(decimal), "FEE_CN_MEDICINE_2", typeof(decimal), "FEE_ANAES_1", typeof(decimal), "FEE_ANAES_2", typeof(decimal), "FEE_AMBULANCE", typeof(decimal), "FEE_OTHER_1", typeof(decimal), "FEE_OTHER_2", typeof(decimal), "FEE_TOTAL", typeof(decimal));
            }
            
            public global::System.Data.DataColumn DATE_TColumn { get { return this.Columns["DATE_T"]; } }
            public global::System.Data.DataColumn DEPT_CODEColumn { get { return this.Columns["DEPT_CODE"]; } }
            public global::System.Data.DataColumn DEPT_NAMEColumn { get { return this.Columns["DEPT_NAME"]; } }
            public global::System.Data.DataColumn FEE_REGColumn { get { return this.Columns["FEE_REG"]; } }
            public global::System.Data.DataColumn FEE_DIAGNOSISColumn { get { return this.Columns["FEE_DIAGNOSIS"]; } }
            public global::System.Data.DataColumn FEE_CHECKColumn { get { return this.Columns["FEE_CHECK"]; } }
            public global::System.Data.DataColumn FEE_MRIColumn { get { return this.Columns["FEE_MRI"]; } }
            public global::System.Data.DataColumn FEE_CTColumn { get { return this.Columns["FEE_CT"]; } }
            public global::System.Data.DataColumn FEE_BCColumn { get { return this.Columns["FEE_BC"]; } }
            public global::System.Data.DataColumn FEE_TREATMENTColumn { get { return this.Columns["FEE_TREATMENT"]; } }
            public global::System.Data.DataColumn FEE_ASSAYColumn { get { return this.Columns["FEE_ASSAY"]; } }
            public global::System.Data.DataColumn FEE_OXYGENColumn { get { return this.Columns["FEE_OXYGEN"]; } }
            public global::System.Data.DataColumn FEE_BLOODColumn { get { return this.Columns["FEE_BLOOD"]; } }
            public global::System.Data.DataColumn FEE_OPERATIONColumn { get { return this.Columns["FEE_OPERATION"]; } }
            public global::System.Data.DataColumn FEE_WEST_MEDICINEColumn { get { return this.Columns["FEE_WEST_MEDICINE"]; } }
            public global::System.Data.DataColumn FEE_CN_MEDICINE_1Column { get { return this.Columns["FEE_CN_MEDICINE_1"]; } }
            public global::System.Data.DataColumn FEE_CN_MEDICINE_2Column { get { return this.Columns["FEE_CN_MEDICINE_2"]; } }
            public global::System.Data.DataColumn FEE_ANAES_1Column { get { return this.Columns["FEE_ANAES_1"]; } }
            public global::System.Data.DataColumn FEE_ANAES_2Column { get { return this.Columns["FEE_ANAES_2"]; } }
            public global::System.Data.DataColumn FEE_AMBULANCEColumn { get { return this.Columns["FEE_AMBULANCE"]; } }
            public global::System.Data.DataColumn FEE_OTHER_1Column { get { return this.Columns["FEE_OTHER_1"]; } }
            public global::System.Data.DataColumn FEE_OTHER_2Column { get { return this.Columns["FEE_OTHER_2"]; } }
            /// <summary>
            /// As in the inpatient fee table, FEE_TOTAL is loaded as stored and is not derived from
            /// the other fee columns.
            /// </summary>
            public global::System.Data.DataColumn FEE_TOTALColumn { get { return this.Columns["FEE_TOTAL"]; } }
            
            public PRIDEVIA_OUT_FEE_REPORTRow this[int index] { get { return ((PRIDEVIA_OUT_FEE_REPORTRow)(this.Rows[index])); } }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PRIDEVIA_OUT_FEE_REPORTRow(builder); }
            
            protected override global::System.Type GetRowType() { return typeof(PRIDEVIA_OUT_FEE_REPORTRow); }
        }
        
        public partial class PRIDEVIA_OUTDEPT_DIAGNOSISDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public PRIDEVIA_OUTDEPT_DIAGNOSISDataTable() {
                this.TableName = "PRIDEVIA_OUTDEPT_DIAGNOSIS";
                // Same columns as PRIDEVIA_INDEPT_DIAGNOSIS, but DIAGNOSIS comes last instead of
                // fourth. Code that handles both tables should read by name rather than by
                // ItemArray index.
                InitColumns(this, "PATIENT_ID", typeof(string), "RESIDENCE_CODE", typeof(string), "ICD", typeof(string), "PROPERTY", typeof(decimal), "RESULT", typeof(decimal), "DIAGNOSIS", typeof(string));
            }
            
            public global::System.Data.DataColumn PATIENT_IDColumn { get { return this.Columns["PATIENT_ID"]; } }
            public global::System.Data.DataColumn RESIDENCE_CODEColumn { get { return this.Columns["RESIDENCE_CODE"]; } }
            public global::System.Data.DataColumn ICDColumn { get { return this.Columns["ICD"]; } }
            public global::System.Data.DataColumn PROPERTYColumn { get { return this.Columns["PROPERTY"]; } }
            public global::System.Data.DataColumn RESULTColumn { get { return this.Columns["RESULT"]; } }
            public global::System.Data.DataColumn DIAGNOSISColumn { get { return this.Columns["DIAGNOSIS"]; } }
            
            public PRIDEVIA_OUTDEPT_DIAGNOSISRow this[int index] { get { return ((PRIDEVIA_OUTDEPT_DIAGNOSISRow)(this.Rows[index])); } }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PRIDEVIA_OUTDEPT_DIAGNOSISRow(builder); }
            
            protected override global::System.Type GetRowType() { return typeof(PRIDEVIA_OUTDEPT_DIAGNOSISRow); }
        }
        
        public partial class PRIDEVIA_OUTPATIENTDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public PRIDEVIA_OUTPATIENTDataTable() {
                this.TableName = "PRIDEVIA_OUTPATIENT";
                // REG_CODE together with PATIENT_ID selects one registration in GetDataByID_Code.
                // REG_TYPE and SEC_TYPE are decimal codes; SEC_NO is text.
                InitColumns(this, "PATIENT_ID", typeof(string), "REG_CODE", typeof(string), "REG_TYPE", typeof(decimal), "SEC_TYPE", typeof(decimal), "SEC_NO", typeof(string), "DEPT_NAME", typeof(string), "DEPT_CODE", typeof(string), "DOCTOR_NAME", typeof(string), "DOCTOR_CODE", typeof(string));
            }
            
            public global::System.Data.DataColumn PATIENT_IDColumn { get { return this.Columns["PATIENT_ID"]; } }
            public global::System.Data.DataColumn REG_CODEColumn { get { return this.Columns["REG_CODE"]; } }
            public global::System.Data.DataColumn REG_TYPEColumn { get { return this.Columns["REG_TYPE"]; } }
            public global::System.Data.DataColumn SEC_TYPEColumn { get { return this.Columns["SEC_TYPE"]; } }
            /// <summary>
            /// The row class writes DBNull through this accessor in SetSEC_NONull, so the name here
            /// must match the column created in the constructor.
            /// </summary>
            public global::System.Data.DataColumn SEC_NOColumn { get { return this.Columns["SEC_NO"]; } }
            public global::System.Data.DataColumn DEPT_NAMEColumn { get { return this.Columns["DEPT_NAME"]; } }
            public global::System.Data.DataColumn DEPT_CODEColumn { get { return this.Columns["DEPT_CODE"]; } }
            public global::System.Data.DataColumn DOCTOR_NAMEColumn { get { return this.Columns["DOCTOR_NAME"]; } }
            public global::System.Data.DataColumn DOCTOR_CODEColumn { get { return this.Columns["DOCTOR_CODE"]; } }
            
            public PRIDEVIA_OUTPATIENTRow this[int index] { get { return ((PRIDEVIA_OUTPATIENTRow)(this.Rows[index])); } }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PRIDEVIA_OUTPATIENTRow(builder); }
            
            protected override global::System.Type GetRowType() { return typeof(PRIDEVIA_OUTPATIENTRow); }
        }
        
        public partial class PRIDEVIA_PATIENTDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public PRIDEVIA_PATIENTDataTable() {
                this.TableName = "PRIDEVIA_PATIENT";
                // Twelve columns, with PHOTO as byte[]. PRIDEVIA_PATIENT_PHOTO holds a PHOTO
                // column of the same type and is loaded by its own adapter.
                InitColumns(this, "PATIENT_ID", typeof(string), "NAME", typeof(string), "SEX", typeof(decimal), "BIRTHDAY", typeof(global::System.DateTime), "NATION", typeof(string), "ID_NO", typeof(string), "NATIVE", typeof(string), "ADDRESS", typeof(string), "POST", typeof(string), "TELPHONE", typeof(string), "PHOTO", typeof(byte[]), "SSID", typeof(string));
            }
            
            public global::System.Data.DataColumn PATIENT_IDColumn { get { return this.Columns["PATIENT_ID"]; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.Columns["NAME"]; } }
            public global::System.Data.DataColumn SEXColumn { get { return this.Columns["SEX"]; } }
            public global::System.Data.DataColumn BIRTHDAYColumn { get { return this.Columns["BIRTHDAY"]; } }
            public global::System.Data.DataColumn NATIONColumn { get { return this.Columns["NATION"]; } }
            public global::System.Data.DataColumn ID_NOColumn { get { return this.Columns["ID_NO"]; } }
            public global::System.Data.DataColumn NATIVEColumn { get { return this.Columns["NATIVE"]; } }
            public global::System.Data.DataColumn ADDRESSColumn { get { return this.Columns["ADDRESS"]; } }
            public global::System.Data.DataColumn POSTColumn { get { return this.Columns["POST"]; } }
            public global::System.Data.DataColumn TELPHONEColumn { get { return this.Columns["TELPHONE"]; } }
            public global::System.Data.DataColumn PHOTOColumn { get { return this.Columns["PHOTO"]; } }
            public global::System.Data.DataColumn SSIDColumn { get { return this.Columns["SSID"]; } }
            
            public PRIDEVIA_PATIENTRow this[int index] { get { return ((PRIDEVIA_PATIENTRow)(this.Rows[index])); } }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PRIDEVIA_PATIENTRow(builder); }
            
            protected override global::System.Type GetRowType() { return typeof(PRIDEVIA_PATIENTRow); }
        }
        
        public partial class PRIDEVIA_STD_DICTDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public PRIDEVIA_STD_DICTDataTable() {
                this.TableName = "PRIDEVIA_STD_DICT";
                // Four text columns. Because the constructor only calls InitColumns, no key is
                // set, and the table accepts duplicate DICT_NAME and CODE pairs.
                InitColumns(this, "DICT_NAME", typeof(string), "CODE", typeof(string), "VALUE", typeof(string), "NOTES", typeof(string));
            }
            
            public global::System.Data.DataColumn DICT_NAMEColumn { get { return this.Columns["DICT_NAME"]; } }
            public global::System.Data.DataColumn CODEColumn { get { return this.Columns["CODE"]; } }
            public global::System.Data.DataColumn VALUEColumn { get { return this.Columns["VALUE"]; } }
            public global::System.Data.DataColumn NOTESColumn { get { return this.Columns["NOTES"]; } }
            
            public PRIDEVIA_STD_DICTRow this[int index] { get { return ((PRIDEVIA_STD_DICTRow)(this.Rows[index])); } }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PRIDEVIA_STD_DICTRow(builder); }
            
            protected override global::System.Type GetRowType() { return typeof(PRIDEVIA_STD_DICTRow); }
        }
        
        public partial class PRIDEVIA_PATIENT_PHOTODataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public PRIDEVIA_PATIENT_PHOTODataTable() {
                this.TableName = "PRIDEVIA_PATIENT_PHOTO";
                // Two columns, the key and the image bytes. GetDataByID fills the table for one
                // PATIENT_ID.
                InitColumns(this, "PATIENT_ID", typeof(string), "PHOTO", typeof(byte[]));
            }
            
            public global::System.Data.DataColumn PATIENT_IDColumn { get { return this.Columns["PATIENT_ID"]; } }
            public global::System.Data.DataColumn PHOTOColumn { get { return this.Columns["PHOTO"]; } }
            
            public PRIDEVIA_PATIENT_PHOTORow this[int index] { get { return ((PRIDEVIA_PATIENT_PHOTORow)(this.Rows[index])); } }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PRIDEVIA_PATIENT_PHOTORow(builder); }
            
            protected override global::System.Type GetRowType() { return typeof(PRIDEVIA_PATIENT_PHOTORow); }
        }
        
        public partial class PRIDEVIA_USERDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public PRIDEVIA_USERDataTable() {
                this.TableName = "PRIDEVIA_USER";
                // Three text columns. GetDataByCode loads the rows whose CODE equals the given
                // value; an unknown code gives an empty table.
                InitColumns(this, "CODE", typeof(string), "NAME", typeof(string), "PASSWORD", typeof(string));
            }
            
            public global::System.Data.DataColumn CODEColumn { get { return this.Columns["CODE"]; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.Columns["NAME"]; } }
            public global::System.Data.DataColumn PASSWORDColumn { get { return this.Columns["PASSWORD"]; } }
            
            public PRIDEVIA_USERRow this[int index] { get { return ((PRIDEVIA_USERRow)(this.Rows[index])); } }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PRIDEVIA_USERRow(builder); }
            
            protected override global::System.Type GetRowType() { return typeof(PRIDEVIA_USERRow); }
        }
        
        public partial class PRIDEVIA_OUTPATIENT_DIAGNOSISDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public PRIDEVIA_OUTPATIENT_DIAGNOSISDataTable() {
                this.TableName = "PRIDEVIA_OUTPATIENT_DIAGNOSIS";
                // There is no REG_CODE column, even though GetDataByID_Code filters on REG_CODE,
                // so rows do not record which registration they came from. The caller has to keep
                // the code it passed.
                InitColumns(this, "PATIENT_ID", typeof(string), "ICD", typeof(string), "DIAGNOSIS", typeof(string), "PROPERTY", typeof(decimal), "RESULT", typeof(decimal));
            }
            
            public global::System.Data.DataColumn PATIENT_IDColumn { get { return this.Columns["PATIENT_ID"]; } }
            public global::System.Data.DataColumn ICDColumn { get { return this.Columns["ICD"]; } }
            public global::System.Data.DataColumn DIAGNOSISColumn { get { return this.Columns["DIAGNOSIS"]; } }
            public global::System.Data.DataColumn PROPERTYColumn { get { return this.Columns["PROPERTY"]; } }
            public global::System.Data.DataColumn RESULTColumn { get { return this.Columns["RESULT"]; } }
            
            public PRIDEVIA_OUTPATIENT_DIAGNOSISRow this[int index] { get { return ((PRIDEVIA_OUTPATIENT_DIAGNOSISRow)(this.Rows[index])); } }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PRIDEVIA_OUTPATIENT_DIAGNOSISRow(builder); }
            
            protected override global::System.Type GetRowType() { return typeof(PRIDEVIA_OUTPATIENT_DIAGNOSISRow); }
        }
        
        public partial class PRIDEVIA_SYSTEM_LOGDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public PRIDEVIA_SYSTEM_LOGDataTable() {
                this.TableName = "PRIDEVIA_SYSTEM_LOG";
                // DATETIME_T is a string column, so the time is stored as text in whatever format
                // the caller writes. TYPE comes before CATALOG, the same order the adapter's
                // SELECT uses.
                InitColumns(this, "DATETIME_T", typeof(string), "TYPE", typeof(decimal), "CATALOG", typeof(decimal), "PATIENT_ID", typeof(string), "EVENT_NO", typeof(string), "DESC_T", typeof(string));
            }
            
            public global::System.Data.DataColumn DATETIME_TColumn { get { return this.Columns["DATETIME_T"]; } }
            public global::System.Data.DataColumn TYPEColumn { get { return this.Columns["TYPE"]; } }
            public global::System.Data.DataColumn CATALOGColumn { get { return this.Columns["CATALOG"]; } }
            public global::System.Data.DataColumn PATIENT_IDColumn { get { return this.Columns["PATIENT_ID"]; } }
            public global::System.Data.DataColumn EVENT_NOColumn { get { return this.Columns["EVENT_NO"]; } }
            public global::System.Data.DataColumn DESC_TColumn { get { return this.Columns["DESC_T"]; } }
            
            /// <summary>
            /// Builds a detached row, sets each column by name through the typed properties and
            /// then adds the row. The row stays in the Added state until
            /// PRIDEVIA_SYSTEM_LOGTableAdapter.Update writes it and accepts the change.
            /// </summary>
            public PRIDEVIA_SYSTEM_LOGRow AddPRIDEVIA_SYSTEM_LOGRow(string DATETIME_T, decimal CATALOG, decimal TYPE, string PATIENT_ID, string EVENT_NO, string DESC_T) {
                // Set by name: the callers pass the catalog before the type, the columns hold TYPE
                // before CATALOG.
                PRIDEVIA_SYSTEM_LOGRow row = ((PRIDEVIA_SYSTEM_LOGRow)(this.NewRow()));
                row.DATETIME_T = DATETIME_T;
                row.CATALOG = CATALOG;
                row.TYPE = TYPE;
                row.PATIENT_ID = PATIENT_ID;
                row.EVENT_NO = EVENT_NO;
                row.DESC_T = DESC_T;
                // Only after this call does the row belong to Rows and get picked up by the
                // adapter's Update. A row that is built but never added is not written.
                this.Rows.Add(row);
                return row;
            }
            
            public PRIDEVIA_SYSTEM_LOGRow this[int index] { get { return ((PRIDEVIA_SYSTEM_LOGRow)(this.Rows[index])); } }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PRIDEVIA_SYSTEM_LOGRow(builder); }
            
            protected override global::System.Type GetRowType() { return typeof(PRIDEVIA_SYSTEM_LOGRow); }
        }
        
        public partial class PRIDEVIA_WEB_DOCTORDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public PRIDEVIA_WEB_DOCTORDataTable() {
                this.TableName = "PRIDEVIA_WEB_DOCTOR";
                // Twelve columns, in the order the adapter selects them. LIMIT is an ordinary
                // column name here, while the SQL quotes it.
                InitColumns(this, "DATE_T", typeof(global::System.DateTime), "DEPT_CODE", typeof(string), "DOCTOR_CODE", typeof(string), "DOCTOR_NAME", typeof(string), "DEPT_NAME", typeof(string), "SEX", typeof(decimal), "DEGREE", typeof(string), "TECH_TITLE", typeof(string), "INTRODUCE", typeof(string), "AM_PM", typeof(string), "LIMIT", typeof(decimal), "FEE", typeof(decimal));
            }
            
            public global::System.Data.DataColumn DATE_TColumn { get { return this.Columns["DATE_T"]; } }
            public global::System.Data.DataColumn DEPT_CODEColumn { get { return this.Columns["DEPT_CODE"]; } }
            public global::System.Data.DataColumn DOCTOR_CODEColumn { get { return this.Columns["DOCTOR_CODE"]; } }
            public global::System.Data.DataColumn DOCTOR_NAMEColumn { get { return this.Columns["DOCTOR_NAME"]; } }
            public global::System.Data.DataColumn DEPT_NAMEColumn { get { return this.Columns["DEPT_NAME"]; } }
            public global::System.Data.DataColumn SEXColumn { get { return this.Columns["SEX"]; } }
            public global::System.Data.DataColumn DEGREEColumn { get { return this.Columns["DEGREE"]; } }
            public global::System.Data.DataColumn TECH_TITLEColumn { get { return this.Columns["TECH_TITLE"]; } }
            public global::System.Data.DataColumn INTRODUCEColumn { get { return this.Columns["INTRODUCE"]; } }
            public global::System.Data.DataColumn AM_PMColumn { get { return this.Columns["AM_PM"]; } }
            public global::System.Data.DataColumn LIMITColumn { get { return this.Columns["LIMIT"]; } }
            public global::System.Data.DataColumn FEEColumn { get { return this.Columns["FEE"]; } }
            
            public PRIDEVIA_WEB_DOCTORRow this[int index] { get { return ((PRIDEVIA_WEB_DOCTORRow)(this.Rows[index])); } }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            /// <summary>
            /// The row class caches this table in its constructor, and its properties then go
            /// through the name lookups above on every access.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PRIDEVIA_WEB_DOCTORRow(builder); }
            
            protected override global::System.Type GetRowType() { return typeof(PRIDEVIA_WEB_DOCTORRow); }
        }
        
        public partial class PRIDEVIA_ACTIVE_PATIENT_INFODataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public PRIDEVIA_ACTIVE_PATIENT_INFODataTable() {
                this.TableName = "PRIDEVIA_ACTIVE_PATIENT_INFO";
                // Eleven columns in the order of the adapter's SELECT, with PATIENT_ID last.
                // PRIDEVIA_ACTIVE_PATIENT holds a similar set with PATIENT_ID first and without
                // NAME or SSID.
                InitColumns(this, "EVENT_TYPE", typeof(decimal), "EVENT_NO", typeof(string), "RETRIEVE_DATE", typeof(global::System.DateTime), "START_DATE", typeof(global::System.DateTime), "END_DATE", typeof(global::System.DateTime), "FEE", typeof(decimal), "ICD", typeof(string), "DIAGNOSIS", typeof(string), "NAME", typeof(string), "SSID", typeof(string), "PATIENT_ID", typeof(string));
            }
            
            public global::System.Data.DataColumn EVENT_TYPEColumn { get { return this.Columns["EVENT_TYPE"]; } }
            public global::System.Data.DataColumn EVENT_NOColumn { get { return this.Columns["EVENT_NO"]; } }
            public global::System.Data.DataColumn RETRIEVE_DATEColumn { get { return this.Columns["RETRIEVE_DATE"]; } }
            public global::System.Data.DataColumn START_DATEColumn { get { return this.Columns["START_DATE"]; } }
            public global::System.Data.DataColumn END_DATEColumn { get { return this.Columns["END_DATE"]; } }
            public global::System.Data.DataColumn FEEColumn { get { return this.Columns["FEE"]; } }
            public global::System.Data.DataColumn ICDColumn { get { return this.Columns["ICD"]; } }
            public global::System.Data.DataColumn DIAGNOSISColumn { get { return this.Columns["DIAGNOSIS"]; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.Columns["NAME"]; } }
            public global::System.Data.DataColumn SSIDColumn { get { return this.Columns["SSID"]; } }
            public global::System.Data.DataColumn PATIENT_IDColumn { get { return this.Columns["PATIENT_ID"]; } }
            
            public PRIDEVIA_ACTIVE_PATIENT_INFORow this[int index] { get { return ((PRIDEVIA_ACTIVE_PATIENT_INFORow)(this.Rows[index])); } }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            /// <summary>
            /// Creates PRIDEVIA_ACTIVE_PATIENT_INFORow, whose constructor casts Table to this
            /// class.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PRIDEVIA_ACTIVE_PATIENT_INFORow(builder); }
            
            protected override global::System.Type GetRowType() { return typeof(PRIDEVIA_ACTIVE_PATIENT_INFORow); }
        }
    }
}

namespace fentelor.sehr.client.comm.PrideviaDataSetTableAdapters {
    using System.Data.OleDb;
    
    /// <summary>
    /// Runs the adapters' SQL on the client database named by Properties.Settings.Default.ConnectionString
    /// (EHRClient.ConnString); the values fill the ? parameters in order.
    /// </summary>
    internal static class TableAdapterHelper {
        /// <summary>
        /// Fills the given table and returns that same instance, so a caller can create and fill a
        /// table in one expression. Rows are appended to whatever the table already holds, and each
        /// adapter method below passes a new table, so every call starts empty.
        /// </summary>
        internal static T Fill<T>(T table, string sql, params object[] values) where T : global::System.Data.DataTable {
            // A new connection is made from the settings string on every call and is disposed by
            // the using block even when Fill throws.
            using (OleDbConnection connection = new OleDbConnection(Properties.Settings.Default.ConnectionString)) {
                // The command is tied to the connection, which stays closed here. Fill opens the
                // closed connection itself and closes it again when done.
                OleDbCommand command = new OleDbCommand(sql, connection);
                foreach (object value in values) {
                    // OLE DB binds parameters by position, not by name, so each one can be called
                    // "?" and the i-th value fills the i-th ? in the SQL. For
                    // GetDataByID_Code("A", "B"), the first ? (PATIENT_ID) gets "A" and the second
                    // gets "B"; swapping the arguments silently swaps the filters. AddWithValue
                    // infers each parameter's type from the .NET type of its value.
                    command.Parameters.AddWithValue("?", value);
                }
                // Fill maps result columns to table columns by name. A selected column that the
                // table lacks is added to it, since the adapter's default MissingSchemaAction is
                // Add. The loaded rows are accepted, so they start as Unchanged.
                new OleDbDataAdapter(command).Fill(table);
            }
            // Returned after the connection has been disposed. The rows stay in memory and need no
            // connection to read.
            return table;
        }
    }
    
    public partial class PRIDEVIA_PATIENTTableAdapter {
        public PrideviaDataSet.PRIDEVIA_PATIENTDataTable GetDataByID(string PATIENT_ID) {
            // Passes the ID as the only parameter. An ID with no match returns an empty table
            // rather than null, so callers should test Rows.Count before reading [0].
            return TableAdapterHelper.Fill(new PrideviaDataSet.PRIDEVIA_PATIENTDataTable(), "SELECT PATIENT_ID, NAME, SEX, BIRTHDAY, NATION, ID_NO, NATIVE, ADDRESS, POST, TELPHONE, PHOTO, SSID FROM PRIDEVIA_PATIENT WHERE PATIENT_ID = ?", PATIENT_ID);
        }
    }
    
    public partial class PRIDEVIA_PATIENT_PHOTOTableAdapter {
        public PrideviaDataSet.PRIDEVIA_PATIENT_PHOTODataTable GetDataByID(string PATIENT_ID) {
            // Same one-parameter lookup as the patient query, returning only the key and the image
            // bytes.
            return TableAdapterHelper.Fill(new PrideviaDataSet.PRIDEVIA_PATIENT_PHOTODataTable(), "SELECT PATIENT_ID, PHOTO FROM PRIDEVIA_PATIENT_PHOTO WHERE PATIENT_ID = ?", PATIENT_ID);
        }
    }
    
    public partial class PRIDEVIA_OUTPATIENTTableAdapter {
        public PrideviaDataSet.PRIDEVIA_OUTPATIENTDataTable GetDataByID_Code(string PATIENT_ID, string REG_CODE) {
            // The two arguments fill the two ? markers in order, PATIENT_ID first and REG_CODE
            // second.
            return TableAdapterHelper.Fill(new PrideviaDataSet.PRIDEVIA_OUTPATIENTDataTable(), "SELECT PATIENT_ID, REG_CODE, REG_TYPE, SEC_TYPE, SEC_NO, DEPT_NAME, DEPT_CODE, DOCTOR_NAME, DOCTOR_CODE FROM PRIDEVIA_OUTPATIENT WHERE PATIENT_ID = ? AND REG_CODE = ?", PATIENT_ID, REG_CODE);
        }
    }
    
    public partial class PRIDEVIA_OUTPATIENT_DIAGNOSISTableAdapter {
        public PrideviaDataSet.PRIDEVIA_OUTPATIENT_DIAGNOSISDataTable GetDataByID_Code(string PATIENT_ID, string REG_CODE) {
            // REG_CODE is used only in the WHERE clause. The result holds the diagnoses of the one
            // registration without naming it.
            return TableAdapterHelper.Fill(new PrideviaDataSet.PRIDEVIA_OUTPATIENT_DIAGNOSISDataTable(), "SELECT PATIENT_ID, ICD, DIAGNOSIS, PROPERTY, RESULT FROM PRIDEVIA_OUTPATIENT_DIAGNOSIS WHERE PATIENT_ID = ? AND REG_CODE = ?", PATIENT_ID, REG_CODE);
        }
    }
    
    public partial class PRIDEVIA_INPATIENTTableAdapter {
        public PrideviaDataSet.PRIDEVIA_INPATIENTDataTable GetDataByID_Code(string PATIENT_ID, string RESIDENCE_CODE) {
            // Filters on PATIENT_ID and RESIDENCE_CODE in that order. All thirteen selected
            // columns exist in PRIDEVIA_INPATIENTDataTable, so Fill adds no columns.
            return TableAdapterHelper.Fill(new PrideviaDataSet.PRIDEVIA_INPATIENTDataTable(), "SELECT PATIENT_ID, RESIDENCE_CODE, SERIAL, SEC_TYPE, SEC_NO, IN_DEPT_NAME, IN_DEPT_CODE, IN_DEPT_TIME, IN_BED, OUT_DEPT_NAME, OUT_DEPT_CODE, OUT_DEPT_TIME, OUT_BED FROM PRIDEVIA_INPATIENT WHERE PATIENT_ID = ? AND RESIDENCE_CODE = ?", PATIENT_ID, RESIDENCE_CODE);
        }
    }
    
    public partial class PRIDEVIA_MOVE_DEPTTableAdapter {
        public PrideviaDataSet.PRIDEVIA_MOVE_DEPTDataTable GetDataByID_Code(string PATIENT_ID, string RESIDENCE_CODE) {
            // ORDER BY MOVE_DATE makes the table's row order chronological. A caller that needs
            // the latest move can take the last row.
            return TableAdapterHelper.Fill(new PrideviaDataSet.PRIDEVIA_MOVE_DEPTDataTable(), "SELECT PATIENT_ID, RESIDENCE_CODE, DEPT_CODE, DEPT_NAME, MOVE_DATE, BED FROM PRIDEVIA_MOVE_DEPT WHERE PATIENT_ID = ? AND RESIDENCE_CODE = ? ORDER BY MOVE_DATE", PATIENT_ID, RESIDENCE_CODE);
        }
    }
    
    public partial class PRIDEVIA_INDEPT_DIAGNOSISTableAdapter {
        public PrideviaDataSet.PRIDEVIA_INDEPT_DIAGNOSISDataTable GetDataByID_Code(string PATIENT_ID, string RESIDENCE_CODE) {
            // Same filter as the inpatient query. The selected columns follow the table's own
            // order: ICD, then DIAGNOSIS, then the two codes.
            return TableAdapterHelper.Fill(new PrideviaDataSet.PRIDEVIA_INDEPT_DIAGNOSISDataTable(), "SELECT PATIENT_ID, RESIDENCE_CODE, ICD, DIAGNOSIS, PROPERTY, RESULT FROM PRIDEVIA_INDEPT_DIAGNOSIS WHERE PATIENT_ID = ? AND RESIDENCE_CODE = ?", PATIENT_ID, RESIDENCE_CODE);
        }
    }
    
    public partial class PRIDEVIA_OUTDEPT_DIAGNOSISTableAdapter {
        public PrideviaDataSet.PRIDEVIA_OUTDEPT_DIAGNOSISDataTable GetDataByID_Code(string PATIENT_ID, string RESIDENCE_CODE) {
            // The SELECT lists DIAGNOSIS last, matching PRIDEVIA_OUTDEPT_DIAGNOSISDataTable,
            // although Fill would map the columns by name in any order.
            return TableAdapterHelper.Fill(new PrideviaDataSet.PRIDEVIA_OUTDEPT_DIAGNOSISDataTable(), "SELECT PATIENT_ID, RESIDENCE_CODE, ICD, PROPERTY, RESULT, DIAGNOSIS FROM PRIDEVIA_OUTDEPT_DIAGNOSIS WHERE PATIENT_ID = ? AND RESIDENCE_CODE = ?", PATIENT_ID, RESIDENCE_CODE);
        }
    }
    
    public partial class PRIDEVIA_USERTableAdapter {
        public PrideviaDataSet.PRIDEVIA_USERDataTable GetDataByCode(string CODE) {
            // CODE is compared for equality in SQL, so whether the match is case sensitive is
            // decided by the database, not by this code.
            return TableAdapterHelper.Fill(new PrideviaDataSet.PRIDEVIA_USERDataTable(), "SELECT CODE, NAME, PASSWORD FROM PRIDEVIA_USER WHERE CODE = ?", CODE);
        }
    }
    
    public partial class PRIDEVIA_ACTIVE_PATIENT_INFOTableAdapter {
        public PrideviaDataSet.PRIDEVIA_ACTIVE_PATIENT_INFODataTable GetDataBynType_dtStart_dtEnd(decimal nType, global::System.DateTime dtStart, global::System.DateTime dtEnd) {
            // Both ends of the RETRIEVE_DATE window are inclusive, unlike the report queries
            // below, which stop before dtEnd. With dtEnd at midnight, rows stamped exactly at
            // midnight are included but none later that day.
            return TableAdapterHelper.Fill(new PrideviaDataSet.PRIDEVIA_ACTIVE_PATIENT_INFODataTable(), "SELECT EVENT_TYPE, EVENT_NO, RETRIEVE_DATE, START_DATE, END_DATE, FEE, ICD, DIAGNOSIS, NAME, SSID, PATIENT_ID FROM PRIDEVIA_ACTIVE_PATIENT_INFO WHERE EVENT_TYPE = ? AND RETRIEVE_DATE >= ? AND RETRIEVE_DATE <= ?", nType, dtStart, dtEnd);
        }
    }
    
    public partial class PRIDEVIA_OUT_DAILY_REPORTTableAdapter {
        public PrideviaDataSet.PRIDEVIA_OUT_DAILY_REPORTDataTable GetDataByDate(global::System.DateTime dtStart, global::System.DateTime dtEnd) {
            // Half-open window: DATE_T >= dtStart and DATE_T < dtEnd. With dtStart at midnight of
            // one day and dtEnd at midnight of the next, the table holds exactly that day's rows,
            // and equal arguments return none. Rows come back ordered by DEPT_CODE.
            return TableAdapterHelper.Fill(new PrideviaDataSet.PRIDEVIA_OUT_DAILY_REPORTDataTable(), "SELECT DATE_T, DEPT_CODE, REG_TYPE, REG_QUANTITY, DEPT_NAME FROM PRIDEVIA_OUT_DAILY_REPORT WHERE DATE_T >= ? AND DATE_T < ? ORDER BY DEPT_CODE", dtStart, dtEnd);
        }
    }
    
    public partial class PRIDEVIA_OUT_FEE_REPORTTableAdapter {
        public PrideviaDataSet.PRIDEVIA_OUT_FEE_REPORTDataTable GetDataByDate(global::System.DateTime dtStart, global::System.DateTime dtEnd) {
            // Same half-open window as the outpatient daily report. There is no ORDER BY, so the
            // row order is whatever the database returns.
            return TableAdapterHelper.Fill(new PrideviaDataSet.PRIDEVIA_OUT_FEE_REPORTDataTable(), "SELECT DATE_T, DEPT_CODE, DEPT_NAME, FEE_REG, FEE_DIAGNOSIS, FEE_CHECK, FEE_MRI, FEE_CT, FEE_BC, FEE_TREATMENT, FEE_ASSAY, FEE_OXYGEN, FEE_BLOOD, FEE_OPERATION, FEE_WEST_MEDICINE, FEE_CN_MEDICINE_1, FEE_CN_MEDICINE_2, FEE_ANAES_1, FEE_ANAES_2, FEE_AMBULANCE, FEE_OTHER_1, FEE_OTHER_2, FEE_TOTAL FROM PRIDEVIA_OUT_FEE_REPORT WHERE DATE_T >= ? AND DATE_T < ?", dtStart, dtEnd);
        }
    }
    
    public partial class PRIDEVIA_IN_DAILY_REPORTTableAdapter {
        public PrideviaDataSet.PRIDEVIA_IN_DAILY_REPORTDataTable GetDataByDate(global::System.DateTime dtStart, global::System.DateTime dtEnd) {
            // Same half-open window. The thirteen selected columns match InitClass, so the typed
            // fields cached there are the columns Fill writes into.
            return TableAdapterHelper.Fill(new PrideviaDataSet.PRIDEVIA_IN_DAILY_REPORTDataTable(), "SELECT DATE_T, DEPT_CODE, DEPT_NAME, COME_IN, MOVE_IN, MOVE_OUT, LEAVE_OUT, DEAD, DANGER, DANGER_SAVE, DANGER_SAVE_SUCCESS, NOW_IN, EMPTY_BED FROM PRIDEVIA_IN_DAILY_REPORT WHERE DATE_T >= ? AND DATE_T < ?", dtStart, dtEnd);
        }
    }
    
    public partial class PRIDEVIA_IN_FEE_REPORTTableAdapter {
        public PrideviaDataSet.PRIDEVIA_IN_FEE_REPORTDataTable GetDataByDate(global::System.DateTime dtStart, global::System.DateTime dtEnd) {
            // Half-open window again. The 24 selected columns match the names InitClass gave the
            // fee table.
            return TableAdapterHelper.Fill(new PrideviaDataSet.PRIDEVIA_IN_FEE_REPORTDataTable(), "SELECT DATE_T, DEPT_CODE, DEPT_NAME, FEE_BED, FEE_DIAGNOSIS, FEE_CHECK, FEE_MRI, FEE_CT, FEE_BC, FEE_TREATMENT, FEE_ASSAY, FEE_OXYGEN, FEE_BLOOD, FEE_OPERATION, FEE_WEST_MEDICINE, FEE_CN_MEDICINE_1, FEE_CN_MEDICINE_2, FEE_TEND, FEE_ANAES_1, FEE_ANAES_2, FEE_AMBULANCE, FEE_OTHER_1, FEE_OTHER_2, FEE_TOTAL FROM PRIDEVIA_IN_FEE_REPORT WHERE DATE_T >= ? AND DATE_T < ?", dtStart, dtEnd);
        }
    }
    
    public partial class PRIDEVIA_WEB_DOCTORTableAdapter {
        public PrideviaDataSet.PRIDEVIA_WEB_DOCTORDataTable GetDataBydtStart_dtEnd(global::System.DateTime dtStart, global::System.DateTime dtEnd) {
            // Unlike the report queries, both bounds are inclusive here. [LIMIT] is bracket-quoted
            // so that the SQL parser reads it as a column name. Ordering by DOCTOR_CODE, DATE_T
            // and AM_PM keeps each doctor's rows together, by day and then by half-day.
            return TableAdapterHelper.Fill(new PrideviaDataSet.PRIDEVIA_WEB_DOCTORDataTable(), "SELECT DATE_T, DEPT_CODE, DOCTOR_CODE, DOCTOR_NAME, DEPT_NAME, SEX, DEGREE, TECH_TITLE, INTRODUCE, AM_PM, [LIMIT], FEE FROM PRIDEVIA_WEB_DOCTOR WHERE DATE_T >= ? AND DATE_T <= ? ORDER BY DOCTOR_CODE, DATE_T, AM_PM", dtStart, dtEnd);
        }
    }
    
    public partial class PRIDEVIA_DEPT_RESOURCETableAdapter {
        public PrideviaDataSet.PRIDEVIA_DEPT_RESOURCEDataTable GetData() {
            // No values are passed, so the helper adds no parameters and every row of
            // PRIDEVIA_DEPT_RESOURCE is loaded.
            return TableAdapterHelper.Fill(new PrideviaDataSet.PRIDEVIA_DEPT_RESOURCEDataTable(), "SELECT DEPT_CODE, DEPT_NAME, BED, EMP_TOTAL, EMP_DOCTOR, EMP_NURSE, DOCTOR_DIRECTOR, DOCTOR_VDIRECTOR, DOCTOR_ATTENDING, DOCTOR_COMMON, NURSE_DIRECTOR, NURSE_VDIRECTOR, NURSE_MANAGER, NURSE_ADVANCED, NURSE_COMMON FROM PRIDEVIA_DEPT_RESOURCE");
        }
    }
    
    public partial class PRIDEVIA_SYSTEM_LOGTableAdapter {
        /// <summary>
        /// Writes the table's added rows (the only kind SystemLog makes) with an insert the command
        /// builder derives from the select.
        /// </summary>
        public int Update(PrideviaDataSet.PRIDEVIA_SYSTEM_LOGDataTable dataTable) {
            // Uses the same settings string as TableAdapterHelper, but does not go through Fill,
            // because the command builder needs an adapter with its own SELECT.
            using (OleDbConnection connection = new OleDbConnection(Properties.Settings.Default.ConnectionString)) {
                // The SELECT is used for its schema, not for rows. It gives the command builder
                // the table name and column list from which it derives the INSERT, so this list
                // decides which columns are written.
                OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT DATETIME_T, TYPE, CATALOG, PATIENT_ID, EVENT_NO, DESC_T FROM PRIDEVIA_SYSTEM_LOG", connection);
                // Creating the builder attaches it to the adapter, so the generated commands are
                // used without keeping the builder in a variable.
                new OleDbCommandBuilder(adapter);
                // Update opens and closes the connection itself, runs one statement per changed
                // row and returns the number of rows affected. Each written row is accepted, so a
                // second call with the same table writes nothing again. With three added log rows
                // the result is 3, and all three end up Unchanged.
                return adapter.Update(dataTable);
            }
        }
    }
}
#pragma warning restore 1591
