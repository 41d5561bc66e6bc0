namespace HrdlCountries {
    
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("hamradiodeluxe")]
    public partial class hamradiodeluxe : global::System.Data.DataSet {
        
        private countryDataTable tablecountry;
        
        private itemDataTable tableitem;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public hamradiodeluxe() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public countryDataTable country {
            get {
                return this.tablecountry;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public itemDataTable item {
            get {
                return this.tableitem;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "hamradiodeluxe";
            this.tablecountry = new countryDataTable();
            base.Tables.Add(this.tablecountry);
            this.tableitem = new itemDataTable();
            base.Tables.Add(this.tableitem);
        }
        
        public partial class countryDataTable : global::System.Data.TypedTableBase<countryRow> {
            
            private global::System.Data.DataColumn columnARRLPrefix;
            
            private global::System.Data.DataColumn columnContinent;
            
            private global::System.Data.DataColumn columnCountry;
            
            private global::System.Data.DataColumn columnCQZone;
            
            private global::System.Data.DataColumn columnDXCC;
            
            private global::System.Data.DataColumn columnITUZone;
            
            private global::System.Data.DataColumn columnPrefixList;
            
            private global::System.Data.DataColumn columnStartDate;
            
            private global::System.Data.DataColumn columnEndDate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public countryDataTable() {
                this.TableName = "country";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public countryRow NewcountryRow() {
                return ((countryRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new countryDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnARRLPrefix = base.Columns["ARRLPrefix"];
                this.columnContinent = base.Columns["Continent"];
                this.columnCountry = base.Columns["Country"];
                this.columnCQZone = base.Columns["CQZone"];
                this.columnDXCC = base.Columns["DXCC"];
                this.columnITUZone = base.Columns["ITUZone"];
                this.columnPrefixList = base.Columns["PrefixList"];
                this.columnStartDate = base.Columns["StartDate"];
                this.columnEndDate = base.Columns["EndDate"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                countryDataTable cln = ((countryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnARRLPrefix = new global::System.Data.DataColumn("ARRLPrefix", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnARRLPrefix);
                this.columnContinent = new global::System.Data.DataColumn("Continent", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnContinent);
                this.columnCountry = new global::System.Data.DataColumn("Country", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCountry);
                this.columnCQZone = new global::System.Data.DataColumn("CQZone", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCQZone);
                this.columnDXCC = new global::System.Data.DataColumn("DXCC", typeof(ushort), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDXCC);
                this.columnITUZone = new global::System.Data.DataColumn("ITUZone", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnITUZone);
                this.columnPrefixList = new global::System.Data.DataColumn("PrefixList", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPrefixList);
                this.columnStartDate = new global::System.Data.DataColumn("StartDate", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnStartDate);
                this.columnEndDate = new global::System.Data.DataColumn("EndDate", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnEndDate);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new countryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(countryRow);
            }
        }
        
        public partial class itemDataTable : global::System.Data.TypedTableBase<itemRow> {
            
            private global::System.Data.DataColumn columnCallsign;
            
            private global::System.Data.DataColumn columnDXCC;
            
            private global::System.Data.DataColumn columnStartDate;
            
            private global::System.Data.DataColumn columnEndDate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public itemDataTable() {
                this.TableName = "item";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new itemDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCallsign = base.Columns["Callsign"];
                this.columnDXCC = base.Columns["DXCC"];
                this.columnStartDate = base.Columns["StartDate"];
                this.columnEndDate = base.Columns["EndDate"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                itemDataTable cln = ((itemDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCallsign = new global::System.Data.DataColumn("Callsign", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCallsign);
                this.columnDXCC = new global::System.Data.DataColumn("DXCC", typeof(ushort), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDXCC);
                this.columnStartDate = new global::System.Data.DataColumn("StartDate", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnStartDate);
                this.columnEndDate = new global::System.Data.DataColumn("EndDate", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnEndDate);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new itemRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(itemRow);
            }
        }
        
        public partial class countryRow : global::System.Data.DataRow {
            
            private countryDataTable tablecountry;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal countryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecountry = ((countryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ARRLPrefix {
                get {
                    if (this.IsNull("ARRLPrefix")) {
                        return string.Empty;
                    }
                    return ((string)(this["ARRLPrefix"]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Country {
                get {
                    if (this.IsNull("Country")) {
                        return string.Empty;
                    }
                    return ((string)(this["Country"]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort DXCC {
                get {
                    return ((ushort)(this["DXCC"]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrefixList {
                get {
                    if (this.IsNull("PrefixList")) {
                        return string.Empty;
                    }
                    return ((string)(this["PrefixList"]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StartDate {
                get {
                    if (this.IsNull("StartDate")) {
                        return string.Empty;
                    }
                    return ((string)(this["StartDate"]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EndDate {
                get {
                    if (this.IsNull("EndDate")) {
                        return string.Empty;
                    }
                    return ((string)(this["EndDate"]));
                }
            }
        }
        
        public partial class itemRow : global::System.Data.DataRow {
            
            private itemDataTable tableitem;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal itemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableitem = ((itemDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Callsign {
                get {
                    return ((string)(this["Callsign"]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort DXCC {
                get {
                    return ((ushort)(this["DXCC"]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StartDate {
                get {
                    if (this.IsNull("StartDate")) {
                        return string.Empty;
                    }
                    return ((string)(this["StartDate"]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EndDate {
                get {
                    if (this.IsNull("EndDate")) {
                        return string.Empty;
                    }
                    return ((string)(this["EndDate"]));
                }
            }
        }
    }
}
