/*
 * Typed row classes for three tables of the data set, each property reading or writing one cell
 * through the row's owning typed table. Each accessor passes that table's column object to the
 * DataRow indexer, so no column name is looked up per call. Most getters unbox or cast the stored
 * object and turn the InvalidCastException that a DBNull cell causes into a StrongTypingException.
 * Because a decimal getter cannot hand back null, callers test a cell with the matching IsXNull
 * method before reading it and clear it with SetXNull. The two constructors store the owning table
 * once, so every later accessor in those rows depends on that field being set first; warning 1591
 * stays disabled until the restore at the end of the file.
 */
#pragma warning disable 1591

namespace fentelor.sehr.client.comm {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PrideviaDataSet : global::System.Data.DataSet {
        public partial class PRIDEVIA_IN_DAILY_REPORTRow : global::System.Data.DataRow {

            /// <summary>
            /// Decimal view of the DANGER_SAVE_SUCCESS cell. Reading is an unbox, so it succeeds
            /// only when the cell holds a boxed decimal; a DBNull cell makes the unbox throw, and
            /// the catch rethrows that as StrongTypingException. Call IsDANGER_SAVE_SUCCESSNull
            /// first when the cell may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DANGER_SAVE_SUCCESS {
                get {
                    try {
                        // The DataColumn-keyed indexer returns the row's default version: the
                        // proposed value while an edit is open, otherwise the current value.
                        return ((decimal)(this[this.tablePRIDEVIA_IN_DAILY_REPORT.DANGER_SAVE_SUCCESSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException is kept as the inner exception, so a
                        // handler can still inspect the underlying failure.
                        throw new global::System.Data.StrongTypingException("The value for column \'DANGER_SAVE_SUCCESS\' in table \'PRIDEVIA_IN_DAILY_REPORT\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    // The decimal is boxed and stored through the indexer, so the same column
                    // checks and ColumnChanging/ColumnChanged events apply as for any write. A
                    // decimal parameter cannot carry DBNull, so clearing this cell goes through
                    // SetDANGER_SAVE_SUCCESSNull instead.
                    this[this.tablePRIDEVIA_IN_DAILY_REPORT.DANGER_SAVE_SUCCESSColumn] = value;
                }
            }
            
            /// <summary>
            /// NOW_IN follows the same read path: a stored 12.5m comes back as 12.5m, while an
            /// empty cell ends in StrongTypingException rather than 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NOW_IN {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_DAILY_REPORT.NOW_INColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Only InvalidCastException is caught. Other failures from the indexer
                        // pass through unchanged, such as DeletedRowInaccessibleException when the
                        // row has been deleted.
                        throw new global::System.Data.StrongTypingException("The value for column \'NOW_IN\' in table \'PRIDEVIA_IN_DAILY_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning a value after SetNOW_INNull replaces the DBNull, so IsNOW_INNull
                    // returns false again.
                    this[this.tablePRIDEVIA_IN_DAILY_REPORT.NOW_INColumn] = value;
                }
            }
            
            /// <summary>
            /// For EMPTY_BED, a stored zero is a real value, distinct from an empty cell. The only
            /// way to tell a row with no figure from one holding 0 is IsEMPTY_BEDNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EMPTY_BED {
                get {
                    try {
                        // Because this is an unbox rather than a conversion, the stored object
                        // must be exactly a boxed decimal for the read to succeed.
                        return ((decimal)(this[this.tablePRIDEVIA_IN_DAILY_REPORT.EMPTY_BEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EMPTY_BED\' in table \'PRIDEVIA_IN_DAILY_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    // On a row whose RowState is Unchanged, this write moves it to Modified, so
                    // GetChanges will then include the row.
                    this[this.tablePRIDEVIA_IN_DAILY_REPORT.EMPTY_BEDColumn] = value;
                }
            }

			/// <summary>
			/// Returns true only when the DEPT_NAME cell holds DBNull. An empty string is a value
			/// and gives false.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDEPT_NAMENull() {
				return this.IsNull(this.tablePRIDEVIA_IN_DAILY_REPORT.DEPT_NAMEColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDEPT_NAMENull() {
				// Convert.DBNull is the same object as DBNull.Value. Writing it through the
				// indexer changes the row's state and raises change events just like a normal
				// assignment.
				this[this.tablePRIDEVIA_IN_DAILY_REPORT.DEPT_NAMEColumn] = global::System.Convert.DBNull;
			}

			/// <summary>
			/// Tests COME_IN for DBNull using the cached table's column object, which avoids
			/// resolving the column by name on each call.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCOME_INNull() {
				return this.IsNull(this.tablePRIDEVIA_IN_DAILY_REPORT.COME_INColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCOME_INNull() {
				// Clears only the COME_IN cell; the other cells of the row keep their values.
				this[this.tablePRIDEVIA_IN_DAILY_REPORT.COME_INColumn] = global::System.Convert.DBNull;
			}

			/// <summary>
			/// Pairs with SetMOVE_INNull: after that call this returns true until a non-null value
			/// is written to MOVE_IN.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMOVE_INNull() {
				return this.IsNull(this.tablePRIDEVIA_IN_DAILY_REPORT.MOVE_INColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMOVE_INNull() {
				// While the row is in an open edit, the DBNull becomes the proposed value, and the
				// stored value changes only when the edit ends.
				this[this.tablePRIDEVIA_IN_DAILY_REPORT.MOVE_INColumn] = global::System.Convert.DBNull;
			}

			/// <summary>
			/// Reads the default row version, so during an open edit it reflects the proposed
			/// MOVE_OUT value rather than the last accepted one.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMOVE_OUTNull() {
				return this.IsNull(this.tablePRIDEVIA_IN_DAILY_REPORT.MOVE_OUTColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMOVE_OUTNull() {
				// Writes DBNull into MOVE_OUT through the same indexer the typed setters use, so
				// the cell and its null test stay in step.
				this[this.tablePRIDEVIA_IN_DAILY_REPORT.MOVE_OUTColumn] = global::System.Convert.DBNull;
			}

			/// <summary>
			/// LEAVE_OUT's null test. A false result means some non-DBNull object is stored, which
			/// is not necessarily a decimal.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsLEAVE_OUTNull() {
				return this.IsNull(this.tablePRIDEVIA_IN_DAILY_REPORT.LEAVE_OUTColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetLEAVE_OUTNull() {
				// Clearing LEAVE_OUT is the counterpart of IsLEAVE_OUTNull; a later read of the
				// cell through a typed accessor needs a value written first.
				this[this.tablePRIDEVIA_IN_DAILY_REPORT.LEAVE_OUTColumn] = global::System.Convert.DBNull;
			}

			/// <summary>
			/// Returns true when DEAD holds DBNull. Use it before any typed read of the cell.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDEADNull() {
				return this.IsNull(this.tablePRIDEVIA_IN_DAILY_REPORT.DEADColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDEADNull() {
				// Marks DEAD as empty, distinct from storing 0 in it.
				this[this.tablePRIDEVIA_IN_DAILY_REPORT.DEADColumn] = global::System.Convert.DBNull;
			}

			/// <summary>
			/// Null test for DANGER. It reads the current cell, so it reflects any SetDANGERNull
			/// done earlier on this row.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDANGERNull() {
				return this.IsNull(this.tablePRIDEVIA_IN_DAILY_REPORT.DANGERColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDANGERNull() {
				// Clears the DANGER cell. Like every setter here, it does not touch DANGER_SAVE or
				// DANGER_SAVE_SUCCESS.
				this[this.tablePRIDEVIA_IN_DAILY_REPORT.DANGERColumn] = global::System.Convert.DBNull;
			}

			/// <summary>
			/// Null test for DANGER_SAVE, separate from the DANGER_SAVE_SUCCESS test below; each
			/// column is tracked on its own.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDANGER_SAVENull() {
				return this.IsNull(this.tablePRIDEVIA_IN_DAILY_REPORT.DANGER_SAVEColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDANGER_SAVENull() {
				this[this.tablePRIDEVIA_IN_DAILY_REPORT.DANGER_SAVEColumn] = global::System.Convert.DBNull;
			}

			/// <summary>
			/// Guard for the DANGER_SAVE_SUCCESS getter above. When this returns true, reading the
			/// property throws StrongTypingException.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDANGER_SAVE_SUCCESSNull() {
				return this.IsNull(this.tablePRIDEVIA_IN_DAILY_REPORT.DANGER_SAVE_SUCCESSColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDANGER_SAVE_SUCCESSNull() {
				// After this call, DANGER_SAVE_SUCCESS cannot be read until a decimal is assigned
				// through the property setter.
				this[this.tablePRIDEVIA_IN_DAILY_REPORT.DANGER_SAVE_SUCCESSColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsNOW_INNull() {
				// Guard for NOW_IN. When this returns true, the NOW_IN getter throws instead of
				// returning a value.
				return this.IsNull(this.tablePRIDEVIA_IN_DAILY_REPORT.NOW_INColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetNOW_INNull() {
				// Clears NOW_IN. The NOW_IN setter later overwrites the DBNull with a boxed
				// decimal.
				this[this.tablePRIDEVIA_IN_DAILY_REPORT.NOW_INColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsEMPTY_BEDNull() {
				// Guard for EMPTY_BED, the only way to tell an empty cell from a stored 0.
				return this.IsNull(this.tablePRIDEVIA_IN_DAILY_REPORT.EMPTY_BEDColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetEMPTY_BEDNull() {
				// Clears EMPTY_BED. IsEMPTY_BEDNull then reports true until the setter stores a
				// value.
				this[this.tablePRIDEVIA_IN_DAILY_REPORT.EMPTY_BEDColumn] = global::System.Convert.DBNull;
			}
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PRIDEVIA_IN_FEE_REPORTRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table, cast to its typed class once in the constructor so every accessor
            /// can reach the typed column properties without casting Table again. It is assigned
            /// only in the constructor, so the row stays tied to the table that built it.
            /// </summary>
            private PRIDEVIA_IN_FEE_REPORTDataTable tablePRIDEVIA_IN_FEE_REPORT;
            
            /// <summary>
            /// The constructor is internal and takes a DataRowBuilder, so rows are created through
            /// the typed table, for example by NewRow, rather than by outside code. base(rb)
            /// attaches the row to its table before the cast below reads this.Table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_IN_FEE_REPORTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // If the builder belongs to a table that is not PRIDEVIA_IN_FEE_REPORTDataTable,
                // this cast throws InvalidCastException and no row is created.
                this.tablePRIDEVIA_IN_FEE_REPORT = ((PRIDEVIA_IN_FEE_REPORTDataTable)(this.Table));
            }
            
            /// <summary>
            /// DATE_T has no catch around the unbox. A DBNull cell throws InvalidCastException
            /// itself rather than StrongTypingException, so callers must know the cell holds a
            /// DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DATE_T {
                get {
                    return ((global::System.DateTime)(this[this.tablePRIDEVIA_IN_FEE_REPORT.DATE_TColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.DATE_TColumn] = value;
                }
            }
            
            /// <summary>
            /// DEPT_CODE is also read without a catch. The string cast fails on a DBNull cell with
            /// a raw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEPT_CODE {
                get {
                    return ((string)(this[this.tablePRIDEVIA_IN_FEE_REPORT.DEPT_CODEColumn]));
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.DEPT_CODEColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike DEPT_CODE, an empty DEPT_NAME cell is reported as StrongTypingException. The
            /// getter never returns null for an empty cell, so test IsDEPT_NAMENull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEPT_NAME {
                get {
                    try {
                        return ((string)(this[this.tablePRIDEVIA_IN_FEE_REPORT.DEPT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEPT_NAME\' in table \'PRIDEVIA_IN_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.DEPT_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// FEE_BED uses the wrapped decimal pattern: a cell holding 80.50m reads back as
            /// 80.50m, and a DBNull cell throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_BED {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_BEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_BED\' in table \'PRIDEVIA_IN_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    // The setter stores the decimal as given, with no rounding or range check in
                    // this class; any limits come from the column itself.
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_BEDColumn] = value;
                }
            }
            
            /// <summary>
            /// FEE_DIAGNOSIS is read through the cached typed table, like every other fee accessor
            /// in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_DIAGNOSIS {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_DIAGNOSISColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_DIAGNOSIS\' in table \'PRIDEVIA_IN_FEE_REPORT\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_DIAGNOSISColumn] = value;
                }
            }
            
            /// <summary>
            /// FEE_CHECK follows the same unbox-then-wrap path. The exception message names the
            /// column and table, which helps locate an unexpected empty cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_CHECK {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_CHECKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_CHECK\' in table \'PRIDEVIA_IN_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_CHECKColumn] = value;
                }
            }
            
            /// <summary>
            /// FEE_MRI, like every decimal getter here, cannot return null; an empty cell always
            /// surfaces as an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_MRI {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_MRIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_MRI\' in table \'PRIDEVIA_IN_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_MRIColumn] = value;
                }
            }
            
            /// <summary>
            /// FEE_CT is read from the default row version, so a value set inside an open edit is
            /// visible here before the edit ends.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_CT {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_CTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_CT\' in table \'PRIDEVIA_IN_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_CTColumn] = value;
                }
            }
            
            /// <summary>
            /// FEE_BC: writing it goes through the indexer, so ColumnChanging handlers on the table
            /// can see or reject the new value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_BC {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_BCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_BC\' in table \'PRIDEVIA_IN_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_BCColumn] = value;
                }
            }
            
            /// <summary>
            /// FEE_TREATMENT is read and written independently of the other fee cells in this
            /// class; setting it changes only its own cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_TREATMENT {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_TREATMENTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_TREATMENT\' in table \'PRIDEVIA_IN_FEE_REPORT\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_TREATMENTColumn] = value;
                }
            }
            
            /// <summary>
            /// FEE_ASSAY unboxes the stored object, so the cell must hold a decimal rather than
            /// another numeric type for the read to succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_ASSAY {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_ASSAYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_ASSAY\' in table \'PRIDEVIA_IN_FEE_REPORT\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_ASSAYColumn] = value;
                }
            }
            
            /// <summary>
            /// FEE_OXYGEN follows the standard pattern; check IsFEE_OXYGENNull before reading a row
            /// where this fee may be absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_OXYGEN {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_OXYGENColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_OXYGEN\' in table \'PRIDEVIA_IN_FEE_REPORT\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_OXYGENColumn] = value;
                }
            }
            
            /// <summary>
            /// FEE_BLOOD: a row with no value for this fee stays DBNull, not 0, until the setter
            /// assigns it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_BLOOD {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_BLOODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_BLOOD\' in table \'PRIDEVIA_IN_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_BLOODColumn] = value;
                }
            }
            
            /// <summary>
            /// FEE_OPERATION wraps a failed unbox in StrongTypingException and keeps the original
            /// exception as the inner one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_OPERATION {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_OPERATIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_OPERATION\' in table \'PRIDEVIA_IN_FEE_REPORT\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_OPERATIONColumn] = value;
                }
            }
            
            /// <summary>
            /// FEE_WEST_MEDICINE is read through the same unbox-and-wrap path as the other fee
            /// cells.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_WEST_MEDICINE {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_WEST_MEDICINEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_WEST_MEDICINE\' in table \'PRIDEVIA_IN_FEE_REPORT\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_WEST_MEDICINEColumn] = value;
                }
            }
            
            /// <summary>
            /// FEE_CN_MEDICINE_1 and FEE_CN_MEDICINE_2 are separate columns, each with its own null
            /// test and clear method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_CN_MEDICINE_1 {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_CN_MEDICINE_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_CN_MEDICINE_1\' in table \'PRIDEVIA_IN_FEE_REPORT\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_CN_MEDICINE_1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_CN_MEDICINE_2 {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_CN_MEDICINE_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_CN_MEDICINE_2\' in table \'PRIDEVIA_IN_FEE_REPORT\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_CN_MEDICINE_2Column] = value;
                }
            }
            
            /// <summary>
            /// FEE_TEND: an empty cell reads as StrongTypingException, and a stored 0m reads back
            /// as 0m.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_TEND {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_TENDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_TEND\' in table \'PRIDEVIA_IN_FEE_REPORT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_TENDColumn] = value;
                }
            }
            
            /// <summary>
            /// FEE_ANAES_1 and FEE_ANAES_2 are independent cells; clearing one leaves the other as
            /// it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_ANAES_1 {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_ANAES_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_ANAES_1\' in table \'PRIDEVIA_IN_FEE_REPORT\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_ANAES_1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_ANAES_2 {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_ANAES_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_ANAES_2\' in table \'PRIDEVIA_IN_FEE_REPORT\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_ANAES_2Column] = value;
                }
            }
            
            /// <summary>
            /// FEE_AMBULANCE is read through the same indexer call as the other fee cells.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_AMBULANCE {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_AMBULANCEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_AMBULANCE\' in table \'PRIDEVIA_IN_FEE_REPORT\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_AMBULANCEColumn] = value;
                }
            }
            
            /// <summary>
            /// FEE_OTHER_1 and FEE_OTHER_2 follow the same wrapped decimal pattern and have
            /// separate null tests.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_OTHER_1 {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_OTHER_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_OTHER_1\' in table \'PRIDEVIA_IN_FEE_REPORT\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_OTHER_1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_OTHER_2 {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_OTHER_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_OTHER_2\' in table \'PRIDEVIA_IN_FEE_REPORT\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_OTHER_2Column] = value;
                }
            }
            
            /// <summary>
            /// FEE_TOTAL is read and written as its own cell. Its getter throws
            /// StrongTypingException when the cell holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FEE_TOTAL {
                get {
                    try {
                        return ((decimal)(this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_TOTALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEE_TOTAL\' in table \'PRIDEVIA_IN_FEE_REPORT\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_TOTALColumn] = value;
                }
            }

			/// <summary>
			/// Returns true when DEPT_NAME holds DBNull. This is the guard for the DEPT_NAME
			/// getter, which throws in that case.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDEPT_NAMENull() {
				return this.IsNull(this.tablePRIDEVIA_IN_FEE_REPORT.DEPT_NAMEColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDEPT_NAMENull() {
				// Clears DEPT_NAME. DEPT_CODE and DATE_T have no such methods in this class, so
				// those cells are cleared only through the raw indexer.
				this[this.tablePRIDEVIA_IN_FEE_REPORT.DEPT_NAMEColumn] = global::System.Convert.DBNull;
			}

			/// <summary>
			/// Guard for FEE_BED. The fee null tests below each check their own column in the same
			/// way.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFEE_BEDNull() {
				return this.IsNull(this.tablePRIDEVIA_IN_FEE_REPORT.FEE_BEDColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFEE_BEDNull() {
				// After this call FEE_BED reads as an exception rather than 0, so code summing
				// fees should test each cell first.
				this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_BEDColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFEE_DIAGNOSISNull() {
				return this.IsNull(this.tablePRIDEVIA_IN_FEE_REPORT.FEE_DIAGNOSISColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFEE_DIAGNOSISNull() {
				this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_DIAGNOSISColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFEE_CHECKNull() {
				return this.IsNull(this.tablePRIDEVIA_IN_FEE_REPORT.FEE_CHECKColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFEE_CHECKNull() {
				this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_CHECKColumn] = global::System.Convert.DBNull;
			}

			/// <summary>
			/// The null test for FEE_MRI reads the cached column object, so no name lookup happens
			/// per call.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFEE_MRINull() {
				return this.IsNull(this.tablePRIDEVIA_IN_FEE_REPORT.FEE_MRIColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFEE_MRINull() {
				this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_MRIColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFEE_CTNull() {
				return this.IsNull(this.tablePRIDEVIA_IN_FEE_REPORT.FEE_CTColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFEE_CTNull() {
				this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_CTColumn] = global::System.Convert.DBNull;
			}

			/// <summary>
			/// Test for FEE_BC; false means the cell holds some non-DBNull object.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFEE_BCNull() {
				return this.IsNull(this.tablePRIDEVIA_IN_FEE_REPORT.FEE_BCColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFEE_BCNull() {
				this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_BCColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFEE_TREATMENTNull() {
				return this.IsNull(this.tablePRIDEVIA_IN_FEE_REPORT.FEE_TREATMENTColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFEE_TREATMENTNull() {
				this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_TREATMENTColumn] = global::System.Convert.DBNull;
			}

			/// <summary>
			/// Guard for FEE_ASSAY before reading the decimal property.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFEE_ASSAYNull() {
				return this.IsNull(this.tablePRIDEVIA_IN_FEE_REPORT.FEE_ASSAYColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFEE_ASSAYNull() {
				this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_ASSAYColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFEE_OXYGENNull() {
				return this.IsNull(this.tablePRIDEVIA_IN_FEE_REPORT.FEE_OXYGENColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFEE_OXYGENNull() {
				this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_OXYGENColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFEE_BLOODNull() {
				return this.IsNull(this.tablePRIDEVIA_IN_FEE_REPORT.FEE_BLOODColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFEE_BLOODNull() {
				this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_BLOODColumn] = global::System.Convert.DBNull;
			}

			/// <summary>
			/// Guard for FEE_OPERATION, which throws StrongTypingException on an empty cell.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFEE_OPERATIONNull() {
				return this.IsNull(this.tablePRIDEVIA_IN_FEE_REPORT.FEE_OPERATIONColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFEE_OPERATIONNull() {
				this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_OPERATIONColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFEE_WEST_MEDICINENull() {
				return this.IsNull(this.tablePRIDEVIA_IN_FEE_REPORT.FEE_WEST_MEDICINEColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFEE_WEST_MEDICINENull() {
				this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_WEST_MEDICINEColumn] = global::System.Convert.DBNull;
			}

			/// <summary>
			/// Checks only FEE_CN_MEDICINE_1; FEE_CN_MEDICINE_2 has its own test just below.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFEE_CN_MEDICINE_1Null() {
				return this.IsNull(this.tablePRIDEVIA_IN_FEE_REPORT.FEE_CN_MEDICINE_1Column);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFEE_CN_MEDICINE_1Null() {
				this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_CN_MEDICINE_1Column] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFEE_CN_MEDICINE_2Null() {
				return this.IsNull(this.tablePRIDEVIA_IN_FEE_REPORT.FEE_CN_MEDICINE_2Column);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFEE_CN_MEDICINE_2Null() {
				this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_CN_MEDICINE_2Column] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFEE_TENDNull() {
				return this.IsNull(this.tablePRIDEVIA_IN_FEE_REPORT.FEE_TENDColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFEE_TENDNull() {
				this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_TENDColumn] = global::System.Convert.DBNull;
			}

			/// <summary>
			/// Checks only FEE_ANAES_1; FEE_ANAES_2 is tested separately.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFEE_ANAES_1Null() {
				return this.IsNull(this.tablePRIDEVIA_IN_FEE_REPORT.FEE_ANAES_1Column);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFEE_ANAES_1Null() {
				this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_ANAES_1Column] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFEE_ANAES_2Null() {
				return this.IsNull(this.tablePRIDEVIA_IN_FEE_REPORT.FEE_ANAES_2Column);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFEE_ANAES_2Null() {
				this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_ANAES_2Column] = global::System.Convert.DBNull;
			}

			/// <summary>
			/// Guard for FEE_AMBULANCE before reading its decimal value.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFEE_AMBULANCENull() {
				return this.IsNull(this.tablePRIDEVIA_IN_FEE_REPORT.FEE_AMBULANCEColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFEE_AMBULANCENull() {
				this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_AMBULANCEColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFEE_OTHER_1Null() {
				return this.IsNull(this.tablePRIDEVIA_IN_FEE_REPORT.FEE_OTHER_1Column);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFEE_OTHER_1Null() {
				this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_OTHER_1Column] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFEE_OTHER_2Null() {
				return this.IsNull(this.tablePRIDEVIA_IN_FEE_REPORT.FEE_OTHER_2Column);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFEE_OTHER_2Null() {
				this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_OTHER_2Column] = global::System.Convert.DBNull;
			}

			/// <summary>
			/// Guard for FEE_TOTAL; test it before reading the total from a row where that cell may
			/// be empty.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFEE_TOTALNull() {
				return this.IsNull(this.tablePRIDEVIA_IN_FEE_REPORT.FEE_TOTALColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFEE_TOTALNull() {
				// Clears FEE_TOTAL through the indexer. The row's state and change events follow
				// as for any other write.
				this[this.tablePRIDEVIA_IN_FEE_REPORT.FEE_TOTALColumn] = global::System.Convert.DBNull;
			}
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PRIDEVIA_INDEPT_DIAGNOSISRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning diagnosis table, cast once so later accessors can reach its typed columns
            /// without re-casting Table.
            /// </summary>
            private PRIDEVIA_INDEPT_DIAGNOSISDataTable tablePRIDEVIA_INDEPT_DIAGNOSIS;
            
            /// <summary>
            /// Built only by the typed table through its DataRowBuilder. The base call attaches the
            /// row before this.Table is read, and a table of another type makes the cast throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PRIDEVIA_INDEPT_DIAGNOSISRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePRIDEVIA_INDEPT_DIAGNOSIS = ((PRIDEVIA_INDEPT_DIAGNOSISDataTable)(this.Table));
            }
		}
    }
}

#pragma warning restore 1591
