namespace MarsRoverCenterLibrary.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data: the list of terrain products of FormMRCXYL.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MarsRoverDataSetXYLList : global::System.Data.DataSet {
        
        private DataTableXYLDataTable tableDataTableXYL;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MarsRoverDataSetXYLList() {
            this.BeginInit();
            this.DataSetName = "MarsRoverDataSetXYLList";
            this.tableDataTableXYL = new DataTableXYLDataTable();
            base.Tables.Add(this.tableDataTableXYL);
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataTableXYLDataTable DataTableXYL {
            get {
                return this.tableDataTableXYL;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class. The grid binds "Product", "XYL found",
        ///"RSL found" and "Mesh Pre-generation found"; "XYL found" also marks the rows still to view.
        ///</summary>
        public partial class DataTableXYLDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private static readonly string[] columnNames = new string[] {
                    "Product", "RSL", "File", "XYL found", "RSL found", "Mesh Pre-generation found",
                    "Mesh generated", "Texture loaded", "Displayed", "Navcam", "Offset X", "Offset Y", "Error"};
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataTableXYLDataTable() {
                this.TableName = "DataTableXYL";
                for (int i = 0; i < columnNames.Length; i++) {
                    global::System.Type type = (i < 3) ? typeof(string) : ((i == 10) || (i == 11)) ? typeof(double) : typeof(bool);
                    base.Columns.Add(new global::System.Data.DataColumn(columnNames[i], type, null, global::System.Data.MappingType.Element));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataTableXYLRow AddDataTableXYLRow(string Product, string RSL, string File, bool XYL_found, bool RSL_found, bool Mesh_Pre_generation_found, bool Mesh_generated, bool Texture_loaded, bool Displayed, bool Navcam, double Offset_X, double Offset_Y, bool Error) {
                DataTableXYLRow rowDataTableXYLRow = ((DataTableXYLRow)(this.NewRow()));
                rowDataTableXYLRow.ItemArray = new object[] {
                        Product, RSL, File, XYL_found, RSL_found, Mesh_Pre_generation_found,
                        Mesh_generated, Texture_loaded, Displayed, Navcam, Offset_X, Offset_Y, Error};
                this.Rows.Add(rowDataTableXYLRow);
                return rowDataTableXYLRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DataTableXYLDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DataTableXYLRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DataTableXYLRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DataTableXYLRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataTableXYLRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PRODUCT {
                get {
                    return ((string)(this["Product"]));
                }
                set {
                    this["Product"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool XYL_found {
                get {
                    return ((bool)(this["XYL found"]));
                }
                set {
                    this["XYL found"] = value;
                }
            }
        }
    }
}
