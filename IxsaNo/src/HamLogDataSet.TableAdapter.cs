/*
 * Reads logbook rows from an OLE DB database into HamLogDataSet's TBL_LOGBOOK data table and
 * writes edits back. The adapter, the connection and the three stored commands are each built
 * lazily on first use, and all share one OleDbConnection. InitConnection creates that connection
 * without a connection string, so one must be assigned through Connection before any fill or
 * update. Fill and FillHrd5 run the same adapter with a different SelectCommand, and the second
 * renames COL_ columns to the table's column names. Update sends changed rows through the
 * adapter's UpdateCommand, while UpdateHrd5 runs its own parameterised UPDATE for a single row.
 */
namespace IxsaNo.HamLogDataSetTableAdapters {
    
    
    /// <summary>
    /// Fill and Update work on the older database's TBL_LOGBOOK; FillHrd5 and UpdateHrd5 on the
    /// contacts table of the newer one, whose columns carry the COL_ prefix.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TBL_LOGBOOKTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Created by InitAdapter on the first read of Adapter. It holds the only UpdateCommand
        /// here, and Fill and FillHrd5 replace its SelectCommand on every call.
        /// </summary>
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        /// <summary>
        /// The one connection used by every command in this class; it stays null until Connection
        /// is first read.
        /// </summary>
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        /// <summary>
        /// Index 0 selects from TBL_LOGBOOK, 1 selects from TABLE_HRD_CONTACTS_V01 with renamed
        /// columns, and 2 updates one row of that table; the array stays null until
        /// CommandCollection is first read.
        /// </summary>
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        
        /// <summary>
        /// Backing field of ClearBeforeFill; the constructor sets it to true.
        /// </summary>
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TBL_LOGBOOKTableAdapter() {
            // Fills therefore replace the table's rows unless a caller turns this off.
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                // Building the adapter reads Connection, so the first access here also creates the
                // shared connection if it does not exist yet.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                // Created empty. Every command holds this same instance, so a connection string
                // set later on it applies to all of them.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                // Built once and then kept. UpdateHrd5 sets all ten parameter values of command 2
                // on each call, so no value from an earlier call is reused.
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// When true, Fill and FillHrd5 clear the table first; when false, the rows read are added
        /// to those already in the table.
        /// </summary>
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
        private void InitAdapter() {
            // Only UpdateCommand is configured, with no InsertCommand or DeleteCommand. Update can
            // therefore write only rows in the Modified state, and DbDataAdapter.Update throws
            // InvalidOperationException when the table holds Added or Deleted rows.
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            // Reading Connection here creates the shared connection on first use.
            this._adapter.UpdateCommand.Connection = this.Connection;
            // OLE DB uses positional ? markers, so the parameters below bind in the order they are
            // added, not by name. The 27 SET values come in this order, followed by the key for
            // WHERE. Adding a column to this text means adding its parameter at the same position.
            this._adapter.UpdateCommand.CommandText = "UPDATE TBL_LOGBOOK SET Station = ?, StartTime = ?, BandMHz = ?, Mode = ?, ReportSent = ?, " +
                "Remark = ?, Country = ?, QSLVia = ?, QSLSent = ?, QSLSentDate = ?, QSLRecv = ?, " +
                "QSLRecvDate = ?, MyStation = ?, MyAntenna = ?, MyCallsign = ?, MyLocator = ?, MyPower = ?, " +
                "MyName = ?, MyCountry = ?, MyOperator = ?, MyOwner = ?, MyStreet = ?, MyCity = ?, MyCounty " +
                "= ?, MyState = ?, MyZip = ?, MySig = ? WHERE (PrimaryKey = ?)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // Each parameter takes its value from the named data table column in the Current
            // version, which is the edited value. Size 0 leaves the sizing to the provider.
            // Station fills the first ? of the SET list.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Station", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Station", global::System.Data.DataRowVersion.Current, false, null));
            // Date-typed, like QSLSentDate and QSLRecvDate, so DateTime values are sent as dates
            // rather than as text.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("StartTime", global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "StartTime", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BandMHz", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "BandMHz", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Mode", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Mode", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ReportSent", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ReportSent", global::System.Data.DataRowVersion.Current, false, null));
            // Remark alone uses LongVarWChar, a long text type, while the other text fields use
            // WChar.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Remark", global::System.Data.OleDb.OleDbType.LongVarWChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Remark", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Country", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Country", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("QSLVia", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "QSLVia", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("QSLSent", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "QSLSent", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("QSLSentDate", global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "QSLSentDate", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("QSLRecv", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "QSLRecv", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("QSLRecvDate", global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "QSLRecvDate", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MyStation", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MyStation", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MyAntenna", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MyAntenna", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MyCallsign", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MyCallsign", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MyLocator", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MyLocator", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MyPower", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MyPower", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MyName", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MyName", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MyCountry", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MyCountry", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MyOperator", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MyOperator", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MyOwner", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MyOwner", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MyStreet", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MyStreet", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MyCity", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MyCity", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MyCounty", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MyCounty", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MyState", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MyState", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MyZip", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MyZip", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MySig", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MySig", global::System.Data.DataRowVersion.Current, false, null));
            // Uses the Original row version of PrimaryKey, so WHERE finds the row by the key it
            // had when read, even if the key was edited in the table. It must stay last to match
            // the single ? after WHERE.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_PrimaryKey", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "PrimaryKey", global::System.Data.DataRowVersion.Original, false, null));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            // No connection string is set here; one has to be assigned through Connection before
            // any command runs.
            this._connection = new global::System.Data.OleDb.OleDbConnection();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            // The three commands are read by index: Fill uses 0, FillHrd5 uses 1 and UpdateHrd5
            // uses 2.
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[3];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Selects the columns written by the UPDATE above plus PrimaryKey. Their names equal
            // the data table's, so the adapter's default name mapping fills them.
            this._commandCollection[0].CommandText = "SELECT Station, StartTime, BandMHz, Mode, ReportSent, Remark, Country, QSLVia, QSLSent, " +
                "QSLSentDate, PrimaryKey, QSLRecv, QSLRecvDate, MyStation, MyAntenna, MyCallsign, " +
                "MyLocator, MyPower, MyName, MyCountry, MyOperator, MyOwner, MyStreet, MyCity, MyCounty, " +
                "MyState, MyZip, MySig FROM TBL_LOGBOOK";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Each AS alias renames a column of the newer table to a column name of the data
            // table, so the adapter fills the same columns as Fill. For example, COL_CALL arrives
            // as Station, COL_TIME_ON as StartTime, COL_USER_DEFINED_2 as Custom3 and
            // COL_USER_DEFINED_3 as Custom4. MyStation, MyAntenna and MyCounty are not selected,
            // so rows filled from here get no value for them.
            this._commandCollection[1].CommandText = "SELECT COL_PRIMARY_KEY AS PrimaryKey, COL_TIME_ON AS StartTime, COL_CALL AS Station, " +
                "COL_RST_SENT AS ReportSent, COL_RST_RCVD AS ReportRecv, COL_BAND AS BandMHz, COL_MODE AS " +
                "Mode, COL_COUNTRY AS Country, COL_QSLRDATE AS QSLRecvDate, COL_QSLSDATE AS QSLSentDate, " +
                "COL_QSL_RCVD AS QSLRecv, COL_QSL_SENT AS QSLSent, COL_COMMENT AS Remark, COL_QSL_VIA AS " +
                "QSLVia, COL_MY_GRIDSQUARE AS MyLocator, COL_TX_PWR AS MyPower, COL_MY_STREET AS MyStreet, " +
                "COL_MY_CITY AS MyCity, COL_MY_COUNTRY AS MyCountry, COL_MY_STATE AS MyState, " +
                "COL_MY_POSTAL_CODE AS MyZip, COL_MY_SIG AS MySig, COL_MY_NAME AS MyName, COL_MY_SIG_INFO " +
                "AS MySigInfo, COL_MY_LAT AS MyLatitude, COL_MY_LON AS MyLongitude, COL_MY_CQ_ZONE AS " +
                "MyCqZone, COL_MY_ITU_ZONE AS MyItuZone, COL_MY_IOTA AS MyIota, COL_DXCC AS DXCC, COL_NAME " +
                "AS Name, COL_USER_DEFINED_2 AS Custom3, COL_USER_DEFINED_3 AS Custom4, COL_MY_RIG AS " +
                "StationEquipment, COL_TIME_OFF AS EndTime, COL_OPERATOR AS MyOperator, COL_CONTEST_ID AS " +
                "ContestContest, COL_QTH AS QTH, COL_OWNER_CALLSIGN AS MyOwner, COL_STATION_CALLSIGN AS " +
                "MyCallsign FROM TABLE_HRD_CONTACTS_V01";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Writes only the QSL fields, the comment, the two user-defined columns and the
            // sent-via column of one row chosen by COL_PRIMARY_KEY. Every other column of that row
            // keeps its value.
            this._commandCollection[2].CommandText = "UPDATE TABLE_HRD_CONTACTS_V01 SET COL_QSL_SENT = ?, COL_QSLSDATE = ?, COL_QSL_VIA = ?, " +
                "COL_QSL_RCVD = ?, COL_QSLRDATE = ?, COL_COMMENT = ?, COL_USER_DEFINED_2 = ?, " +
                "COL_USER_DEFINED_3 = ?, COL_QSL_SENT_VIA = ? WHERE (COL_PRIMARY_KEY = ?)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            // These bind by position too, so their order must follow the SET list and end with the
            // key. UpdateHrd5 fills each Value by index, so the source column and row version
            // given here do not supply values when it runs this command.
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("QSLSent", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "COL_QSL_SENT", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("QSLSentDate", global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "COL_QSLSDATE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("QSLVia", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "COL_QSL_VIA", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("QSLRecv", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "COL_QSL_RCVD", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("QSLRecvDate", global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "COL_QSLRDATE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Remark", global::System.Data.OleDb.OleDbType.LongVarWChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "COL_COMMENT", global::System.Data.DataRowVersion.Current, false, null));
            // Custom3 and Custom4 go to COL_USER_DEFINED_2 and COL_USER_DEFINED_3, the same
            // pairing the select in command 1 uses. A value read into Custom3 is therefore written
            // back to the column it came from.
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Custom3", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "COL_USER_DEFINED_2", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Custom4", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "COL_USER_DEFINED_3", global::System.Data.DataRowVersion.Current, false, null));
            // COL_QSL_SENT_VIA is written here but is not read by command 1, so FillHrd5 does not
            // bring back what was stored in it.
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("QslSentVia", global::System.Data.OleDb.OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "COL_QSL_SENT_VIA", global::System.Data.DataRowVersion.Current, false, null));
            // Position 9 matches the ? in WHERE.
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_PrimaryKey", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "COL_PRIMARY_KEY", global::System.Data.DataRowVersion.Original, false, null));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Fill(HamLogDataSet.TBL_LOGBOOKDataTable dataTable) {
            // The adapter is shared, so this leaves command 0 as SelectCommand until FillHrd5
            // replaces it. The UpdateCommand used by Update is not affected.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                // Rows from an earlier fill are discarded here, including edits that were not yet
                // saved.
                dataTable.Clear();
            }
            // DbDataAdapter.Fill opens the connection if it is closed and closes it again
            // afterwards. It returns the number of rows added or refreshed, so an empty logbook
            // gives 0.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int FillHrd5(HamLogDataSet.TBL_LOGBOOKDataTable dataTable) {
            // The same steps as Fill but with command 1, so rows come from the newer table under
            // the data table's column names.
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(HamLogDataSet.TBL_LOGBOOKDataTable dataTable) {
            // Sends each Modified row's current values through the TBL_LOGBOOK UPDATE, one command
            // per row, and returns how many rows were updated. By default the updated rows then
            // have their changes accepted, and an UPDATE that matches no row raises
            // DBConcurrencyException. Rows read by FillHrd5 are written with UpdateHrd5 instead,
            // because this command names the older table.
            return this.Adapter.Update(dataTable);
        }
        
        /// <summary>
        /// Writes one row of TABLE_HRD_CONTACTS_V01 from plain values rather than from a DataRow. A
        /// null string or a DateTime? without a value is stored as NULL. For example, passing null
        /// for QSLVia sets COL_QSL_VIA to NULL, while passing an empty string stores an empty
        /// string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int UpdateHrd5(string QSLSent, System.DateTime? QSLSentDate, string QSLVia, string QSLRecv, System.DateTime? QSLRecvDate, string Remark, string Custom3, string Custom4, string QslSentVia, int Original_PrimaryKey) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[2];
            // DBNull.Value is how ADO.NET parameters carry SQL NULL, so a null argument is
            // converted before binding.
            if ((QSLSent == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(QSLSent));
            }
            // Nullable dates follow the same rule: no value means NULL.
            if ((QSLSentDate.HasValue == true)) {
                command.Parameters[1].Value = ((System.DateTime)(QSLSentDate.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((QSLVia == null)) {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[2].Value = ((string)(QSLVia));
            }
            if ((QSLRecv == null)) {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[3].Value = ((string)(QSLRecv));
            }
            if ((QSLRecvDate.HasValue == true)) {
                command.Parameters[4].Value = ((System.DateTime)(QSLRecvDate.Value));
            }
            else {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((Remark == null)) {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[5].Value = ((string)(Remark));
            }
            if ((Custom3 == null)) {
                command.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[6].Value = ((string)(Custom3));
            }
            if ((Custom4 == null)) {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[7].Value = ((string)(Custom4));
            }
            if ((QslSentVia == null)) {
                command.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[8].Value = ((string)(QslSentVia));
            }
            // The key is a plain int, so it is always set and never NULL.
            command.Parameters[9].Value = ((int)(Original_PrimaryKey));
            // Saved so the method can restore the caller's state: a connection that was already
            // open stays open afterwards.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // Tests the Open bit, so any state without it, such as Closed, leads to an Open call
            // here.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                                != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // Returns the number of rows matched by the key. It is 0 when no row has that key,
                // and that case raises no exception here.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                // Runs even when ExecuteNonQuery throws, so a connection opened by this method is
                // closed before the exception propagates.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
