namespace MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSetTableAdapters {
    
    
    /// <summary>
    ///The connection and command plumbing the table adapters below share. Values are passed as
    ///parameters, given to the @names of the SQL in the order the names first appear.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class MarsRoverDatabaseTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        /// <summary>
        ///Without a connection set, the adapter opens one on the MarsRoverDatabaseConnectionString setting.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new global::System.Data.SqlClient.SqlConnection(global::MarsRoverCenterLibrary.Properties.Settings.Default.MarsRoverDatabaseConnectionString);
                }
                return this._connection;
            }
            set {
                this._connection = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand Command(string sql, params object[] values) {
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand(sql, this.Connection);
            foreach (global::System.Text.RegularExpressions.Match name in global::System.Text.RegularExpressions.Regex.Matches(sql, "@\\w+")) {
                if ((command.Parameters.Contains(name.Value) == false)) {
                    command.Parameters.AddWithValue(name.Value, (values[command.Parameters.Count] ?? global::System.DBNull.Value));
                }
            }
            return command;
        }
        
        /// <summary>
        ///A connection the caller opened stays open; one opened here is closed again.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected int Execute(string sql, params object[] values) {
            global::System.Data.SqlClient.SqlCommand command = this.Command(sql, values);
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                return command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected TTable GetData<TTable>(TTable dataTable, string sql, params object[] values)
            where TTable : global::System.Data.DataTable {
            new global::System.Data.SqlClient.SqlDataAdapter(this.Command(sql, values)).Fill(dataTable);
            return dataTable;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RoverImageFilesTableAdapter : MarsRoverDatabaseTableAdapter {
        
        private const string SelectColumns = "SELECT FileID, FullPath, Filename, SpaceCraftID, Camera, SpaceCraftClock, ProductType, CommandSequenceNumber, CameraEye, CameraFilter, SiteNumber, DriveNumber, ProductProducer, ProductVersionNumber, Sol FROM [dbo].[RoverImageFiles]";
        
        private bool _clearBeforeFill = true;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual MarsRoverDatabaseDataSet.RoverImageFilesDataTable GetData() {
            return this.GetData(new MarsRoverDatabaseDataSet.RoverImageFilesDataTable(), SelectColumns + " ORDER BY FileID");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual MarsRoverDatabaseDataSet.RoverImageFilesDataTable GetDataBySiteDrive(string SpaceCraftID, string SiteNumber, string DriveNumber) {
            return this.GetData(new MarsRoverDatabaseDataSet.RoverImageFilesDataTable(), SelectColumns + " WHERE (SpaceCraftID = @SpaceCraftID) AND (SiteNumber = @SiteNumber) AND (DriveNumber = @DriveNumber) ORDER BY Filename", SpaceCraftID, SiteNumber, DriveNumber);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual MarsRoverDatabaseDataSet.RoverImageFilesDataTable GetDataBySiteDriveCam(string SpaceCraftID, string SiteNumber, string DriveNumber, string Camera) {
            return this.GetData(new MarsRoverDatabaseDataSet.RoverImageFilesDataTable(), SelectColumns + " WHERE (SpaceCraftID = @SpaceCraftID) AND (SiteNumber = @SiteNumber) AND (DriveNumber = @DriveNumber) AND (Camera = @Camera) ORDER BY Filename", SpaceCraftID, SiteNumber, DriveNumber, Camera);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Insert(string FullPath, string Filename, string SpaceCraftID, string Camera, string SpaceCraftClock, string ProductType, string CommandSequenceNumber, string CameraEye, string CameraFilter, string SiteNumber, string DriveNumber, string ProductProducer, string ProductVersionNumber, int Sol) {
            return this.Execute("INSERT INTO [dbo].[RoverImageFiles] ([FullPath], [Filename], [SpaceCraftID], [Camera], [SpaceCraftClock], [ProductType], [CommandSequenceNumber], [CameraEye], [CameraFilter], [SiteNumber], [DriveNumber], [ProductProducer], [ProductVersionNumber], [Sol]) VALUES (@FullPath, @Filename, @SpaceCraftID, @Camera, @SpaceCraftClock, @ProductType, @CommandSequenceNumber, @CameraEye, @CameraFilter, @SiteNumber, @DriveNumber, @ProductProducer, @ProductVersionNumber, @Sol)", FullPath, Filename, SpaceCraftID, Camera, SpaceCraftClock, ProductType, CommandSequenceNumber, CameraEye, CameraFilter, SiteNumber, DriveNumber, ProductProducer, ProductVersionNumber, Sol);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int DeleteAllImages() {
            return this.Execute("DELETE FROM [dbo].[RoverImageFiles]");
        }
    }
    
    /// <summary>
    ///One row per site and drive of a rover, with its number of images. SITE_DRIVE is the site
    ///followed by the drive; the text is built with REPLACE, which T-SQL and SQLite share.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FileBySiteDriveNumberTableAdapter : MarsRoverDatabaseTableAdapter {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual MarsRoverDatabaseDataSet.FileBySiteDriveNumberDataTable GetDataBySpaceCraftID(string SpaceCraftID) {
            return this.GetData(new MarsRoverDatabaseDataSet.FileBySiteDriveNumberDataTable(), "SELECT SpaceCraftID, REPLACE(REPLACE('<S><D>', '<S>', SiteNumber), '<D>', DriveNumber) AS SITE_DRIVE, COUNT(*) AS [COUNT], REPLACE(REPLACE(REPLACE('Site <S> Drive <D> (<N>)', '<S>', SiteNumber), '<D>', DriveNumber), '<N>', CAST(COUNT(*) AS NVARCHAR(10))) AS DESCRIPTION FROM [dbo].[RoverImageFiles] WHERE (SpaceCraftID = @SpaceCraftID) GROUP BY SpaceCraftID, SiteNumber, DriveNumber ORDER BY SiteNumber, DriveNumber", SpaceCraftID);
        }
    }
    
    /// <summary>
    ///The same as FileBySiteDriveNumberTableAdapter for the images of one camera.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FileByCamSiteDriveNumberTableAdapter : MarsRoverDatabaseTableAdapter {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual MarsRoverDatabaseDataSet.FileByCamSiteDriveNumberDataTable GetDataBySpaceCraftandCamera(string SpaceCraftID, string Camera) {
            return this.GetData(new MarsRoverDatabaseDataSet.FileByCamSiteDriveNumberDataTable(), "SELECT SpaceCraftID, REPLACE(REPLACE('<S><D>', '<S>', SiteNumber), '<D>', DriveNumber) AS SITE_DRIVE, Camera, COUNT(*) AS [COUNT], REPLACE(REPLACE(REPLACE('Site <S> Drive <D> (<N>)', '<S>', SiteNumber), '<D>', DriveNumber), '<N>', CAST(COUNT(*) AS NVARCHAR(10))) AS DESCRIPTION FROM [dbo].[RoverImageFiles] WHERE (SpaceCraftID = @SpaceCraftID) AND (Camera = @Camera) GROUP BY SpaceCraftID, Camera, SiteNumber, DriveNumber ORDER BY SiteNumber, DriveNumber", SpaceCraftID, Camera);
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ROVER_PARAMETERSTableAdapter : MarsRoverDatabaseTableAdapter {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int DeleteProductEntry(string PRODUCT_NAME) {
            return this.Execute("DELETE FROM [dbo].[ROVER_PARAMETERS] WHERE (PRODUCT_NAME = @PRODUCT_NAME)", PRODUCT_NAME);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Insert(string PRODUCT_NAME, string INSTRUMENT_AZIMUTH_ROVER, string INSTRUMENT_ELEVATION_ROVER, string INSTRUMENT_AZIMUTH_SITE, string INSTRUMENT_ELEVATION_SITE, string AZIMUTH_MEASURED, string ELEVATION_MEASURED, string AZIMUTH_REQUESTED, string ELEVATION_REQUESTED, string AZIMUTH_INITIAL, string ELEVATION_INITIAL, string SOLAR_AZIMUTH, string SOLAR_ELEVATION, string AZIMUTH_FOV, string ELEVATION_FOV, string EXPOSURE_DURATION, string MODEL_COMPONENT_1, string MODEL_COMPONENT_2, string MODEL_COMPONENT_3, string MODEL_COMPONENT_4, string MODEL_COMPONENT_5, string MODEL_COMPONENT_6, string ORIGIN_OFFSET_VECTOR_ROVER, string ORIGIN_OFFSET_VECTOR_IDD, string ORIGIN_OFFSET_VECTOR_PMA) {
            return this.Execute("INSERT INTO [dbo].[ROVER_PARAMETERS] ([PRODUCT_NAME], [INSTRUMENT_AZIMUTH_ROVER], [INSTRUMENT_ELEVATION_ROVER], [INSTRUMENT_AZIMUTH_SITE], [INSTRUMENT_ELEVATION_SITE], [AZIMUTH_MEASURED], [ELEVATION_MEASURED], [AZIMUTH_REQUESTED], [ELEVATION_REQUESTED], [AZIMUTH_INITIAL], [ELEVATION_INITIAL], [SOLAR_AZIMUTH], [SOLAR_ELEVATION], [AZIMUTH_FOV], [ELEVATION_FOV], [EXPOSURE_DURATION], [MODEL_COMPONENT_1], [MODEL_COMPONENT_2], [MODEL_COMPONENT_3], [MODEL_COMPONENT_4], [MODEL_COMPONENT_5], [MODEL_COMPONENT_6], [ORIGIN_OFFSET_VECTOR_ROVER], [ORIGIN_OFFSET_VECTOR_IDD], [ORIGIN_OFFSET_VECTOR_PMA]) VALUES (@PRODUCT_NAME, @INSTRUMENT_AZIMUTH_ROVER, @INSTRUMENT_ELEVATION_ROVER, @INSTRUMENT_AZIMUTH_SITE, @INSTRUMENT_ELEVATION_SITE, @AZIMUTH_MEASURED, @ELEVATION_MEASURED, @AZIMUTH_REQUESTED, @ELEVATION_REQUESTED, @AZIMUTH_INITIAL, @ELEVATION_INITIAL, @SOLAR_AZIMUTH, @SOLAR_ELEVATION, @AZIMUTH_FOV, @ELEVATION_FOV, @EXPOSURE_DURATION, @MODEL_COMPONENT_1, @MODEL_COMPONENT_2, @MODEL_COMPONENT_3, @MODEL_COMPONENT_4, @MODEL_COMPONENT_5, @MODEL_COMPONENT_6, @ORIGIN_OFFSET_VECTOR_ROVER, @ORIGIN_OFFSET_VECTOR_IDD, @ORIGIN_OFFSET_VECTOR_PMA)", PRODUCT_NAME, INSTRUMENT_AZIMUTH_ROVER, INSTRUMENT_ELEVATION_ROVER, INSTRUMENT_AZIMUTH_SITE, INSTRUMENT_ELEVATION_SITE, AZIMUTH_MEASURED, ELEVATION_MEASURED, AZIMUTH_REQUESTED, ELEVATION_REQUESTED, AZIMUTH_INITIAL, ELEVATION_INITIAL, SOLAR_AZIMUTH, SOLAR_ELEVATION, AZIMUTH_FOV, ELEVATION_FOV, EXPOSURE_DURATION, MODEL_COMPONENT_1, MODEL_COMPONENT_2, MODEL_COMPONENT_3, MODEL_COMPONENT_4, MODEL_COMPONENT_5, MODEL_COMPONENT_6, ORIGIN_OFFSET_VECTOR_ROVER, ORIGIN_OFFSET_VECTOR_IDD, ORIGIN_OFFSET_VECTOR_PMA);
        }
    }
    
    /// <summary>
    ///The rover poses of the day files. The five indexes are stored as text, so the queries
    ///that take them as numbers compare them with CAST.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RAW_LOCATIONTableAdapter : MarsRoverDatabaseTableAdapter {
        
        private const string SelectColumns = "SELECT SPACECRAFT_ID, index1, index2, index3, index4, index5, offset_x, offset_y, offset_z, orientation_s, orientation_v1, orientation_v2, orientation_v3 FROM [dbo].[RAW_LOCATION]";
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual MarsRoverDatabaseDataSet.RAW_LOCATIONDataTable GetDataByINDEX(string SPACECRAFT_ID, int index1, int index2, int index3, int index4, int index5) {
            return this.GetData(new MarsRoverDatabaseDataSet.RAW_LOCATIONDataTable(), SelectColumns + " WHERE (SPACECRAFT_ID = @SPACECRAFT_ID) AND (CAST(index1 AS INT) = @index1) AND (CAST(index2 AS INT) = @index2) AND (CAST(index3 AS INT) = @index3) AND (CAST(index4 AS INT) = @index4) AND (CAST(index5 AS INT) = @index5)", SPACECRAFT_ID, index1, index2, index3, index4, index5);
        }
        
        /// <summary>
        ///The poses of the sites SITE to SITE + OFFSET, in the order the rover went through them.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual MarsRoverDatabaseDataSet.RAW_LOCATIONDataTable GetDataByRefSite(string SPACECRAFT_ID, int SITE, int OFFSET) {
            return this.GetData(new MarsRoverDatabaseDataSet.RAW_LOCATIONDataTable(), SelectColumns + " WHERE (SPACECRAFT_ID = @SPACECRAFT_ID) AND (CAST(index1 AS INT) BETWEEN @SITE AND @SITE + @OFFSET) ORDER BY CAST(index1 AS INT), CAST(index2 AS INT), CAST(index3 AS INT), CAST(index4 AS INT), CAST(index5 AS INT)", SPACECRAFT_ID, SITE, OFFSET);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int DeleteRef(string SPACECRAFT_ID, string index1, string index2, string index3, string index4, string index5) {
            return this.Execute("DELETE FROM [dbo].[RAW_LOCATION] WHERE (SPACECRAFT_ID = @SPACECRAFT_ID) AND (index1 = @index1) AND (index2 = @index2) AND (index3 = @index3) AND (index4 = @index4) AND (index5 = @index5)", SPACECRAFT_ID, index1, index2, index3, index4, index5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Insert(string SPACECRAFT_ID, string index1, string index2, string index3, string index4, string index5, string offset_x, string offset_y, string offset_z, string orientation_s, string orientation_v1, string orientation_v2, string orientation_v3) {
            return this.Execute("INSERT INTO [dbo].[RAW_LOCATION] ([SPACECRAFT_ID], [index1], [index2], [index3], [index4], [index5], [offset_x], [offset_y], [offset_z], [orientation_s], [orientation_v1], [orientation_v2], [orientation_v3]) VALUES (@SPACECRAFT_ID, @index1, @index2, @index3, @index4, @index5, @offset_x, @offset_y, @offset_z, @orientation_s, @orientation_v1, @orientation_v2, @orientation_v3)", SPACECRAFT_ID, index1, index2, index3, index4, index5, offset_x, offset_y, offset_z, orientation_s, orientation_v1, orientation_v2, orientation_v3);
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RAW_LOCATION_MASTERTableAdapter : MarsRoverDatabaseTableAdapter {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int DeleteRef(string SPACECRAFT_ID, int INDEX1) {
            return this.Execute("DELETE FROM [dbo].[RAW_LOCATION_MASTER] WHERE (SPACECRAFT_ID = @SPACECRAFT_ID) AND (INDEX1 = @INDEX1)", SPACECRAFT_ID, INDEX1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Insert(string SPACECRAFT_ID, int INDEX1, string OFFSET_X, string OFFSET_Y, string OFFSET_Z, string ORIENTATION_S, string ORIENTATION_V1, string ORIENTATION_V2, string ORIENTATION_V3) {
            return this.Execute("INSERT INTO [dbo].[RAW_LOCATION_MASTER] ([SPACECRAFT_ID], [INDEX1], [OFFSET_X], [OFFSET_Y], [OFFSET_Z], [ORIENTATION_S], [ORIENTATION_V1], [ORIENTATION_V2], [ORIENTATION_V3]) VALUES (@SPACECRAFT_ID, @INDEX1, @OFFSET_X, @OFFSET_Y, @OFFSET_Z, @ORIENTATION_S, @ORIENTATION_V1, @ORIENTATION_V2, @ORIENTATION_V3)", SPACECRAFT_ID, INDEX1, OFFSET_X, OFFSET_Y, OFFSET_Z, ORIENTATION_S, ORIENTATION_V1, ORIENTATION_V2, ORIENTATION_V3);
        }
    }
}
