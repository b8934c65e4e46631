namespace MarsRoverCenterLibrary.Data {
    
    
    public partial class MarsRoverDatabaseDataSet : global::System.Data.DataSet {
        
        public partial class ROVER_PARAMETERSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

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
                if ((this.r != null)) {
                    this.r(this, new ROVER_PARAMETERSRowChangeEvent(((ROVER_PARAMETERSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.q != null)) {
                    this.q(this, new ROVER_PARAMETERSRowChangeEvent(((ROVER_PARAMETERSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.u != null)) {
                    this.u(this, new ROVER_PARAMETERSRowChangeEvent(((ROVER_PARAMETERSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.t != null)) {
                    this.t(this, new ROVER_PARAMETERSRowChangeEvent(((ROVER_PARAMETERSRow)(e.Row)), e.Action));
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
        }
    }
}

#pragma warning restore 1591
