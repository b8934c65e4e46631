/*
 * Typed access to two location tables: string and int properties over the row's columns, plus null
 * checks and null setters, and one event-argument class and one handler delegate per table. Each
 * property goes through the row's table reference to find its DataColumn, then reads or writes the
 * row's indexer with that column. A cell holding DBNull cannot be cast to string or int, so
 * callers should test the matching Is...Null method before reading. In RAW_LOCATIONRow and in the
 * ORIENTATION_* properties of RAW_LOCATION_MASTERRow, that failure is rethrown as
 * StrongTypingException. The change-event classes carry a row and a DataRowAction to handlers that
 * use the matching delegate signature.
 */
namespace MarsRoverCenterLibrary.Data
{
    public partial class MarsRoverDatabaseDataSet
    {
        #region RAW_LOCATIONRow

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RAW_LOCATIONRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Reads the offset_y cell as a string; a stored DBNull makes the cast fail, so check
            /// Isoffset_yNull first when the column may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string offset_y
            {
                get
                {
                    // The try exists only to turn the cast failure on a DBNull cell into a clearer
                    // exception; a real string value, even an empty one, passes straight through.
                    try
                    {
                        return ((string) (this[this.tableRAW_LOCATION.offset_yColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        // The original InvalidCastException is kept as the inner exception. The
                        // message names both the column and the table, so a log shows which cell
                        // was empty.
                        throw new global::System.Data.StrongTypingException(
                            "The value for column \'offset_y\' in table \'RAW_LOCATION\' is DBNull.", e);
                    }
                }
                // Writes the value into the row without checks. On a row attached to its table,
                // the DataTable column-change and row-change events fire as for any indexer write.
                set { this[this.tableRAW_LOCATION.offset_yColumn] = value; }
            }

            /// <summary>
            /// Same read and write pattern as offset_y, for offset_z; a DBNull cell makes the
            /// getter throw StrongTypingException, which Isoffset_zNull lets callers avoid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string offset_z
            {
                // The getter can fail only on the cast; the column lookup uses the column object
                // held by the table, not a name, so no string matching happens per call.
                get
                {
                    try
                    {
                        return ((string) (this[this.tableRAW_LOCATION.offset_zColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException(
                            "The value for column \'offset_z\' in table \'RAW_LOCATION\' is DBNull.", e);
                    }
                }
                // A DBNull cell is left by Setoffset_zNull; this setter is the way to put a string
                // back.
                set { this[this.tableRAW_LOCATION.offset_zColumn] = value; }
            }

            /// <summary>
            /// Read and write access to orientation_s, with the same
            /// DBNull-to-StrongTypingException wrapping as the offset properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orientation_s
            {
                get
                {
                    try
                    {
                        return ((string)
                                (this[this.tableRAW_LOCATION.orientation_sColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        // Only InvalidCastException is caught, so any other failure from the
                        // indexer, for example on a row that was removed from its table, reaches
                        // the caller unchanged.
                        throw new global::System.Data.StrongTypingException(
                            "The value for column \'orientation_s\' in table \'RAW_LOCATION\' is DBNull.", e);
                    }
                }
                set { this[this.tableRAW_LOCATION.orientation_sColumn] = value; }
            }

            /// <summary>
            /// orientation_v1 follows the orientation_s pattern; pair reads with
            /// Isorientation_v1Null when the value may be absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orientation_v1
            {
                get
                {
                    try
                    {
                        return ((string)
                                (this[this.tableRAW_LOCATION.orientation_v1Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        // The message text is fixed per column, so it does not include the row's
                        // key or any other values.
                        throw new global::System.Data.StrongTypingException(
                            "The value for column \'orientation_v1\' in table \'RAW_LOCATION\' is DBNull.", e);
                    }
                }
                set { this[this.tableRAW_LOCATION.orientation_v1Column] = value; }
            }

            /// <summary>
            /// orientation_v2 uses the same guarded cast; a row with DBNull here throws on read,
            /// not on write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orientation_v2
            {
                get
                {
                    try
                    {
                        return ((string)
                                (this[this.tableRAW_LOCATION.orientation_v2Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        // For example, after Setorientation_v2Null, reading this property lands
                        // here and throws StrongTypingException with an InvalidCastException
                        // inside.
                        throw new global::System.Data.StrongTypingException(
                            "The value for column \'orientation_v2\' in table \'RAW_LOCATION\' is DBNull.", e);
                    }
                }
                set { this[this.tableRAW_LOCATION.orientation_v2Column] = value; }
            }

            /// <summary>
            /// orientation_v3 completes the three-part set of orientation strings next to
            /// orientation_s, all stored as text rather than numbers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orientation_v3
            {
                get
                {
                    try
                    {
                        return ((string)
                                (this[this.tableRAW_LOCATION.orientation_v3Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        // Throwing here, rather than returning null, keeps the property type plain
                        // string, so an empty cell always shows up as an exception.
                        throw new global::System.Data.StrongTypingException(
                            "The value for column \'orientation_v3\' in table \'RAW_LOCATION\' is DBNull.", e);
                    }
                }
                set { this[this.tableRAW_LOCATION.orientation_v3Column] = value; }
            }

            /// <summary>
            /// Tests the SPACECRAFT_ID cell with DataRow.IsNull, which is true for DBNull; this is
            /// the safe check before reading the typed value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSPACECRAFT_IDNull()
            {
                return this.IsNull(this.tableRAW_LOCATION.SPACECRAFT_IDColumn);
            }

            /// <summary>
            /// Clears SPACECRAFT_ID by storing Convert.DBNull, the same object as DBNull.Value, so
            /// IsSPACECRAFT_IDNull returns true afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSPACECRAFT_IDNull()
            {
                this[this.tableRAW_LOCATION.SPACECRAFT_IDColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null check for index1; each column in this row has its own IsXNull and SetXNull pair
            /// that works the same way.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isindex1Null()
            {
                return this.IsNull(this.tableRAW_LOCATION.index1Column);
            }

            /// <summary>
            /// Stores DBNull in index1; on an attached row this is a normal cell change and raises
            /// the same table events as a setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setindex1Null()
            {
                this[this.tableRAW_LOCATION.index1Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null check for index2, read through the table's column object like the other checks.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isindex2Null()
            {
                return this.IsNull(this.tableRAW_LOCATION.index2Column);
            }

            /// <summary>
            /// Clears index2 to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setindex2Null()
            {
                this[this.tableRAW_LOCATION.index2Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null check for index3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isindex3Null()
            {
                return this.IsNull(this.tableRAW_LOCATION.index3Column);
            }

            /// <summary>
            /// Clears index3 to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setindex3Null()
            {
                this[this.tableRAW_LOCATION.index3Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null check for index4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isindex4Null()
            {
                return this.IsNull(this.tableRAW_LOCATION.index4Column);
            }

            /// <summary>
            /// Clears index4 to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setindex4Null()
            {
                this[this.tableRAW_LOCATION.index4Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null check for index5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isindex5Null()
            {
                return this.IsNull(this.tableRAW_LOCATION.index5Column);
            }

            /// <summary>
            /// Clears index5 to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setindex5Null()
            {
                this[this.tableRAW_LOCATION.index5Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null check for offset_x; together with the offset_y and offset_z checks it tells
            /// whether a full offset triple is present.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isoffset_xNull()
            {
                return this.IsNull(this.tableRAW_LOCATION.offset_xColumn);
            }

            /// <summary>
            /// Clears offset_x to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setoffset_xNull()
            {
                this[this.tableRAW_LOCATION.offset_xColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns true when offset_y holds DBNull, the one case in which its getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isoffset_yNull()
            {
                return this.IsNull(this.tableRAW_LOCATION.offset_yColumn);
            }

            /// <summary>
            /// Clears offset_y; a later read of the offset_y property then throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setoffset_yNull()
            {
                this[this.tableRAW_LOCATION.offset_yColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns true when offset_z holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isoffset_zNull()
            {
                return this.IsNull(this.tableRAW_LOCATION.offset_zColumn);
            }

            /// <summary>
            /// Clears offset_z to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setoffset_zNull()
            {
                this[this.tableRAW_LOCATION.offset_zColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns true when orientation_s holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isorientation_sNull()
            {
                return this.IsNull(this.tableRAW_LOCATION.orientation_sColumn);
            }

            /// <summary>
            /// Clears orientation_s to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setorientation_sNull()
            {
                this[this.tableRAW_LOCATION.orientation_sColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns true when orientation_v1 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isorientation_v1Null()
            {
                return this.IsNull(this.tableRAW_LOCATION.orientation_v1Column);
            }

            /// <summary>
            /// Clears orientation_v1 to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setorientation_v1Null()
            {
                this[this.tableRAW_LOCATION.orientation_v1Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns true when orientation_v2 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isorientation_v2Null()
            {
                return this.IsNull(this.tableRAW_LOCATION.orientation_v2Column);
            }

            /// <summary>
            /// Clears orientation_v2 to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setorientation_v2Null()
            {
                this[this.tableRAW_LOCATION.orientation_v2Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns true when orientation_v3 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isorientation_v3Null()
            {
                return this.IsNull(this.tableRAW_LOCATION.orientation_v3Column);
            }

            /// <summary>
            /// Clears orientation_v3 to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setorientation_v3Null()
            {
                this[this.tableRAW_LOCATION.orientation_v3Column] = global::System.Convert.DBNull;
            }
        }

        #endregion

        #region RAW_LOCATION_MASTERRow

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RAW_LOCATION_MASTERRow : global::System.Data.DataRow
        {
            /// <summary>
            /// The owning table, cast once in the constructor, so every property can reach its
            /// column objects without casting Table on each access.
            /// </summary>
            private RAW_LOCATION_MASTERDataTable tableRAW_LOCATION_MASTER;

            /// <summary>
            /// Internal and built from a DataRowBuilder, so rows of this type come from their
            /// table, for example through its new-row path, and are not constructed directly by
            /// callers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RAW_LOCATION_MASTERRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                // The cast assumes the builder belongs to a RAW_LOCATION_MASTERDataTable; any
                // other table type would throw InvalidCastException here.
                this.tableRAW_LOCATION_MASTER = ((RAW_LOCATION_MASTERDataTable) (this.Table));
            }

            /// <summary>
            /// Unlike the orientation properties, this getter has no try; a DBNull cell raises a
            /// bare InvalidCastException, and there is no IsSPACECRAFT_IDNull helper on this row
            /// type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SPACECRAFT_ID
            {
                get { return ((string) (this[this.tableRAW_LOCATION_MASTER.SPACECRAFT_IDColumn])); }
                set { this[this.tableRAW_LOCATION_MASTER.SPACECRAFT_IDColumn] = value; }
            }

            /// <summary>
            /// Unboxes the cell to int, which works only when the stored object is a boxed int;
            /// DBNull here throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int INDEX1
            {
                get { return ((int) (this[this.tableRAW_LOCATION_MASTER.INDEX1Column])); }
                set { this[this.tableRAW_LOCATION_MASTER.INDEX1Column] = value; }
            }

            /// <summary>
            /// OFFSET_X, OFFSET_Y and OFFSET_Z are plain string casts with no null wrapping, so an
            /// empty cell surfaces as InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OFFSET_X
            {
                get { return ((string) (this[this.tableRAW_LOCATION_MASTER.OFFSET_XColumn])); }
                set { this[this.tableRAW_LOCATION_MASTER.OFFSET_XColumn] = value; }
            }

            /// <summary>
            /// Same unguarded read and write as OFFSET_X.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OFFSET_Y
            {
                get { return ((string) (this[this.tableRAW_LOCATION_MASTER.OFFSET_YColumn])); }
                set { this[this.tableRAW_LOCATION_MASTER.OFFSET_YColumn] = value; }
            }

            /// <summary>
            /// Same unguarded read and write as OFFSET_X.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OFFSET_Z
            {
                get { return ((string) (this[this.tableRAW_LOCATION_MASTER.OFFSET_ZColumn])); }
                set { this[this.tableRAW_LOCATION_MASTER.OFFSET_ZColumn] = value; }
            }

            /// <summary>
            /// The four ORIENTATION_* properties, unlike the ones above, catch the failed cast and
            /// rethrow it as StrongTypingException, and each has a null-check pair below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ORIENTATION_S
            {
                get
                {
                    try
                    {
                        return ((string)
                                (this[this.tableRAW_LOCATION_MASTER.ORIENTATION_SColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        // The message names RAW_LOCATION_MASTER, so it is told apart from the
                        // similar RAW_LOCATION message for orientation_s.
                        throw new global::System.Data.StrongTypingException(
                            "The value for column \'ORIENTATION_S\' in table \'RAW_LOCATION_MASTER\' is DBNull.", e);
                    }
                }
                set { this[this.tableRAW_LOCATION_MASTER.ORIENTATION_SColumn] = value; }
            }

            /// <summary>
            /// Same guarded read as ORIENTATION_S, for ORIENTATION_V1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ORIENTATION_V1
            {
                get
                {
                    try
                    {
                        return ((string)
                                (this[this.tableRAW_LOCATION_MASTER.ORIENTATION_V1Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException(
                            "The value for column \'ORIENTATION_V1\' in table \'RAW_LOCATION_MASTER\' is DBNull.", e);
                    }
                }
                set { this[this.tableRAW_LOCATION_MASTER.ORIENTATION_V1Column] = value; }
            }

            /// <summary>
            /// Same guarded read, for ORIENTATION_V2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ORIENTATION_V2
            {
                get
                {
                    try
                    {
                        return ((string)
                                (this[this.tableRAW_LOCATION_MASTER.ORIENTATION_V2Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException(
                            "The value for column \'ORIENTATION_V2\' in table \'RAW_LOCATION_MASTER\' is DBNull.", e);
                    }
                }
                set { this[this.tableRAW_LOCATION_MASTER.ORIENTATION_V2Column] = value; }
            }

            /// <summary>
            /// Same guarded read, for ORIENTATION_V3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ORIENTATION_V3
            {
                get
                {
                    try
                    {
                        return ((string)
                                (this[this.tableRAW_LOCATION_MASTER.ORIENTATION_V3Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException(
                            "The value for column \'ORIENTATION_V3\' in table \'RAW_LOCATION_MASTER\' is DBNull.", e);
                    }
                }
                set { this[this.tableRAW_LOCATION_MASTER.ORIENTATION_V3Column] = value; }
            }

            /// <summary>
            /// Null checks and null setters exist in this class only for the four orientation
            /// columns; for the other columns, callers would use DataRow.IsNull with the column
            /// directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsORIENTATION_SNull()
            {
                return
                    this.IsNull(this.tableRAW_LOCATION_MASTER.ORIENTATION_SColumn);
            }

            /// <summary>
            /// Stores DBNull in ORIENTATION_S; the next read of that property then throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetORIENTATION_SNull()
            {
                this[this.tableRAW_LOCATION_MASTER.ORIENTATION_SColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns true when ORIENTATION_V1 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsORIENTATION_V1Null()
            {
                return
                    this.IsNull(this.tableRAW_LOCATION_MASTER.ORIENTATION_V1Column);
            }

            /// <summary>
            /// Clears ORIENTATION_V1 to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetORIENTATION_V1Null()
            {
                this[this.tableRAW_LOCATION_MASTER.ORIENTATION_V1Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns true when ORIENTATION_V2 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsORIENTATION_V2Null()
            {
                return
                    this.IsNull(this.tableRAW_LOCATION_MASTER.ORIENTATION_V2Column);
            }

            /// <summary>
            /// Clears ORIENTATION_V2 to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetORIENTATION_V2Null()
            {
                this[this.tableRAW_LOCATION_MASTER.ORIENTATION_V2Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns true when ORIENTATION_V3 holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsORIENTATION_V3Null()
            {
                return
                    this.IsNull(this.tableRAW_LOCATION_MASTER.ORIENTATION_V3Column);
            }

            /// <summary>
            /// Clears ORIENTATION_V3 to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetORIENTATION_V3Null()
            {
                this[this.tableRAW_LOCATION_MASTER.ORIENTATION_V3Column] = global::System.Convert.DBNull;
            }
        }

        #endregion

        #region ROVER_PARAMETERSRowChangeEvent

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ROVER_PARAMETERSRowChangeEvent : global::System.EventArgs
        {
            /// <summary>
            /// The row the change applies to; set once in the constructor and only read after that.
            /// </summary>
            private ROVER_PARAMETERSRow eventRow;
            /// <summary>
            /// What happened to the row, for example DataRowAction.Add for a new row or
            /// DataRowAction.Delete for a removal.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Stores both arguments as given, with no null check, so Row can be null if a null row
            /// is passed in.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ROVER_PARAMETERSRowChangeEvent(ROVER_PARAMETERSRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Returns the row in its current state when read, so a handler sees any edits made
            /// after the event was raised.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ROVER_PARAMETERSRow Row
            {
                get { return this.eventRow; }
            }

            /// <summary>
            /// Handlers usually branch on this value to tell inserts, edits, deletes and commits
            /// apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get { return this.eventAction; }
            }
        }

        #endregion

        #region RoverImageFilesRowChangeEvent

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RoverImageFilesRowChangeEvent : global::System.EventArgs
        {
            /// <summary>
            /// Same row-and-action pair as the ROVER_PARAMETERS event arguments, typed for
            /// RoverImageFilesRow.
            /// </summary>
            private RoverImageFilesRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Keeps the row and action unchanged; neither can be replaced after construction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RoverImageFilesRowChangeEvent(RoverImageFilesRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RoverImageFilesRow Row
            {
                get { return this.eventRow; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get { return this.eventAction; }
            }
        }

        #endregion

        #region FileBySiteDriveNumberRowChangeEvent

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FileBySiteDriveNumberRowChangeEvent : global::System.EventArgs
        {
            /// <summary>
            /// Row-and-action pair for FileBySiteDriveNumberRow changes.
            /// </summary>
            private FileBySiteDriveNumberRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Stores the row and action exactly as passed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FileBySiteDriveNumberRowChangeEvent(FileBySiteDriveNumberRow row,
                                                       global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FileBySiteDriveNumberRow Row
            {
                get { return this.eventRow; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get { return this.eventAction; }
            }
        }

        #endregion

        #region FileByCamSiteDriveNumberRowChangeEvent

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FileByCamSiteDriveNumberRowChangeEvent : global::System.EventArgs
        {
            /// <summary>
            /// Row-and-action pair for FileByCamSiteDriveNumberRow changes.
            /// </summary>
            private FileByCamSiteDriveNumberRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Stores the row and action exactly as passed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FileByCamSiteDriveNumberRowChangeEvent(FileByCamSiteDriveNumberRow row,
                                                          global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FileByCamSiteDriveNumberRow Row
            {
                get { return this.eventRow; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get { return this.eventAction; }
            }
        }

        #endregion

        #region RAW_LOCATIONRowChangeEvent

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RAW_LOCATIONRowChangeEvent : global::System.EventArgs
        {
            /// <summary>
            /// Row-and-action pair for RAW_LOCATIONRow changes, so handlers get the typed row and
            /// need no cast from DataRow.
            /// </summary>
            private RAW_LOCATIONRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Stores the row and action exactly as passed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RAW_LOCATIONRowChangeEvent(RAW_LOCATIONRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RAW_LOCATIONRow Row
            {
                get { return this.eventRow; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get { return this.eventAction; }
            }
        }

        #endregion

        #region RAW_LOCATION_MASTERRowChangeEvent

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RAW_LOCATION_MASTERRowChangeEvent : global::System.EventArgs
        {
            /// <summary>
            /// Row-and-action pair for RAW_LOCATION_MASTERRow changes.
            /// </summary>
            private RAW_LOCATION_MASTERRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Stores the row and action exactly as passed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RAW_LOCATION_MASTERRowChangeEvent(RAW_LOCATION_MASTERRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RAW_LOCATION_MASTERRow Row
            {
                get { return this.eventRow; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get { return this.eventAction; }
            }
        }

        #endregion

        /// <summary>
        /// Handler signature for ROVER_PARAMETERS row events; the sender is usually the table that
        /// raised the event, and e carries the typed row and action.
        /// </summary>
        public delegate
            void ROVER_PARAMETERSRowChangeEventHandler(object sender,
                                                       ROVER_PARAMETERSRowChangeEvent
                                                           e);

        /// <summary>
        /// Handler signature for RoverImageFiles row events.
        /// </summary>
        public delegate
            void RoverImageFilesRowChangeEventHandler(object sender,
                                                      RoverImageFilesRowChangeEvent e);

        /// <summary>
        /// Handler signature for FileBySiteDriveNumber row events.
        /// </summary>
        public delegate
            void FileBySiteDriveNumberRowChangeEventHandler(object sender,
                                                            FileBySiteDriveNumberRowChangeEvent
                                                                e);

        /// <summary>
        /// Handler signature for FileByCamSiteDriveNumber row events.
        /// </summary>
        public delegate
            void FileByCamSiteDriveNumberRowChangeEventHandler(object sender,
                                                               FileByCamSiteDriveNumberRowChangeEvent
                                                                   e);

        /// <summary>
        /// Handler signature for RAW_LOCATION row events, carrying a RAW_LOCATIONRowChangeEvent.
        /// </summary>
        public delegate
            void RAW_LOCATIONRowChangeEventHandler(object sender,
                                                   RAW_LOCATIONRowChangeEvent
                                                       e);

        /// <summary>
        /// Handler signature for RAW_LOCATION_MASTER row events, carrying a
        /// RAW_LOCATION_MASTERRowChangeEvent.
        /// </summary>
        public delegate
            void RAW_LOCATION_MASTERRowChangeEventHandler(object sender,
                                                          RAW_LOCATION_MASTERRowChangeEvent
                                                              e);
    }
}
