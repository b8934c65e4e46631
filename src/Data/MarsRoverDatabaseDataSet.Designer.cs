namespace MarsRoverCenterLibrary.Data {
    
    
    public partial class MarsRoverDatabaseDataSet : global::System.Data.DataSet {

        private ROVER_PARAMETERSDataTable tableROVER_PARAMETERS;
        private RoverImageFilesDataTable tableRoverImageFiles;
        private FileBySiteDriveNumberDataTable tableFileBySiteDriveNumber;
        private FileByCamSiteDriveNumberDataTable tableFileByCamSiteDriveNumber;
        private RAW_LOCATIONDataTable tableRAW_LOCATION;
        private RAW_LOCATION_MASTERDataTable tableRAW_LOCATION_MASTER;
        
        public MarsRoverDatabaseDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public ROVER_PARAMETERSDataTable ROVER_PARAMETERS { get { return this.tableROVER_PARAMETERS; } }
        public RoverImageFilesDataTable RoverImageFiles { get { return this.tableRoverImageFiles; } }
        public FileBySiteDriveNumberDataTable FileBySiteDriveNumber { get { return this.tableFileBySiteDriveNumber; } }
        public FileByCamSiteDriveNumberDataTable FileByCamSiteDriveNumber { get { return this.tableFileByCamSiteDriveNumber; } }
        public RAW_LOCATIONDataTable RAW_LOCATION { get { return this.tableRAW_LOCATION; } }
        public RAW_LOCATION_MASTERDataTable RAW_LOCATION_MASTER { get { return this.tableRAW_LOCATION_MASTER; } }
        
        public override global::System.Data.DataSet Clone() {
            MarsRoverDatabaseDataSet cln = ((MarsRoverDatabaseDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        internal void InitVars() {
            this.tableROVER_PARAMETERS = ((ROVER_PARAMETERSDataTable)(base.Tables["ROVER_PARAMETERS"]));
            if ((this.tableROVER_PARAMETERS != null)) {
                this.tableROVER_PARAMETERS.InitVars();
            }
            this.tableRoverImageFiles = ((RoverImageFilesDataTable)(base.Tables["RoverImageFiles"]));
            if ((this.tableRoverImageFiles != null)) {
                this.tableRoverImageFiles.InitVars();
            }
            this.tableFileBySiteDriveNumber = ((FileBySiteDriveNumberDataTable)(base.Tables["FileBySiteDriveNumber"]));
            if ((this.tableFileBySiteDriveNumber != null)) {
                this.tableFileBySiteDriveNumber.InitVars();
            }
            this.tableFileByCamSiteDriveNumber = ((FileByCamSiteDriveNumberDataTable)(base.Tables["FileByCamSiteDriveNumber"]));
            if ((this.tableFileByCamSiteDriveNumber != null)) {
                this.tableFileByCamSiteDriveNumber.InitVars();
            }
            this.tableRAW_LOCATION = ((RAW_LOCATIONDataTable)(base.Tables["RAW_LOCATION"]));
            if ((this.tableRAW_LOCATION != null)) {
                this.tableRAW_LOCATION.InitVars();
            }
            this.tableRAW_LOCATION_MASTER = ((RAW_LOCATION_MASTERDataTable)(base.Tables["RAW_LOCATION_MASTER"]));
            if ((this.tableRAW_LOCATION_MASTER != null)) {
                this.tableRAW_LOCATION_MASTER.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "MarsRoverDatabaseDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/MarsRoverDatabaseDataSet.xsd";
            this.EnforceConstraints = true;
            base.Tables.Add(this.tableROVER_PARAMETERS = new ROVER_PARAMETERSDataTable());
            base.Tables.Add(this.tableRoverImageFiles = new RoverImageFilesDataTable());
            base.Tables.Add(this.tableFileBySiteDriveNumber = new FileBySiteDriveNumberDataTable());
            base.Tables.Add(this.tableFileByCamSiteDriveNumber = new FileByCamSiteDriveNumberDataTable());
            base.Tables.Add(this.tableRAW_LOCATION = new RAW_LOCATIONDataTable());
            base.Tables.Add(this.tableRAW_LOCATION_MASTER = new RAW_LOCATION_MASTERDataTable());
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        
        public partial class ROVER_PARAMETERSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnPRODUCT_NAME, columnINSTRUMENT_AZIMUTH_ROVER, columnINSTRUMENT_ELEVATION_ROVER, columnINSTRUMENT_AZIMUTH_SITE, columnINSTRUMENT_ELEVATION_SITE, columnAZIMUTH_MEASURED, columnELEVATION_MEASURED, columnAZIMUTH_REQUESTED, columnELEVATION_REQUESTED, columnAZIMUTH_INITIAL, columnELEVATION_INITIAL, columnSOLAR_AZIMUTH, columnSOLAR_ELEVATION, columnAZIMUTH_FOV, columnELEVATION_FOV, columnEXPOSURE_DURATION, columnMODEL_COMPONENT_1, columnMODEL_COMPONENT_2, columnMODEL_COMPONENT_3, columnMODEL_COMPONENT_4, columnMODEL_COMPONENT_5, columnMODEL_COMPONENT_6, columnORIGIN_OFFSET_VECTOR_ROVER, columnORIGIN_OFFSET_VECTOR_IDD, columnORIGIN_OFFSET_VECTOR_PMA;
            
            public ROVER_PARAMETERSDataTable() {
                this.TableName = "ROVER_PARAMETERS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn PRODUCT_NAMEColumn { get { return this.columnPRODUCT_NAME; } }
            public global::System.Data.DataColumn INSTRUMENT_AZIMUTH_ROVERColumn { get { return this.columnINSTRUMENT_AZIMUTH_ROVER; } }
            public global::System.Data.DataColumn INSTRUMENT_ELEVATION_ROVERColumn { get { return this.columnINSTRUMENT_ELEVATION_ROVER; } }
            public global::System.Data.DataColumn INSTRUMENT_AZIMUTH_SITEColumn { get { return this.columnINSTRUMENT_AZIMUTH_SITE; } }
            public global::System.Data.DataColumn INSTRUMENT_ELEVATION_SITEColumn { get { return this.columnINSTRUMENT_ELEVATION_SITE; } }
            public global::System.Data.DataColumn AZIMUTH_MEASUREDColumn { get { return this.columnAZIMUTH_MEASURED; } }
            public global::System.Data.DataColumn ELEVATION_MEASUREDColumn { get { return this.columnELEVATION_MEASURED; } }
            public global::System.Data.DataColumn AZIMUTH_REQUESTEDColumn { get { return this.columnAZIMUTH_REQUESTED; } }
            public global::System.Data.DataColumn ELEVATION_REQUESTEDColumn { get { return this.columnELEVATION_REQUESTED; } }
            public global::System.Data.DataColumn AZIMUTH_INITIALColumn { get { return this.columnAZIMUTH_INITIAL; } }
            public global::System.Data.DataColumn ELEVATION_INITIALColumn { get { return this.columnELEVATION_INITIAL; } }
            public global::System.Data.DataColumn SOLAR_AZIMUTHColumn { get { return this.columnSOLAR_AZIMUTH; } }
            public global::System.Data.DataColumn SOLAR_ELEVATIONColumn { get { return this.columnSOLAR_ELEVATION; } }
            public global::System.Data.DataColumn AZIMUTH_FOVColumn { get { return this.columnAZIMUTH_FOV; } }
            public global::System.Data.DataColumn ELEVATION_FOVColumn { get { return this.columnELEVATION_FOV; } }
            public global::System.Data.DataColumn EXPOSURE_DURATIONColumn { get { return this.columnEXPOSURE_DURATION; } }
            public global::System.Data.DataColumn MODEL_COMPONENT_1Column { get { return this.columnMODEL_COMPONENT_1; } }
            public global::System.Data.DataColumn MODEL_COMPONENT_2Column { get { return this.columnMODEL_COMPONENT_2; } }
            public global::System.Data.DataColumn MODEL_COMPONENT_3Column { get { return this.columnMODEL_COMPONENT_3; } }
            public global::System.Data.DataColumn MODEL_COMPONENT_4Column { get { return this.columnMODEL_COMPONENT_4; } }
            public global::System.Data.DataColumn MODEL_COMPONENT_5Column { get { return this.columnMODEL_COMPONENT_5; } }
            public global::System.Data.DataColumn MODEL_COMPONENT_6Column { get { return this.columnMODEL_COMPONENT_6; } }
            public global::System.Data.DataColumn ORIGIN_OFFSET_VECTOR_ROVERColumn { get { return this.columnORIGIN_OFFSET_VECTOR_ROVER; } }
            public global::System.Data.DataColumn ORIGIN_OFFSET_VECTOR_IDDColumn { get { return this.columnORIGIN_OFFSET_VECTOR_IDD; } }
            public global::System.Data.DataColumn ORIGIN_OFFSET_VECTOR_PMAColumn { get { return this.columnORIGIN_OFFSET_VECTOR_PMA; } }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            
            public ROVER_PARAMETERSRow this[int index] { get { return ((ROVER_PARAMETERSRow)(this.Rows[index])); } }
            
            public event ROVER_PARAMETERSRowChangeEventHandler ROVER_PARAMETERSRowChanging, ROVER_PARAMETERSRowChanged, ROVER_PARAMETERSRowDeleting, ROVER_PARAMETERSRowDeleted;
            
            public void AddROVER_PARAMETERSRow(ROVER_PARAMETERSRow row) {
                this.Rows.Add(row);
            }
            

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ROVER_PARAMETERSRow AddROVER_PARAMETERSRow(string PRODUCT_NAME, string INSTRUMENT_AZIMUTH_ROVER, string INSTRUMENT_ELEVATION_ROVER, string INSTRUMENT_AZIMUTH_SITE, string INSTRUMENT_ELEVATION_SITE, string AZIMUTH_MEASURED, string ELEVATION_MEASURED, string AZIMUTH_REQUESTED, string ELEVATION_REQUESTED, string AZIMUTH_INITIAL, string ELEVATION_INITIAL, string SOLAR_AZIMUTH, string SOLAR_ELEVATION, string AZIMUTH_FOV, string ELEVATION_FOV, string EXPOSURE_DURATION, string MODEL_COMPONENT_1, string MODEL_COMPONENT_2, string MODEL_COMPONENT_3, string MODEL_COMPONENT_4, string MODEL_COMPONENT_5, string MODEL_COMPONENT_6, string ORIGIN_OFFSET_VECTOR_ROVER, string ORIGIN_OFFSET_VECTOR_IDD, string ORIGIN_OFFSET_VECTOR_PMA) {
                ROVER_PARAMETERSRow rowROVER_PARAMETERSRow = ((ROVER_PARAMETERSRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PRODUCT_NAME,
                        INSTRUMENT_AZIMUTH_ROVER,
                        INSTRUMENT_ELEVATION_ROVER,
                        INSTRUMENT_AZIMUTH_SITE,
                        INSTRUMENT_ELEVATION_SITE,
                        AZIMUTH_MEASURED,
                        ELEVATION_MEASURED,
                        AZIMUTH_REQUESTED,
                        ELEVATION_REQUESTED,
                        AZIMUTH_INITIAL,
                        ELEVATION_INITIAL,
                        SOLAR_AZIMUTH,
                        SOLAR_ELEVATION,
                        AZIMUTH_FOV,
                        ELEVATION_FOV,
                        EXPOSURE_DURATION,
                        MODEL_COMPONENT_1,
                        MODEL_COMPONENT_2,
                        MODEL_COMPONENT_3,
                        MODEL_COMPONENT_4,
                        MODEL_COMPONENT_5,
                        MODEL_COMPONENT_6,
                        ORIGIN_OFFSET_VECTOR_ROVER,
                        ORIGIN_OFFSET_VECTOR_IDD,
                        ORIGIN_OFFSET_VECTOR_PMA};
                rowROVER_PARAMETERSRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowROVER_PARAMETERSRow);
                return rowROVER_PARAMETERSRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ROVER_PARAMETERSDataTable cln = ((ROVER_PARAMETERSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ROVER_PARAMETERSDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPRODUCT_NAME = base.Columns["PRODUCT_NAME"];
                this.columnINSTRUMENT_AZIMUTH_ROVER = base.Columns["INSTRUMENT_AZIMUTH_ROVER"];
                this.columnINSTRUMENT_ELEVATION_ROVER = base.Columns["INSTRUMENT_ELEVATION_ROVER"];
                this.columnINSTRUMENT_AZIMUTH_SITE = base.Columns["INSTRUMENT_AZIMUTH_SITE"];
                this.columnINSTRUMENT_ELEVATION_SITE = base.Columns["INSTRUMENT_ELEVATION_SITE"];
                this.columnAZIMUTH_MEASURED = base.Columns["AZIMUTH_MEASURED"];
                this.columnELEVATION_MEASURED = base.Columns["ELEVATION_MEASURED"];
                this.columnAZIMUTH_REQUESTED = base.Columns["AZIMUTH_REQUESTED"];
                this.columnELEVATION_REQUESTED = base.Columns["ELEVATION_REQUESTED"];
                this.columnAZIMUTH_INITIAL = base.Columns["AZIMUTH_INITIAL"];
                this.columnELEVATION_INITIAL = base.Columns["ELEVATION_INITIAL"];
                this.columnSOLAR_AZIMUTH = base.Columns["SOLAR_AZIMUTH"];
                this.columnSOLAR_ELEVATION = base.Columns["SOLAR_ELEVATION"];
                this.columnAZIMUTH_FOV = base.Columns["AZIMUTH_FOV"];
                this.columnELEVATION_FOV = base.Columns["ELEVATION_FOV"];
                this.columnEXPOSURE_DURATION = base.Columns["EXPOSURE_DURATION"];
                this.columnMODEL_COMPONENT_1 = base.Columns["MODEL_COMPONENT_1"];
                this.columnMODEL_COMPONENT_2 = base.Columns["MODEL_COMPONENT_2"];
                this.columnMODEL_COMPONENT_3 = base.Columns["MODEL_COMPONENT_3"];
                this.columnMODEL_COMPONENT_4 = base.Columns["MODEL_COMPONENT_4"];
                this.columnMODEL_COMPONENT_5 = base.Columns["MODEL_COMPONENT_5"];
                this.columnMODEL_COMPONENT_6 = base.Columns["MODEL_COMPONENT_6"];
                this.columnORIGIN_OFFSET_VECTOR_ROVER = base.Columns["ORIGIN_OFFSET_VECTOR_ROVER"];
                this.columnORIGIN_OFFSET_VECTOR_IDD = base.Columns["ORIGIN_OFFSET_VECTOR_IDD"];
                this.columnORIGIN_OFFSET_VECTOR_PMA = base.Columns["ORIGIN_OFFSET_VECTOR_PMA"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPRODUCT_NAME = new global::System.Data.DataColumn("PRODUCT_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRODUCT_NAME);
                this.columnINSTRUMENT_AZIMUTH_ROVER = new global::System.Data.DataColumn("INSTRUMENT_AZIMUTH_ROVER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINSTRUMENT_AZIMUTH_ROVER);
                this.columnINSTRUMENT_ELEVATION_ROVER = new global::System.Data.DataColumn("INSTRUMENT_ELEVATION_ROVER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINSTRUMENT_ELEVATION_ROVER);
                this.columnINSTRUMENT_AZIMUTH_SITE = new global::System.Data.DataColumn("INSTRUMENT_AZIMUTH_SITE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINSTRUMENT_AZIMUTH_SITE);
                this.columnINSTRUMENT_ELEVATION_SITE = new global::System.Data.DataColumn("INSTRUMENT_ELEVATION_SITE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINSTRUMENT_ELEVATION_SITE);
                this.columnAZIMUTH_MEASURED = new global::System.Data.DataColumn("AZIMUTH_MEASURED", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAZIMUTH_MEASURED);
                this.columnELEVATION_MEASURED = new global::System.Data.DataColumn("ELEVATION_MEASURED", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnELEVATION_MEASURED);
                this.columnAZIMUTH_REQUESTED = new global::System.Data.DataColumn("AZIMUTH_REQUESTED", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAZIMUTH_REQUESTED);
                this.columnELEVATION_REQUESTED = new global::System.Data.DataColumn("ELEVATION_REQUESTED", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnELEVATION_REQUESTED);
                this.columnAZIMUTH_INITIAL = new global::System.Data.DataColumn("AZIMUTH_INITIAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAZIMUTH_INITIAL);
                this.columnELEVATION_INITIAL = new global::System.Data.DataColumn("ELEVATION_INITIAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnELEVATION_INITIAL);
                this.columnSOLAR_AZIMUTH = new global::System.Data.DataColumn("SOLAR_AZIMUTH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSOLAR_AZIMUTH);
                this.columnSOLAR_ELEVATION = new global::System.Data.DataColumn("SOLAR_ELEVATION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSOLAR_ELEVATION);
                this.columnAZIMUTH_FOV = new global::System.Data.DataColumn("AZIMUTH_FOV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAZIMUTH_FOV);
                this.columnELEVATION_FOV = new global::System.Data.DataColumn("ELEVATION_FOV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnELEVATION_FOV);
                this.columnEXPOSURE_DURATION = new global::System.Data.DataColumn("EXPOSURE_DURATION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXPOSURE_DURATION);
                this.columnMODEL_COMPONENT_1 = new global::System.Data.DataColumn("MODEL_COMPONENT_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMODEL_COMPONENT_1);
                this.columnMODEL_COMPONENT_2 = new global::System.Data.DataColumn("MODEL_COMPONENT_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMODEL_COMPONENT_2);
                this.columnMODEL_COMPONENT_3 = new global::System.Data.DataColumn("MODEL_COMPONENT_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMODEL_COMPONENT_3);
                this.columnMODEL_COMPONENT_4 = new global::System.Data.DataColumn("MODEL_COMPONENT_4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMODEL_COMPONENT_4);
                this.columnMODEL_COMPONENT_5 = new global::System.Data.DataColumn("MODEL_COMPONENT_5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMODEL_COMPONENT_5);
                this.columnMODEL_COMPONENT_6 = new global::System.Data.DataColumn("MODEL_COMPONENT_6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMODEL_COMPONENT_6);
                this.columnORIGIN_OFFSET_VECTOR_ROVER = new global::System.Data.DataColumn("ORIGIN_OFFSET_VECTOR_ROVER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnORIGIN_OFFSET_VECTOR_ROVER);
                this.columnORIGIN_OFFSET_VECTOR_IDD = new global::System.Data.DataColumn("ORIGIN_OFFSET_VECTOR_IDD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnORIGIN_OFFSET_VECTOR_IDD);
                this.columnORIGIN_OFFSET_VECTOR_PMA = new global::System.Data.DataColumn("ORIGIN_OFFSET_VECTOR_PMA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnORIGIN_OFFSET_VECTOR_PMA);
                this.columnPRODUCT_NAME.MaxLength = 50;
                this.columnINSTRUMENT_AZIMUTH_ROVER.MaxLength = 50;
                this.columnINSTRUMENT_ELEVATION_ROVER.MaxLength = 50;
                this.columnINSTRUMENT_AZIMUTH_SITE.MaxLength = 50;
                this.columnINSTRUMENT_ELEVATION_SITE.MaxLength = 50;
                this.columnAZIMUTH_MEASURED.MaxLength = 50;
                this.columnELEVATION_MEASURED.MaxLength = 50;
                this.columnAZIMUTH_REQUESTED.MaxLength = 50;
                this.columnELEVATION_REQUESTED.MaxLength = 50;
                this.columnAZIMUTH_INITIAL.MaxLength = 50;
                this.columnELEVATION_INITIAL.MaxLength = 50;
                this.columnSOLAR_AZIMUTH.MaxLength = 50;
                this.columnSOLAR_ELEVATION.MaxLength = 50;
                this.columnAZIMUTH_FOV.MaxLength = 50;
                this.columnELEVATION_FOV.MaxLength = 50;
                this.columnEXPOSURE_DURATION.MaxLength = 50;
                this.columnMODEL_COMPONENT_1.MaxLength = 50;
                this.columnMODEL_COMPONENT_2.MaxLength = 50;
                this.columnMODEL_COMPONENT_3.MaxLength = 50;
                this.columnMODEL_COMPONENT_4.MaxLength = 50;
                this.columnMODEL_COMPONENT_5.MaxLength = 50;
                this.columnMODEL_COMPONENT_6.MaxLength = 50;
                this.columnORIGIN_OFFSET_VECTOR_ROVER.MaxLength = 50;
                this.columnORIGIN_OFFSET_VECTOR_IDD.MaxLength = 50;
                this.columnORIGIN_OFFSET_VECTOR_PMA.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ROVER_PARAMETERSRow NewROVER_PARAMETERSRow() {
                return ((ROVER_PARAMETERSRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ROVER_PARAMETERSRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ROVER_PARAMETERSRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ROVER_PARAMETERSRowChanged != null)) {
                    this.ROVER_PARAMETERSRowChanged(this, new ROVER_PARAMETERSRowChangeEvent(((ROVER_PARAMETERSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ROVER_PARAMETERSRowChanging != null)) {
                    this.ROVER_PARAMETERSRowChanging(this, new ROVER_PARAMETERSRowChangeEvent(((ROVER_PARAMETERSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ROVER_PARAMETERSRowDeleted != null)) {
                    this.ROVER_PARAMETERSRowDeleted(this, new ROVER_PARAMETERSRowChangeEvent(((ROVER_PARAMETERSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ROVER_PARAMETERSRowDeleting != null)) {
                    this.ROVER_PARAMETERSRowDeleting(this, new ROVER_PARAMETERSRowChangeEvent(((ROVER_PARAMETERSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveROVER_PARAMETERSRow(ROVER_PARAMETERSRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MarsRoverDatabaseDataSet ds = new MarsRoverDatabaseDataSet();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ROVER_PARAMETERSDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RoverImageFilesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnFileID;
            
            private global::System.Data.DataColumn columnFullPath;
            
            private global::System.Data.DataColumn columnFilename;
            
            private global::System.Data.DataColumn columnSpaceCraftID;
            
            private global::System.Data.DataColumn columnCamera;
            
            private global::System.Data.DataColumn columnSpaceCraftClock;
            
            private global::System.Data.DataColumn columnProductType;
            
            private global::System.Data.DataColumn columnCommandSequenceNumber;
            
            private global::System.Data.DataColumn columnCameraEye;
            
            private global::System.Data.DataColumn columnCameraFilter;
            
            private global::System.Data.DataColumn columnSiteNumber;
            
            private global::System.Data.DataColumn columnDriveNumber;
            
            private global::System.Data.DataColumn columnProductProducer;
            
            private global::System.Data.DataColumn columnProductVersionNumber;
            
            private global::System.Data.DataColumn columnSol;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RoverImageFilesDataTable() {
                this.TableName = "RoverImageFiles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RoverImageFilesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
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
            protected RoverImageFilesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FileIDColumn {
                get {
                    return this.columnFileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FullPathColumn {
                get {
                    return this.columnFullPath;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FilenameColumn {
                get {
                    return this.columnFilename;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SpaceCraftIDColumn {
                get {
                    return this.columnSpaceCraftID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CameraColumn {
                get {
                    return this.columnCamera;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SpaceCraftClockColumn {
                get {
                    return this.columnSpaceCraftClock;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductTypeColumn {
                get {
                    return this.columnProductType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CommandSequenceNumberColumn {
                get {
                    return this.columnCommandSequenceNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CameraEyeColumn {
                get {
                    return this.columnCameraEye;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CameraFilterColumn {
                get {
                    return this.columnCameraFilter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SiteNumberColumn {
                get {
                    return this.columnSiteNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DriveNumberColumn {
                get {
                    return this.columnDriveNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductProducerColumn {
                get {
                    return this.columnProductProducer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductVersionNumberColumn {
                get {
                    return this.columnProductVersionNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SolColumn {
                get {
                    return this.columnSol;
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
            public RoverImageFilesRow this[int index] {
                get {
                    return ((RoverImageFilesRow)(this.Rows[index]));
                }
            }
            
            public event RoverImageFilesRowChangeEventHandler RoverImageFilesRowChanging;
            
            public event RoverImageFilesRowChangeEventHandler RoverImageFilesRowChanged;
            
            public event RoverImageFilesRowChangeEventHandler RoverImageFilesRowDeleting;
            
            public event RoverImageFilesRowChangeEventHandler RoverImageFilesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRoverImageFilesRow(RoverImageFilesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RoverImageFilesRow AddRoverImageFilesRow(string FullPath, string Filename, string SpaceCraftID, string Camera, string SpaceCraftClock, string ProductType, string CommandSequenceNumber, string CameraEye, string CameraFilter, string SiteNumber, string DriveNumber, string ProductProducer, string ProductVersionNumber, int Sol) {
                RoverImageFilesRow rowRoverImageFilesRow = ((RoverImageFilesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        FullPath,
                        Filename,
                        SpaceCraftID,
                        Camera,
                        SpaceCraftClock,
                        ProductType,
                        CommandSequenceNumber,
                        CameraEye,
                        CameraFilter,
                        SiteNumber,
                        DriveNumber,
                        ProductProducer,
                        ProductVersionNumber,
                        Sol};
                rowRoverImageFilesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRoverImageFilesRow);
                return rowRoverImageFilesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RoverImageFilesDataTable cln = ((RoverImageFilesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RoverImageFilesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnFileID = base.Columns["FileID"];
                this.columnFullPath = base.Columns["FullPath"];
                this.columnFilename = base.Columns["Filename"];
                this.columnSpaceCraftID = base.Columns["SpaceCraftID"];
                this.columnCamera = base.Columns["Camera"];
                this.columnSpaceCraftClock = base.Columns["SpaceCraftClock"];
                this.columnProductType = base.Columns["ProductType"];
                this.columnCommandSequenceNumber = base.Columns["CommandSequenceNumber"];
                this.columnCameraEye = base.Columns["CameraEye"];
                this.columnCameraFilter = base.Columns["CameraFilter"];
                this.columnSiteNumber = base.Columns["SiteNumber"];
                this.columnDriveNumber = base.Columns["DriveNumber"];
                this.columnProductProducer = base.Columns["ProductProducer"];
                this.columnProductVersionNumber = base.Columns["ProductVersionNumber"];
                this.columnSol = base.Columns["Sol"];
            }
            
            private void InitClass() {
                base.Columns.Add(this.columnFileID = new global::System.Data.DataColumn("FileID", typeof(int)));
                base.Columns.Add(this.columnFullPath = new global::System.Data.DataColumn("FullPath", typeof(string)));
                base.Columns.Add(this.columnFilename = new global::System.Data.DataColumn("Filename", typeof(string)));
                base.Columns.Add(this.columnSpaceCraftID = new global::System.Data.DataColumn("SpaceCraftID", typeof(string)));
                base.Columns.Add(this.columnCamera = new global::System.Data.DataColumn("Camera", typeof(string)));
                base.Columns.Add(this.columnSpaceCraftClock = new global::System.Data.DataColumn("SpaceCraftClock", typeof(string)));
                base.Columns.Add(this.columnProductType = new global::System.Data.DataColumn("ProductType", typeof(string)));
                base.Columns.Add(this.columnCommandSequenceNumber = new global::System.Data.DataColumn("CommandSequenceNumber", typeof(string)));
                base.Columns.Add(this.columnCameraEye = new global::System.Data.DataColumn("CameraEye", typeof(string)));
                base.Columns.Add(this.columnCameraFilter = new global::System.Data.DataColumn("CameraFilter", typeof(string)));
                base.Columns.Add(this.columnSiteNumber = new global::System.Data.DataColumn("SiteNumber", typeof(string)));
                base.Columns.Add(this.columnDriveNumber = new global::System.Data.DataColumn("DriveNumber", typeof(string)));
                base.Columns.Add(this.columnProductProducer = new global::System.Data.DataColumn("ProductProducer", typeof(string)));
                base.Columns.Add(this.columnProductVersionNumber = new global::System.Data.DataColumn("ProductVersionNumber", typeof(string)));
                base.Columns.Add(this.columnSol = new global::System.Data.DataColumn("Sol", typeof(int)));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnFileID}, true));
                this.columnFileID.AutoIncrement = true;
                this.columnFileID.AutoIncrementSeed = -1;
                this.columnFileID.AutoIncrementStep = -1;
                this.columnFileID.AllowDBNull = false;
                this.columnFileID.ReadOnly = true;
            }
            
            public RoverImageFilesRow NewRoverImageFilesRow() {
                return ((RoverImageFilesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RoverImageFilesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(RoverImageFilesRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RoverImageFilesRowChanged != null)) {
                    this.RoverImageFilesRowChanged(this, new RoverImageFilesRowChangeEvent(((RoverImageFilesRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RoverImageFilesRowChanging != null)) {
                    this.RoverImageFilesRowChanging(this, new RoverImageFilesRowChangeEvent(((RoverImageFilesRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RoverImageFilesRowDeleted != null)) {
                    this.RoverImageFilesRowDeleted(this, new RoverImageFilesRowChangeEvent(((RoverImageFilesRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RoverImageFilesRowDeleting != null)) {
                    this.RoverImageFilesRowDeleting(this, new RoverImageFilesRowChangeEvent(((RoverImageFilesRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveRoverImageFilesRow(RoverImageFilesRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MarsRoverDatabaseDataSet ds = new MarsRoverDatabaseDataSet();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "RoverImageFilesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FileBySiteDriveNumberDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnSpaceCraftID, columnSITE_DRIVE, columnCOUNT, columnDESCRIPTION;
            
            public FileBySiteDriveNumberDataTable() {
                this.TableName = "FileBySiteDriveNumber";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn SpaceCraftIDColumn { get { return this.columnSpaceCraftID; } }
            public global::System.Data.DataColumn SITE_DRIVEColumn { get { return this.columnSITE_DRIVE; } }
            public global::System.Data.DataColumn COUNTColumn { get { return this.columnCOUNT; } }
            public global::System.Data.DataColumn DESCRIPTIONColumn { get { return this.columnDESCRIPTION; } }
            
            public override global::System.Data.DataTable Clone() {
                FileBySiteDriveNumberDataTable cln = ((FileBySiteDriveNumberDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new FileBySiteDriveNumberDataTable();
            }
            
            internal void InitVars() {
                this.columnSpaceCraftID = base.Columns["SpaceCraftID"];
                this.columnSITE_DRIVE = base.Columns["SITE_DRIVE"];
                this.columnCOUNT = base.Columns["COUNT"];
                this.columnDESCRIPTION = base.Columns["DESCRIPTION"];
            }
            
            private void InitClass() {
                base.Columns.Add(this.columnSpaceCraftID = new global::System.Data.DataColumn("SpaceCraftID", typeof(string)));
                base.Columns.Add(this.columnSITE_DRIVE = new global::System.Data.DataColumn("SITE_DRIVE", typeof(string)));
                base.Columns.Add(this.columnCOUNT = new global::System.Data.DataColumn("COUNT", typeof(int)));
                base.Columns.Add(this.columnDESCRIPTION = new global::System.Data.DataColumn("DESCRIPTION", typeof(string)));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FileBySiteDriveNumberRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(FileBySiteDriveNumberRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FileByCamSiteDriveNumberDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnSpaceCraftID, columnSITE_DRIVE, columnCamera, columnCOUNT, columnDESCRIPTION;
            
            public FileByCamSiteDriveNumberDataTable() {
                this.TableName = "FileByCamSiteDriveNumber";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn SpaceCraftIDColumn { get { return this.columnSpaceCraftID; } }
            public global::System.Data.DataColumn SITE_DRIVEColumn { get { return this.columnSITE_DRIVE; } }
            public global::System.Data.DataColumn CameraColumn { get { return this.columnCamera; } }
            public global::System.Data.DataColumn COUNTColumn { get { return this.columnCOUNT; } }
            public global::System.Data.DataColumn DESCRIPTIONColumn { get { return this.columnDESCRIPTION; } }
            
            public override global::System.Data.DataTable Clone() {
                FileByCamSiteDriveNumberDataTable cln = ((FileByCamSiteDriveNumberDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new FileByCamSiteDriveNumberDataTable();
            }
            
            internal void InitVars() {
                this.columnSpaceCraftID = base.Columns["SpaceCraftID"];
                this.columnSITE_DRIVE = base.Columns["SITE_DRIVE"];
                this.columnCamera = base.Columns["Camera"];
                this.columnCOUNT = base.Columns["COUNT"];
                this.columnDESCRIPTION = base.Columns["DESCRIPTION"];
            }
            
            private void InitClass() {
                base.Columns.Add(this.columnSpaceCraftID = new global::System.Data.DataColumn("SpaceCraftID", typeof(string)));
                base.Columns.Add(this.columnSITE_DRIVE = new global::System.Data.DataColumn("SITE_DRIVE", typeof(string)));
                base.Columns.Add(this.columnCamera = new global::System.Data.DataColumn("Camera", typeof(string)));
                base.Columns.Add(this.columnCOUNT = new global::System.Data.DataColumn("COUNT", typeof(int)));
                base.Columns.Add(this.columnDESCRIPTION = new global::System.Data.DataColumn("DESCRIPTION", typeof(string)));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FileByCamSiteDriveNumberRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(FileByCamSiteDriveNumberRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RAW_LOCATIONDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnSPACECRAFT_ID, columnindex1, columnindex2, columnindex3, columnindex4, columnindex5, columnoffset_x, columnoffset_y, columnoffset_z, columnorientation_s, columnorientation_v1, columnorientation_v2, columnorientation_v3;
            
            public RAW_LOCATIONDataTable() {
                this.TableName = "RAW_LOCATION";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn SPACECRAFT_IDColumn { get { return this.columnSPACECRAFT_ID; } }
            public global::System.Data.DataColumn index1Column { get { return this.columnindex1; } }
            public global::System.Data.DataColumn index2Column { get { return this.columnindex2; } }
            public global::System.Data.DataColumn index3Column { get { return this.columnindex3; } }
            public global::System.Data.DataColumn index4Column { get { return this.columnindex4; } }
            public global::System.Data.DataColumn index5Column { get { return this.columnindex5; } }
            public global::System.Data.DataColumn offset_xColumn { get { return this.columnoffset_x; } }
            public global::System.Data.DataColumn offset_yColumn { get { return this.columnoffset_y; } }
            public global::System.Data.DataColumn offset_zColumn { get { return this.columnoffset_z; } }
            public global::System.Data.DataColumn orientation_sColumn { get { return this.columnorientation_s; } }
            public global::System.Data.DataColumn orientation_v1Column { get { return this.columnorientation_v1; } }
            public global::System.Data.DataColumn orientation_v2Column { get { return this.columnorientation_v2; } }
            public global::System.Data.DataColumn orientation_v3Column { get { return this.columnorientation_v3; } }
            
            public override global::System.Data.DataTable Clone() {
                RAW_LOCATIONDataTable cln = ((RAW_LOCATIONDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new RAW_LOCATIONDataTable();
            }
            
            internal void InitVars() {
                this.columnSPACECRAFT_ID = base.Columns["SPACECRAFT_ID"];
                this.columnindex1 = base.Columns["index1"];
                this.columnindex2 = base.Columns["index2"];
                this.columnindex3 = base.Columns["index3"];
                this.columnindex4 = base.Columns["index4"];
                this.columnindex5 = base.Columns["index5"];
                this.columnoffset_x = base.Columns["offset_x"];
                this.columnoffset_y = base.Columns["offset_y"];
                this.columnoffset_z = base.Columns["offset_z"];
                this.columnorientation_s = base.Columns["orientation_s"];
                this.columnorientation_v1 = base.Columns["orientation_v1"];
                this.columnorientation_v2 = base.Columns["orientation_v2"];
                this.columnorientation_v3 = base.Columns["orientation_v3"];
            }
            
            private void InitClass() {
                base.Columns.Add(this.columnSPACECRAFT_ID = new global::System.Data.DataColumn("SPACECRAFT_ID", typeof(string)));
                base.Columns.Add(this.columnindex1 = new global::System.Data.DataColumn("index1", typeof(string)));
                base.Columns.Add(this.columnindex2 = new global::System.Data.DataColumn("index2", typeof(string)));
                base.Columns.Add(this.columnindex3 = new global::System.Data.DataColumn("index3", typeof(string)));
                base.Columns.Add(this.columnindex4 = new global::System.Data.DataColumn("index4", typeof(string)));
                base.Columns.Add(this.columnindex5 = new global::System.Data.DataColumn("index5", typeof(string)));
                base.Columns.Add(this.columnoffset_x = new global::System.Data.DataColumn("offset_x", typeof(string)));
                base.Columns.Add(this.columnoffset_y = new global::System.Data.DataColumn("offset_y", typeof(string)));
                base.Columns.Add(this.columnoffset_z = new global::System.Data.DataColumn("offset_z", typeof(string)));
                base.Columns.Add(this.columnorientation_s = new global::System.Data.DataColumn("orientation_s", typeof(string)));
                base.Columns.Add(this.columnorientation_v1 = new global::System.Data.DataColumn("orientation_v1", typeof(string)));
                base.Columns.Add(this.columnorientation_v2 = new global::System.Data.DataColumn("orientation_v2", typeof(string)));
                base.Columns.Add(this.columnorientation_v3 = new global::System.Data.DataColumn("orientation_v3", typeof(string)));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RAW_LOCATIONRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(RAW_LOCATIONRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RAW_LOCATION_MASTERDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnSPACECRAFT_ID, columnINDEX1, columnOFFSET_X, columnOFFSET_Y, columnOFFSET_Z, columnORIENTATION_S, columnORIENTATION_V1, columnORIENTATION_V2, columnORIENTATION_V3;
            
            public RAW_LOCATION_MASTERDataTable() {
                this.TableName = "RAW_LOCATION_MASTER";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn SPACECRAFT_IDColumn { get { return this.columnSPACECRAFT_ID; } }
            public global::System.Data.DataColumn INDEX1Column { get { return this.columnINDEX1; } }
            public global::System.Data.DataColumn OFFSET_XColumn { get { return this.columnOFFSET_X; } }
            public global::System.Data.DataColumn OFFSET_YColumn { get { return this.columnOFFSET_Y; } }
            public global::System.Data.DataColumn OFFSET_ZColumn { get { return this.columnOFFSET_Z; } }
            public global::System.Data.DataColumn ORIENTATION_SColumn { get { return this.columnORIENTATION_S; } }
            public global::System.Data.DataColumn ORIENTATION_V1Column { get { return this.columnORIENTATION_V1; } }
            public global::System.Data.DataColumn ORIENTATION_V2Column { get { return this.columnORIENTATION_V2; } }
            public global::System.Data.DataColumn ORIENTATION_V3Column { get { return this.columnORIENTATION_V3; } }
            
            public override global::System.Data.DataTable Clone() {
                RAW_LOCATION_MASTERDataTable cln = ((RAW_LOCATION_MASTERDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new RAW_LOCATION_MASTERDataTable();
            }
            
            internal void InitVars() {
                this.columnSPACECRAFT_ID = base.Columns["SPACECRAFT_ID"];
                this.columnINDEX1 = base.Columns["INDEX1"];
                this.columnOFFSET_X = base.Columns["OFFSET_X"];
                this.columnOFFSET_Y = base.Columns["OFFSET_Y"];
                this.columnOFFSET_Z = base.Columns["OFFSET_Z"];
                this.columnORIENTATION_S = base.Columns["ORIENTATION_S"];
                this.columnORIENTATION_V1 = base.Columns["ORIENTATION_V1"];
                this.columnORIENTATION_V2 = base.Columns["ORIENTATION_V2"];
                this.columnORIENTATION_V3 = base.Columns["ORIENTATION_V3"];
            }
            
            private void InitClass() {
                base.Columns.Add(this.columnSPACECRAFT_ID = new global::System.Data.DataColumn("SPACECRAFT_ID", typeof(string)));
                base.Columns.Add(this.columnINDEX1 = new global::System.Data.DataColumn("INDEX1", typeof(int)));
                base.Columns.Add(this.columnOFFSET_X = new global::System.Data.DataColumn("OFFSET_X", typeof(string)));
                base.Columns.Add(this.columnOFFSET_Y = new global::System.Data.DataColumn("OFFSET_Y", typeof(string)));
                base.Columns.Add(this.columnOFFSET_Z = new global::System.Data.DataColumn("OFFSET_Z", typeof(string)));
                base.Columns.Add(this.columnORIENTATION_S = new global::System.Data.DataColumn("ORIENTATION_S", typeof(string)));
                base.Columns.Add(this.columnORIENTATION_V1 = new global::System.Data.DataColumn("ORIENTATION_V1", typeof(string)));
                base.Columns.Add(this.columnORIENTATION_V2 = new global::System.Data.DataColumn("ORIENTATION_V2", typeof(string)));
                base.Columns.Add(this.columnORIENTATION_V3 = new global::System.Data.DataColumn("ORIENTATION_V3", typeof(string)));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSPACECRAFT_ID,
                                this.columnINDEX1}, true));
                this.columnSPACECRAFT_ID.AllowDBNull = false;
                this.columnINDEX1.AllowDBNull = false;
                this.columnOFFSET_X.AllowDBNull = false;
                this.columnOFFSET_Y.AllowDBNull = false;
                this.columnOFFSET_Z.AllowDBNull = false;
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RAW_LOCATION_MASTERRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(RAW_LOCATION_MASTERRow);
            }
        }
    }
}

#pragma warning restore 1591
