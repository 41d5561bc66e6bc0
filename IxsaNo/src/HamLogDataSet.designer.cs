namespace IxsaNo {
    
    
    public partial class HamLogDataSet : global::System.Data.DataSet {
        
        private TBL_LOGBOOKDataTable tableTBL_LOGBOOK;
        
        private AddrQueueDataTable tableAddrQueue;
        
        private PrintFormatDataTable tablePrintFormat;
        
        private PrintLogDataTable tablePrintLog;
        
        private NoBureauDataTable tableNoBureau;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public HamLogDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TBL_LOGBOOKDataTable TBL_LOGBOOK {
            get {
                return this.tableTBL_LOGBOOK;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public AddrQueueDataTable AddrQueue {
            get {
                return this.tableAddrQueue;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PrintFormatDataTable PrintFormat {
            get {
                return this.tablePrintFormat;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PrintLogDataTable PrintLog {
            get {
                return this.tablePrintLog;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public NoBureauDataTable NoBureau {
            get {
                return this.tableNoBureau;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "HamLogDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/HamLogDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTBL_LOGBOOK = new TBL_LOGBOOKDataTable();
            base.Tables.Add(this.tableTBL_LOGBOOK);
            this.tableAddrQueue = new AddrQueueDataTable();
            base.Tables.Add(this.tableAddrQueue);
            this.tablePrintFormat = new PrintFormatDataTable();
            base.Tables.Add(this.tablePrintFormat);
            this.tablePrintLog = new PrintLogDataTable();
            base.Tables.Add(this.tablePrintLog);
            this.tableNoBureau = new NoBureauDataTable();
            base.Tables.Add(this.tableNoBureau);
        }
        
        public delegate void TBL_LOGBOOKRowChangeEventHandler(object sender, TBL_LOGBOOKRowChangeEvent e);
        
        public partial class TBL_LOGBOOKDataTable : global::System.Data.TypedTableBase<TBL_LOGBOOKRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrimaryKeyColumn {
                get {
                    return this.columnPrimaryKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QSLRecvColumn {
                get {
                    return this.columnQSLRecv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QSLRecvDateColumn {
                get {
                    return this.columnQSLRecvDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyStationColumn {
                get {
                    return this.columnMyStation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyAntennaColumn {
                get {
                    return this.columnMyAntenna;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyCallsignColumn {
                get {
                    return this.columnMyCallsign;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyLocatorColumn {
                get {
                    return this.columnMyLocator;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyPowerColumn {
                get {
                    return this.columnMyPower;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyNameColumn {
                get {
                    return this.columnMyName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyCountryColumn {
                get {
                    return this.columnMyCountry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyOperatorColumn {
                get {
                    return this.columnMyOperator;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyOwnerColumn {
                get {
                    return this.columnMyOwner;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyStreetColumn {
                get {
                    return this.columnMyStreet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyCityColumn {
                get {
                    return this.columnMyCity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyCountyColumn {
                get {
                    return this.columnMyCounty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyStateColumn {
                get {
                    return this.columnMyState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyZipColumn {
                get {
                    return this.columnMyZip;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MySigColumn {
                get {
                    return this.columnMySig;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MySigInfoColumn {
                get {
                    return this.columnMySigInfo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyLatitudeColumn {
                get {
                    return this.columnMyLatitude;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyLongitudeColumn {
                get {
                    return this.columnMyLongitude;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyCqZoneColumn {
                get {
                    return this.columnMyCqZone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyItuZoneColumn {
                get {
                    return this.columnMyItuZone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyIotaColumn {
                get {
                    return this.columnMyIota;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DXCCColumn {
                get {
                    return this.columnDXCC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Custom4Column {
                get {
                    return this.columnCustom4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Custom3Column {
                get {
                    return this.columnCustom3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContestContestColumn {
                get {
                    return this.columnContestContest;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StationEquipmentColumn {
                get {
                    return this.columnStationEquipment;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndTimeColumn {
                get {
                    return this.columnEndTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReportRecvColumn {
                get {
                    return this.columnReportRecv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QTHColumn {
                get {
                    return this.columnQTH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QslSentViaColumn {
                get {
                    return this.columnQslSentVia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QslRecvViaColumn {
                get {
                    return this.columnQslRecvVia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QsoKeyColumn {
                get {
                    return this.columnQsoKey;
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
            public TBL_LOGBOOKRow this[int index] {
                get {
                    return ((TBL_LOGBOOKRow)(this.Rows[index]));
                }
            }
            
            public event TBL_LOGBOOKRowChangeEventHandler TBL_LOGBOOKRowChanging;
            
            public event TBL_LOGBOOKRowChangeEventHandler TBL_LOGBOOKRowChanged;
            
            public event TBL_LOGBOOKRowChangeEventHandler TBL_LOGBOOKRowDeleting;
            
            public event TBL_LOGBOOKRowChangeEventHandler TBL_LOGBOOKRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTBL_LOGBOOKRow(TBL_LOGBOOKRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBL_LOGBOOKRow AddTBL_LOGBOOKRow(string Station, System.DateTime StartTime, string BandMHz, string Mode, string ReportSent, string Remark, string Country, string QSLVia, string QSLSent, System.DateTime QSLSentDate, string QSLRecv, System.DateTime QSLRecvDate, string MyStation, string MyAntenna, string MyCallsign, string MyLocator, string MyPower, string MyName, string MyCountry, string MyOperator, string MyOwner, string MyStreet, string MyCity, string MyCounty, string MyState, string MyZip, string MySig, string MySigInfo, string MyLatitude, string MyLongitude, string MyCqZone, string MyItuZone, string MyIota, string DXCC, string Name, string Custom4, string Custom3, string ContestContest, string StationEquipment, System.DateTime EndTime, string ReportRecv, string QTH, string QslSentVia, string QslRecvVia, string QsoKey) {
                TBL_LOGBOOKRow rowTBL_LOGBOOKRow = ((TBL_LOGBOOKRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Station,
                        StartTime,
                        BandMHz,
                        Mode,
                        ReportSent,
                        Remark,
                        Country,
                        QSLVia,
                        QSLSent,
                        QSLSentDate,
                        null,
                        QSLRecv,
                        QSLRecvDate,
                        MyStation,
                        MyAntenna,
                        MyCallsign,
                        MyLocator,
                        MyPower,
                        MyName,
                        MyCountry,
                        MyOperator,
                        MyOwner,
                        MyStreet,
                        MyCity,
                        MyCounty,
                        MyState,
                        MyZip,
                        MySig,
                        MySigInfo,
                        MyLatitude,
                        MyLongitude,
                        MyCqZone,
                        MyItuZone,
                        MyIota,
                        DXCC,
                        Name,
                        Custom4,
                        Custom3,
                        ContestContest,
                        StationEquipment,
                        EndTime,
                        ReportRecv,
                        QTH,
                        QslSentVia,
                        QslRecvVia,
                        QsoKey};
                rowTBL_LOGBOOKRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTBL_LOGBOOKRow);
                return rowTBL_LOGBOOKRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBL_LOGBOOKRow FindByPrimaryKey(int PrimaryKey) {
                return ((TBL_LOGBOOKRow)(this.Rows.Find(new object[] {
                            PrimaryKey})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TBL_LOGBOOKDataTable cln = ((TBL_LOGBOOKDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TBL_LOGBOOKDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStation = base.Columns["Station"];
                this.columnStartTime = base.Columns["StartTime"];
                this.columnBandMHz = base.Columns["BandMHz"];
                this.columnMode = base.Columns["Mode"];
                this.columnReportSent = base.Columns["ReportSent"];
                this.columnRemark = base.Columns["Remark"];
                this.columnCountry = base.Columns["Country"];
                this.columnQSLVia = base.Columns["QSLVia"];
                this.columnQSLSent = base.Columns["QSLSent"];
                this.columnQSLSentDate = base.Columns["QSLSentDate"];
                this.columnPrimaryKey = base.Columns["PrimaryKey"];
                this.columnQSLRecv = base.Columns["QSLRecv"];
                this.columnQSLRecvDate = base.Columns["QSLRecvDate"];
                this.columnMyStation = base.Columns["MyStation"];
                this.columnMyAntenna = base.Columns["MyAntenna"];
                this.columnMyCallsign = base.Columns["MyCallsign"];
                this.columnMyLocator = base.Columns["MyLocator"];
                this.columnMyPower = base.Columns["MyPower"];
                this.columnMyName = base.Columns["MyName"];
                this.columnMyCountry = base.Columns["MyCountry"];
                this.columnMyOperator = base.Columns["MyOperator"];
                this.columnMyOwner = base.Columns["MyOwner"];
                this.columnMyStreet = base.Columns["MyStreet"];
                this.columnMyCity = base.Columns["MyCity"];
                this.columnMyCounty = base.Columns["MyCounty"];
                this.columnMyState = base.Columns["MyState"];
                this.columnMyZip = base.Columns["MyZip"];
                this.columnMySig = base.Columns["MySig"];
                this.columnMySigInfo = base.Columns["MySigInfo"];
                this.columnMyLatitude = base.Columns["MyLatitude"];
                this.columnMyLongitude = base.Columns["MyLongitude"];
                this.columnMyCqZone = base.Columns["MyCqZone"];
                this.columnMyItuZone = base.Columns["MyItuZone"];
                this.columnMyIota = base.Columns["MyIota"];
                this.columnDXCC = base.Columns["DXCC"];
                this.columnName = base.Columns["Name"];
                this.columnCustom4 = base.Columns["Custom4"];
                this.columnCustom3 = base.Columns["Custom3"];
                this.columnContestContest = base.Columns["ContestContest"];
                this.columnStationEquipment = base.Columns["StationEquipment"];
                this.columnEndTime = base.Columns["EndTime"];
                this.columnReportRecv = base.Columns["ReportRecv"];
                this.columnQTH = base.Columns["QTH"];
                this.columnQslSentVia = base.Columns["QslSentVia"];
                this.columnQslRecvVia = base.Columns["QslRecvVia"];
                this.columnQsoKey = base.Columns["QsoKey"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStation = new global::System.Data.DataColumn("Station", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStation);
                this.columnStartTime = new global::System.Data.DataColumn("StartTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartTime);
                this.columnBandMHz = new global::System.Data.DataColumn("BandMHz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBandMHz);
                this.columnMode = new global::System.Data.DataColumn("Mode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMode);
                this.columnReportSent = new global::System.Data.DataColumn("ReportSent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportSent);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnCountry = new global::System.Data.DataColumn("Country", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountry);
                this.columnQSLVia = new global::System.Data.DataColumn("QSLVia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQSLVia);
                this.columnQSLSent = new global::System.Data.DataColumn("QSLSent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQSLSent);
                this.columnQSLSentDate = new global::System.Data.DataColumn("QSLSentDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQSLSentDate);
                this.columnPrimaryKey = new global::System.Data.DataColumn("PrimaryKey", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryKey);
                this.columnQSLRecv = new global::System.Data.DataColumn("QSLRecv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQSLRecv);
                this.columnQSLRecvDate = new global::System.Data.DataColumn("QSLRecvDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQSLRecvDate);
                this.columnMyStation = new global::System.Data.DataColumn("MyStation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyStation);
                this.columnMyAntenna = new global::System.Data.DataColumn("MyAntenna", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyAntenna);
                this.columnMyCallsign = new global::System.Data.DataColumn("MyCallsign", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyCallsign);
                this.columnMyLocator = new global::System.Data.DataColumn("MyLocator", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyLocator);
                this.columnMyPower = new global::System.Data.DataColumn("MyPower", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyPower);
                this.columnMyName = new global::System.Data.DataColumn("MyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyName);
                this.columnMyCountry = new global::System.Data.DataColumn("MyCountry", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyCountry);
                this.columnMyOperator = new global::System.Data.DataColumn("MyOperator", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyOperator);
                this.columnMyOwner = new global::System.Data.DataColumn("MyOwner", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyOwner);
                this.columnMyStreet = new global::System.Data.DataColumn("MyStreet", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyStreet);
                this.columnMyCity = new global::System.Data.DataColumn("MyCity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyCity);
                this.columnMyCounty = new global::System.Data.DataColumn("MyCounty", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyCounty);
                this.columnMyState = new global::System.Data.DataColumn("MyState", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyState);
                this.columnMyZip = new global::System.Data.DataColumn("MyZip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyZip);
                this.columnMySig = new global::System.Data.DataColumn("MySig", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMySig);
                this.columnMySigInfo = new global::System.Data.DataColumn("MySigInfo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMySigInfo);
                this.columnMyLatitude = new global::System.Data.DataColumn("MyLatitude", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyLatitude);
                this.columnMyLongitude = new global::System.Data.DataColumn("MyLongitude", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyLongitude);
                this.columnMyCqZone = new global::System.Data.DataColumn("MyCqZone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyCqZone);
                this.columnMyItuZone = new global::System.Data.DataColumn("MyItuZone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyItuZone);
                this.columnMyIota = new global::System.Data.DataColumn("MyIota", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyIota);
                this.columnDXCC = new global::System.Data.DataColumn("DXCC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDXCC);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnCustom4 = new global::System.Data.DataColumn("Custom4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustom4);
                this.columnCustom3 = new global::System.Data.DataColumn("Custom3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustom3);
                this.columnContestContest = new global::System.Data.DataColumn("ContestContest", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContestContest);
                this.columnStationEquipment = new global::System.Data.DataColumn("StationEquipment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStationEquipment);
                this.columnEndTime = new global::System.Data.DataColumn("EndTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndTime);
                this.columnReportRecv = new global::System.Data.DataColumn("ReportRecv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportRecv);
                this.columnQTH = new global::System.Data.DataColumn("QTH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQTH);
                this.columnQslSentVia = new global::System.Data.DataColumn("QslSentVia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQslSentVia);
                this.columnQslRecvVia = new global::System.Data.DataColumn("QslRecvVia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQslRecvVia);
                this.columnQsoKey = new global::System.Data.DataColumn("QsoKey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQsoKey);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPrimaryKey}, true));
                this.columnStation.MaxLength = 32;
                this.columnBandMHz.MaxLength = 32;
                this.columnMode.MaxLength = 32;
                this.columnReportSent.MaxLength = 32;
                this.columnRemark.MaxLength = 536870910;
                this.columnCountry.MaxLength = 64;
                this.columnQSLVia.MaxLength = 64;
                this.columnQSLSent.MaxLength = 10;
                this.columnPrimaryKey.AutoIncrement = true;
                this.columnPrimaryKey.AllowDBNull = false;
                this.columnPrimaryKey.Unique = true;
                this.columnQSLRecv.MaxLength = 10;
                this.columnMyStation.MaxLength = 128;
                this.columnMyAntenna.MaxLength = 128;
                this.columnMyCallsign.MaxLength = 32;
                this.columnMyLocator.MaxLength = 10;
                this.columnMyPower.MaxLength = 32;
                this.columnMyName.MaxLength = 32;
                this.columnMyCountry.MaxLength = 64;
                this.columnMyOperator.MaxLength = 32;
                this.columnMyOwner.MaxLength = 32;
                this.columnMyStreet.MaxLength = 64;
                this.columnMyCity.MaxLength = 64;
                this.columnMyCounty.MaxLength = 64;
                this.columnMyState.MaxLength = 64;
                this.columnMyZip.MaxLength = 20;
                this.columnMySig.MaxLength = 32;
                this.columnMySigInfo.MaxLength = 64;
                this.columnMyLatitude.MaxLength = 12;
                this.columnMyLongitude.MaxLength = 12;
                this.columnMyCqZone.MaxLength = 8;
                this.columnMyItuZone.MaxLength = 8;
                this.columnMyIota.MaxLength = 10;
                this.columnDXCC.MaxLength = 10;
                this.columnName.MaxLength = 128;
                this.columnCustom4.MaxLength = 64;
                this.columnCustom3.MaxLength = 64;
                this.columnContestContest.MaxLength = 64;
                this.columnStationEquipment.MaxLength = 255;
                this.columnReportRecv.MaxLength = 32;
                this.columnQTH.MaxLength = 255;
                this.columnQslSentVia.MaxLength = 64;
                this.columnQslRecvVia.MaxLength = 64;
                this.columnQsoKey.MaxLength = 20;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBL_LOGBOOKRow NewTBL_LOGBOOKRow() {
                return ((TBL_LOGBOOKRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TBL_LOGBOOKRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TBL_LOGBOOKRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TBL_LOGBOOKRowChanged != null)) {
                    this.TBL_LOGBOOKRowChanged(this, new TBL_LOGBOOKRowChangeEvent(((TBL_LOGBOOKRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TBL_LOGBOOKRowChanging != null)) {
                    this.TBL_LOGBOOKRowChanging(this, new TBL_LOGBOOKRowChangeEvent(((TBL_LOGBOOKRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TBL_LOGBOOKRowDeleted != null)) {
                    this.TBL_LOGBOOKRowDeleted(this, new TBL_LOGBOOKRowChangeEvent(((TBL_LOGBOOKRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TBL_LOGBOOKRowDeleting != null)) {
                    this.TBL_LOGBOOKRowDeleting(this, new TBL_LOGBOOKRowChangeEvent(((TBL_LOGBOOKRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTBL_LOGBOOKRow(TBL_LOGBOOKRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                HamLogDataSet ds = new HamLogDataSet();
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
                attribute2.FixedValue = "TBL_LOGBOOKDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBL_LOGBOOKRowChangeEvent : global::System.EventArgs {
            
            private TBL_LOGBOOKRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBL_LOGBOOKRowChangeEvent(TBL_LOGBOOKRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBL_LOGBOOKRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
