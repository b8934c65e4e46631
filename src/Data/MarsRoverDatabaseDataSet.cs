namespace MarsRoverCenterLibrary.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MarsRoverDatabaseDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ROVER_PARAMETERSRow : global::System.Data.DataRow {
            
            private ROVER_PARAMETERSDataTable tableROVER_PARAMETERS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ROVER_PARAMETERSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableROVER_PARAMETERS = ((ROVER_PARAMETERSDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PRODUCT_NAME {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.PRODUCT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PRODUCT_NAME\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.PRODUCT_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INSTRUMENT_AZIMUTH_ROVER {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.INSTRUMENT_AZIMUTH_ROVERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INSTRUMENT_AZIMUTH_ROVER\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.INSTRUMENT_AZIMUTH_ROVERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INSTRUMENT_ELEVATION_ROVER {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.INSTRUMENT_ELEVATION_ROVERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INSTRUMENT_ELEVATION_ROVER\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.INSTRUMENT_ELEVATION_ROVERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INSTRUMENT_AZIMUTH_SITE {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.INSTRUMENT_AZIMUTH_SITEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INSTRUMENT_AZIMUTH_SITE\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.INSTRUMENT_AZIMUTH_SITEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INSTRUMENT_ELEVATION_SITE {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.INSTRUMENT_ELEVATION_SITEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INSTRUMENT_ELEVATION_SITE\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.INSTRUMENT_ELEVATION_SITEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AZIMUTH_MEASURED {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.AZIMUTH_MEASUREDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AZIMUTH_MEASURED\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.AZIMUTH_MEASUREDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ELEVATION_MEASURED {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.ELEVATION_MEASUREDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ELEVATION_MEASURED\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.ELEVATION_MEASUREDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AZIMUTH_REQUESTED {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.AZIMUTH_REQUESTEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AZIMUTH_REQUESTED\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.AZIMUTH_REQUESTEDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ELEVATION_REQUESTED {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.ELEVATION_REQUESTEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ELEVATION_REQUESTED\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.ELEVATION_REQUESTEDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AZIMUTH_INITIAL {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.AZIMUTH_INITIALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AZIMUTH_INITIAL\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.AZIMUTH_INITIALColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ELEVATION_INITIAL {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.ELEVATION_INITIALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ELEVATION_INITIAL\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.ELEVATION_INITIALColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SOLAR_AZIMUTH {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.SOLAR_AZIMUTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SOLAR_AZIMUTH\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.SOLAR_AZIMUTHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SOLAR_ELEVATION {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.SOLAR_ELEVATIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SOLAR_ELEVATION\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.SOLAR_ELEVATIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AZIMUTH_FOV {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.AZIMUTH_FOVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AZIMUTH_FOV\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.AZIMUTH_FOVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ELEVATION_FOV {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.ELEVATION_FOVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ELEVATION_FOV\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.ELEVATION_FOVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EXPOSURE_DURATION {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.EXPOSURE_DURATIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXPOSURE_DURATION\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.EXPOSURE_DURATIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MODEL_COMPONENT_1 {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.MODEL_COMPONENT_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MODEL_COMPONENT_1\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.MODEL_COMPONENT_1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MODEL_COMPONENT_2 {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.MODEL_COMPONENT_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MODEL_COMPONENT_2\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.MODEL_COMPONENT_2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MODEL_COMPONENT_3 {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.MODEL_COMPONENT_3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MODEL_COMPONENT_3\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.MODEL_COMPONENT_3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MODEL_COMPONENT_4 {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.MODEL_COMPONENT_4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MODEL_COMPONENT_4\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.MODEL_COMPONENT_4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MODEL_COMPONENT_5 {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.MODEL_COMPONENT_5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MODEL_COMPONENT_5\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.MODEL_COMPONENT_5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MODEL_COMPONENT_6 {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.MODEL_COMPONENT_6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MODEL_COMPONENT_6\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.MODEL_COMPONENT_6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ORIGIN_OFFSET_VECTOR_ROVER {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.ORIGIN_OFFSET_VECTOR_ROVERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ORIGIN_OFFSET_VECTOR_ROVER\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.ORIGIN_OFFSET_VECTOR_ROVERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ORIGIN_OFFSET_VECTOR_IDD {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.ORIGIN_OFFSET_VECTOR_IDDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ORIGIN_OFFSET_VECTOR_IDD\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.ORIGIN_OFFSET_VECTOR_IDDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ORIGIN_OFFSET_VECTOR_PMA {
                get {
                    try {
                        return ((string)(this[this.tableROVER_PARAMETERS.ORIGIN_OFFSET_VECTOR_PMAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ORIGIN_OFFSET_VECTOR_PMA\' in table \'ROVER_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROVER_PARAMETERS.ORIGIN_OFFSET_VECTOR_PMAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPRODUCT_NAMENull() {
                return this.IsNull(this.tableROVER_PARAMETERS.PRODUCT_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPRODUCT_NAMENull() {
                this[this.tableROVER_PARAMETERS.PRODUCT_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINSTRUMENT_AZIMUTH_ROVERNull() {
                return this.IsNull(this.tableROVER_PARAMETERS.INSTRUMENT_AZIMUTH_ROVERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINSTRUMENT_AZIMUTH_ROVERNull() {
                this[this.tableROVER_PARAMETERS.INSTRUMENT_AZIMUTH_ROVERColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINSTRUMENT_ELEVATION_ROVERNull() {
                return this.IsNull(this.tableROVER_PARAMETERS.INSTRUMENT_ELEVATION_ROVERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINSTRUMENT_ELEVATION_ROVERNull() {
                this[this.tableROVER_PARAMETERS.INSTRUMENT_ELEVATION_ROVERColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINSTRUMENT_AZIMUTH_SITENull() {
                return this.IsNull(this.tableROVER_PARAMETERS.INSTRUMENT_AZIMUTH_SITEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINSTRUMENT_AZIMUTH_SITENull() {
                this[this.tableROVER_PARAMETERS.INSTRUMENT_AZIMUTH_SITEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINSTRUMENT_ELEVATION_SITENull() {
                return this.IsNull(this.tableROVER_PARAMETERS.INSTRUMENT_ELEVATION_SITEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINSTRUMENT_ELEVATION_SITENull() {
                this[this.tableROVER_PARAMETERS.INSTRUMENT_ELEVATION_SITEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAZIMUTH_MEASUREDNull() {
                return this.IsNull(this.tableROVER_PARAMETERS.AZIMUTH_MEASUREDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAZIMUTH_MEASUREDNull() {
                this[this.tableROVER_PARAMETERS.AZIMUTH_MEASUREDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsELEVATION_MEASUREDNull() {
                return this.IsNull(this.tableROVER_PARAMETERS.ELEVATION_MEASUREDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetELEVATION_MEASUREDNull() {
                this[this.tableROVER_PARAMETERS.ELEVATION_MEASUREDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAZIMUTH_REQUESTEDNull() {
                return this.IsNull(this.tableROVER_PARAMETERS.AZIMUTH_REQUESTEDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAZIMUTH_REQUESTEDNull() {
                this[this.tableROVER_PARAMETERS.AZIMUTH_REQUESTEDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsELEVATION_REQUESTEDNull() {
                return this.IsNull(this.tableROVER_PARAMETERS.ELEVATION_REQUESTEDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetELEVATION_REQUESTEDNull() {
                this[this.tableROVER_PARAMETERS.ELEVATION_REQUESTEDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAZIMUTH_INITIALNull() {
                return this.IsNull(this.tableROVER_PARAMETERS.AZIMUTH_INITIALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAZIMUTH_INITIALNull() {
                this[this.tableROVER_PARAMETERS.AZIMUTH_INITIALColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsELEVATION_INITIALNull() {
                return this.IsNull(this.tableROVER_PARAMETERS.ELEVATION_INITIALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetELEVATION_INITIALNull() {
                this[this.tableROVER_PARAMETERS.ELEVATION_INITIALColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSOLAR_AZIMUTHNull() {
                return this.IsNull(this.tableROVER_PARAMETERS.SOLAR_AZIMUTHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSOLAR_AZIMUTHNull() {
                this[this.tableROVER_PARAMETERS.SOLAR_AZIMUTHColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSOLAR_ELEVATIONNull() {
                return this.IsNull(this.tableROVER_PARAMETERS.SOLAR_ELEVATIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSOLAR_ELEVATIONNull() {
                this[this.tableROVER_PARAMETERS.SOLAR_ELEVATIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAZIMUTH_FOVNull() {
                return this.IsNull(this.tableROVER_PARAMETERS.AZIMUTH_FOVColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAZIMUTH_FOVNull() {
                this[this.tableROVER_PARAMETERS.AZIMUTH_FOVColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsELEVATION_FOVNull() {
                return this.IsNull(this.tableROVER_PARAMETERS.ELEVATION_FOVColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetELEVATION_FOVNull() {
                this[this.tableROVER_PARAMETERS.ELEVATION_FOVColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEXPOSURE_DURATIONNull() {
                return this.IsNull(this.tableROVER_PARAMETERS.EXPOSURE_DURATIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEXPOSURE_DURATIONNull() {
                // Writing DBNull is the only way these accessors mark a cell empty. Afterwards a
                // typed getter for the column throws StrongTypingException until a value is
                // assigned.
                this[this.tableROVER_PARAMETERS.EXPOSURE_DURATIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMODEL_COMPONENT_1Null() {
                // This tests the cell for DBNull, and it is the check to make before reading a
                // typed getter that would otherwise throw.
                return this.IsNull(this.tableROVER_PARAMETERS.MODEL_COMPONENT_1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMODEL_COMPONENT_1Null() {
                // This clears the cell to DBNull. IsMODEL_COMPONENT_1Null returns true until a new
                // value is written.
                this[this.tableROVER_PARAMETERS.MODEL_COMPONENT_1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMODEL_COMPONENT_2Null() {
                return this.IsNull(this.tableROVER_PARAMETERS.MODEL_COMPONENT_2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMODEL_COMPONENT_2Null() {
                this[this.tableROVER_PARAMETERS.MODEL_COMPONENT_2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMODEL_COMPONENT_3Null() {
                return this.IsNull(this.tableROVER_PARAMETERS.MODEL_COMPONENT_3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMODEL_COMPONENT_3Null() {
                this[this.tableROVER_PARAMETERS.MODEL_COMPONENT_3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMODEL_COMPONENT_4Null() {
                return this.IsNull(this.tableROVER_PARAMETERS.MODEL_COMPONENT_4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMODEL_COMPONENT_4Null() {
                this[this.tableROVER_PARAMETERS.MODEL_COMPONENT_4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMODEL_COMPONENT_5Null() {
                return this.IsNull(this.tableROVER_PARAMETERS.MODEL_COMPONENT_5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMODEL_COMPONENT_5Null() {
                this[this.tableROVER_PARAMETERS.MODEL_COMPONENT_5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMODEL_COMPONENT_6Null() {
                return this.IsNull(this.tableROVER_PARAMETERS.MODEL_COMPONENT_6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMODEL_COMPONENT_6Null() {
                this[this.tableROVER_PARAMETERS.MODEL_COMPONENT_6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsORIGIN_OFFSET_VECTOR_ROVERNull() {
                // This returns true when the origin offset cell holds DBNull.
                return this.IsNull(this.tableROVER_PARAMETERS.ORIGIN_OFFSET_VECTOR_ROVERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetORIGIN_OFFSET_VECTOR_ROVERNull() {
                // This stores DBNull in the origin offset cell. Reading it through a typed getter
                // then throws until it is reassigned.
                this[this.tableROVER_PARAMETERS.ORIGIN_OFFSET_VECTOR_ROVERColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsORIGIN_OFFSET_VECTOR_IDDNull() {
                return this.IsNull(this.tableROVER_PARAMETERS.ORIGIN_OFFSET_VECTOR_IDDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetORIGIN_OFFSET_VECTOR_IDDNull() {
                this[this.tableROVER_PARAMETERS.ORIGIN_OFFSET_VECTOR_IDDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsORIGIN_OFFSET_VECTOR_PMANull() {
                return this.IsNull(this.tableROVER_PARAMETERS.ORIGIN_OFFSET_VECTOR_PMAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetORIGIN_OFFSET_VECTOR_PMANull() {
                this[this.tableROVER_PARAMETERS.ORIGIN_OFFSET_VECTOR_PMAColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RoverImageFilesRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This is set only by the constructor and always refers to the table that built the
            /// row.
            /// </summary>
            private RoverImageFilesDataTable tableRoverImageFiles;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RoverImageFilesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast is cached once per row so each accessor can reach its typed column
                // objects without casting Table again. It assumes the row was built by a
                // RoverImageFilesDataTable; any other table makes this cast throw.
                this.tableRoverImageFiles = ((RoverImageFilesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FileID {
                get {
                    // FileID has no DBNull guard, unlike the other getters. On a null cell the
                    // cast throws a plain InvalidCastException rather than a
                    // StrongTypingException, and the class has no IsFileIDNull to test first.
                    return ((int)(this[this.tableRoverImageFiles.FileIDColumn]));
                }
                set {
                    // Assignment goes through the DataRow indexer, so the DataColumn's type and
                    // constraint checks apply and the row's RowState changes as for any edit.
                    this[this.tableRoverImageFiles.FileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FullPath {
                get {
                    // The string getters in this class all follow one pattern: a DBNull cell fails
                    // the cast, and the catch rethrows it as a StrongTypingException that names
                    // the column. Callers should check the matching Is...Null method first instead
                    // of catching this.
                    try {
                        return ((string)(this[this.tableRoverImageFiles.FullPathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException is kept as the inner exception. The
                        // message assumes DBNull is the only cause of a failed cast, which holds
                        // while the column's DataType is string.
                        throw new global::System.Data.StrongTypingException("The value for column \'FullPath\' in table \'RoverImageFiles\' is DBNull.", e);
                    }
                }
                set {
                    // Assignment uses the DataRow indexer, so column constraints and row state
                    // tracking apply.
                    this[this.tableRoverImageFiles.FullPathColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Filename {
                get {
                    try {
                        return ((string)(this[this.tableRoverImageFiles.FilenameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Filename\' in table \'RoverImageFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoverImageFiles.FilenameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SpaceCraftID {
                get {
                    try {
                        return ((string)(this[this.tableRoverImageFiles.SpaceCraftIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SpaceCraftID\' in table \'RoverImageFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoverImageFiles.SpaceCraftIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Camera {
                get {
                    try {
                        // A DBNull Camera throws a StrongTypingException. IsCameraNull avoids
                        // that.
                        return ((string)(this[this.tableRoverImageFiles.CameraColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Camera\' in table \'RoverImageFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoverImageFiles.CameraColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SpaceCraftClock {
                get {
                    try {
                        // The clock value is held as text and is not converted, so precision and
                        // formatting stay as stored.
                        return ((string)(this[this.tableRoverImageFiles.SpaceCraftClockColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SpaceCraftClock\' in table \'RoverImageFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoverImageFiles.SpaceCraftClockColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductType {
                get {
                    try {
                        return ((string)(this[this.tableRoverImageFiles.ProductTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductType\' in table \'RoverImageFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoverImageFiles.ProductTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CommandSequenceNumber {
                get {
                    try {
                        return ((string)(this[this.tableRoverImageFiles.CommandSequenceNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CommandSequenceNumber\' in table \'RoverImageFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoverImageFiles.CommandSequenceNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CameraEye {
                get {
                    try {
                        // A DBNull CameraEye throws a StrongTypingException. IsCameraEyeNull
                        // avoids that.
                        return ((string)(this[this.tableRoverImageFiles.CameraEyeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CameraEye\' in table \'RoverImageFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoverImageFiles.CameraEyeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CameraFilter {
                get {
                    try {
                        // A DBNull CameraFilter throws a StrongTypingException. IsCameraFilterNull
                        // avoids that.
                        return ((string)(this[this.tableRoverImageFiles.CameraFilterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CameraFilter\' in table \'RoverImageFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoverImageFiles.CameraFilterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SiteNumber {
                get {
                    try {
                        // SiteNumber is stored as a string. Numeric comparisons need an explicit
                        // parse by the caller.
                        return ((string)(this[this.tableRoverImageFiles.SiteNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SiteNumber\' in table \'RoverImageFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoverImageFiles.SiteNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DriveNumber {
                get {
                    try {
                        // DriveNumber is stored as a string, like SiteNumber. It is not converted
                        // to a number here.
                        return ((string)(this[this.tableRoverImageFiles.DriveNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DriveNumber\' in table \'RoverImageFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoverImageFiles.DriveNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductProducer {
                get {
                    try {
                        return ((string)(this[this.tableRoverImageFiles.ProductProducerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductProducer\' in table \'RoverImageFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoverImageFiles.ProductProducerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductVersionNumber {
                get {
                    try {
                        return ((string)(this[this.tableRoverImageFiles.ProductVersionNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductVersionNumber\' in table \'RoverImageFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoverImageFiles.ProductVersionNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Sol {
                get {
                    try {
                        // Sol is an int, so a null cell cannot be returned as a value. It throws
                        // here, and IsSolNull must be checked before reading rows where Sol was
                        // never set.
                        return ((int)(this[this.tableRoverImageFiles.SolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sol\' in table \'RoverImageFiles\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning an int replaces any DBNull previously set by SetSolNull.
                    this[this.tableRoverImageFiles.SolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFullPathNull() {
                // Check this before reading FullPath, because the getter throws on DBNull.
                return this.IsNull(this.tableRoverImageFiles.FullPathColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFullPathNull() {
                // This marks FullPath empty with DBNull rather than an empty string, so
                // IsFullPathNull becomes true.
                this[this.tableRoverImageFiles.FullPathColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFilenameNull() {
                return this.IsNull(this.tableRoverImageFiles.FilenameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFilenameNull() {
                this[this.tableRoverImageFiles.FilenameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSpaceCraftIDNull() {
                return this.IsNull(this.tableRoverImageFiles.SpaceCraftIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSpaceCraftIDNull() {
                this[this.tableRoverImageFiles.SpaceCraftIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCameraNull() {
                return this.IsNull(this.tableRoverImageFiles.CameraColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCameraNull() {
                this[this.tableRoverImageFiles.CameraColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSpaceCraftClockNull() {
                return this.IsNull(this.tableRoverImageFiles.SpaceCraftClockColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSpaceCraftClockNull() {
                this[this.tableRoverImageFiles.SpaceCraftClockColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductTypeNull() {
                return this.IsNull(this.tableRoverImageFiles.ProductTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductTypeNull() {
                this[this.tableRoverImageFiles.ProductTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommandSequenceNumberNull() {
                return this.IsNull(this.tableRoverImageFiles.CommandSequenceNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommandSequenceNumberNull() {
                this[this.tableRoverImageFiles.CommandSequenceNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCameraEyeNull() {
                return this.IsNull(this.tableRoverImageFiles.CameraEyeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCameraEyeNull() {
                this[this.tableRoverImageFiles.CameraEyeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCameraFilterNull() {
                return this.IsNull(this.tableRoverImageFiles.CameraFilterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCameraFilterNull() {
                this[this.tableRoverImageFiles.CameraFilterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSiteNumberNull() {
                return this.IsNull(this.tableRoverImageFiles.SiteNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSiteNumberNull() {
                this[this.tableRoverImageFiles.SiteNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDriveNumberNull() {
                return this.IsNull(this.tableRoverImageFiles.DriveNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDriveNumberNull() {
                this[this.tableRoverImageFiles.DriveNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductProducerNull() {
                return this.IsNull(this.tableRoverImageFiles.ProductProducerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductProducerNull() {
                this[this.tableRoverImageFiles.ProductProducerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductVersionNumberNull() {
                return this.IsNull(this.tableRoverImageFiles.ProductVersionNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductVersionNumberNull() {
                this[this.tableRoverImageFiles.ProductVersionNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSolNull() {
                // Check this before reading Sol, because an int cannot represent DBNull.
                return this.IsNull(this.tableRoverImageFiles.SolColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSolNull() {
                // After this call the Sol getter throws StrongTypingException until an int is
                // assigned again.
                this[this.tableRoverImageFiles.SolColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FileBySiteDriveNumberRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This is set only by the constructor and used by every column accessor below.
            /// </summary>
            private FileBySiteDriveNumberDataTable tableFileBySiteDriveNumber;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FileBySiteDriveNumberRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The table cast is cached once per row. Building this row from any table other
                // than a FileBySiteDriveNumberDataTable throws here.
                this.tableFileBySiteDriveNumber = ((FileBySiteDriveNumberDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SpaceCraftID {
                get {
                    try {
                        // A DBNull SpaceCraftID is reported as a StrongTypingException that names
                        // this table.
                        return ((string)(this[this.tableFileBySiteDriveNumber.SpaceCraftIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SpaceCraftID\' in table \'FileBySiteDriveNumber\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFileBySiteDriveNumber.SpaceCraftIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SITE_DRIVE {
                get {
                    try {
                        // SITE_DRIVE is read as a string and is never parsed here. Comparisons and
                        // sorting on it are textual, not numeric.
                        return ((string)(this[this.tableFileBySiteDriveNumber.SITE_DRIVEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SITE_DRIVE\' in table \'FileBySiteDriveNumber\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFileBySiteDriveNumber.SITE_DRIVEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int COUNT {
                get {
                    try {
                        // COUNT is an int, so a DBNull count cannot be returned as zero. It throws
                        // instead, so callers that want zero for a missing count must test
                        // IsCOUNTNull.
                        return ((int)(this[this.tableFileBySiteDriveNumber.COUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COUNT\' in table \'FileBySiteDriveNumber\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFileBySiteDriveNumber.COUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DESCRIPTION {
                get {
                    try {
                        return ((string)(this[this.tableFileBySiteDriveNumber.DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIPTION\' in table \'FileBySiteDriveNumber\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFileBySiteDriveNumber.DESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSpaceCraftIDNull() {
                // Check this before SpaceCraftID, because the getter throws on DBNull.
                return this.IsNull(this.tableFileBySiteDriveNumber.SpaceCraftIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSpaceCraftIDNull() {
                this[this.tableFileBySiteDriveNumber.SpaceCraftIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSITE_DRIVENull() {
                // Check this before SITE_DRIVE, because the getter throws on DBNull.
                return this.IsNull(this.tableFileBySiteDriveNumber.SITE_DRIVEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSITE_DRIVENull() {
                this[this.tableFileBySiteDriveNumber.SITE_DRIVEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOUNTNull() {
                // Check this before COUNT, because the int getter throws on DBNull.
                return this.IsNull(this.tableFileBySiteDriveNumber.COUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOUNTNull() {
                // This leaves COUNT as DBNull, which is distinct from a count of zero.
                this[this.tableFileBySiteDriveNumber.COUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDESCRIPTIONNull() {
                // Check this before DESCRIPTION, because the getter throws on DBNull.
                return this.IsNull(this.tableFileBySiteDriveNumber.DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDESCRIPTIONNull() {
                this[this.tableFileBySiteDriveNumber.DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FileByCamSiteDriveNumberRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This is set only by the constructor and used by every column accessor below.
            /// </summary>
            private FileByCamSiteDriveNumberDataTable tableFileByCamSiteDriveNumber;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FileByCamSiteDriveNumberRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The table cast is cached once per row. It requires the row to come from a
                // FileByCamSiteDriveNumberDataTable.
                this.tableFileByCamSiteDriveNumber = ((FileByCamSiteDriveNumberDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SpaceCraftID {
                get {
                    try {
                        return ((string)(this[this.tableFileByCamSiteDriveNumber.SpaceCraftIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SpaceCraftID\' in table \'FileByCamSiteDriveNumber\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFileByCamSiteDriveNumber.SpaceCraftIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SITE_DRIVE {
                get {
                    try {
                        // SITE_DRIVE is kept as text, so any ordering by it follows string rules.
                        return ((string)(this[this.tableFileByCamSiteDriveNumber.SITE_DRIVEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SITE_DRIVE\' in table \'FileByCamSiteDriveNumber\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFileByCamSiteDriveNumber.SITE_DRIVEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Camera {
                get {
                    try {
                        // A DBNull Camera is reported as a StrongTypingException that names this
                        // table.
                        return ((string)(this[this.tableFileByCamSiteDriveNumber.CameraColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Camera\' in table \'FileByCamSiteDriveNumber\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFileByCamSiteDriveNumber.CameraColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int COUNT {
                get {
                    try {
                        // As in the per-site row, a null COUNT throws rather than reading as zero.
                        // Test IsCOUNTNull first when aggregates may be missing.
                        return ((int)(this[this.tableFileByCamSiteDriveNumber.COUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COUNT\' in table \'FileByCamSiteDriveNumber\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFileByCamSiteDriveNumber.COUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DESCRIPTION {
                get {
                    try {
                        return ((string)(this[this.tableFileByCamSiteDriveNumber.DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIPTION\' in table \'FileByCamSiteDriveNumber\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFileByCamSiteDriveNumber.DESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSpaceCraftIDNull() {
                return this.IsNull(this.tableFileByCamSiteDriveNumber.SpaceCraftIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSpaceCraftIDNull() {
                this[this.tableFileByCamSiteDriveNumber.SpaceCraftIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSITE_DRIVENull() {
                // Check this before SITE_DRIVE, because the getter throws on DBNull.
                return this.IsNull(this.tableFileByCamSiteDriveNumber.SITE_DRIVEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSITE_DRIVENull() {
                this[this.tableFileByCamSiteDriveNumber.SITE_DRIVEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCameraNull() {
                // Check this before Camera, because the getter throws on DBNull.
                return this.IsNull(this.tableFileByCamSiteDriveNumber.CameraColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCameraNull() {
                this[this.tableFileByCamSiteDriveNumber.CameraColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOUNTNull() {
                // Check this before COUNT, because the int getter throws on DBNull.
                return this.IsNull(this.tableFileByCamSiteDriveNumber.COUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOUNTNull() {
                // This stores DBNull, which is not the same as zero. The COUNT getter throws until
                // a value is set.
                this[this.tableFileByCamSiteDriveNumber.COUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDESCRIPTIONNull() {
                return this.IsNull(this.tableFileByCamSiteDriveNumber.DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDESCRIPTIONNull() {
                this[this.tableFileByCamSiteDriveNumber.DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RAW_LOCATIONRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This is set only by the constructor and used by every column accessor below.
            /// </summary>
            private RAW_LOCATIONDataTable tableRAW_LOCATION;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RAW_LOCATIONRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The table cast is cached once per row. It requires the row to come from a
                // RAW_LOCATIONDataTable.
                this.tableRAW_LOCATION = ((RAW_LOCATIONDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SPACECRAFT_ID {
                get {
                    try {
                        // RAW_LOCATION rows have no Is...Null helpers here. A DBNull in any of
                        // these columns surfaces only as a StrongTypingException from the getter.
                        return ((string)(this[this.tableRAW_LOCATION.SPACECRAFT_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPACECRAFT_ID\' in table \'RAW_LOCATION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRAW_LOCATION.SPACECRAFT_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string index1 {
                get {
                    try {
                        // The index columns are strings, and no numeric conversion happens in this
                        // row.
                        return ((string)(this[this.tableRAW_LOCATION.index1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'index1\' in table \'RAW_LOCATION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRAW_LOCATION.index1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string index2 {
                get {
                    try {
                        return ((string)(this[this.tableRAW_LOCATION.index2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'index2\' in table \'RAW_LOCATION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRAW_LOCATION.index2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string index3 {
                get {
                    try {
                        return ((string)(this[this.tableRAW_LOCATION.index3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'index3\' in table \'RAW_LOCATION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRAW_LOCATION.index3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string index4 {
                get {
                    try {
                        return ((string)(this[this.tableRAW_LOCATION.index4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'index4\' in table \'RAW_LOCATION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRAW_LOCATION.index4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string index5 {
                get {
                    try {
                        return ((string)(this[this.tableRAW_LOCATION.index5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'index5\' in table \'RAW_LOCATION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRAW_LOCATION.index5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string offset_x {
                get {
                    try {
                        // offset_x is held as a string despite the name. Callers must parse it
                        // themselves before doing arithmetic.
                        return ((string)(this[this.tableRAW_LOCATION.offset_xColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'offset_x\' in table \'RAW_LOCATION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRAW_LOCATION.offset_xColumn] = value;
                }
            }
        }
    }
}
