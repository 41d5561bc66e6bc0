namespace IxsaNo {
    
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("PrintDefDataSet")]
    public partial class PrintDefDataSet : global::System.Data.DataSet {
        
        private fontDataTable tablefont;
        
        private rowDataTable tablerow;
        
        private dataDataTable tabledata;
        
        private itemDataTable tableitem;
        
        private global::System.Data.DataRelation relationrow_data;
        
        private global::System.Data.DataRelation relationdata_text;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PrintDefDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public fontDataTable font {
            get {
                return this.tablefont;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public rowDataTable row {
            get {
                return this.tablerow;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dataDataTable data {
            get {
                return this.tabledata;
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
            this.DataSetName = "PrintDefDataSet";
            this.Prefix = "";
            this.Namespace = "";
            this.EnforceConstraints = true;
            this.tablefont = new fontDataTable();
            base.Tables.Add(this.tablefont);
            this.tablerow = new rowDataTable();
            base.Tables.Add(this.tablerow);
            this.tabledata = new dataDataTable();
            base.Tables.Add(this.tabledata);
            this.tableitem = new itemDataTable();
            base.Tables.Add(this.tableitem);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint("row_data", new global::System.Data.DataColumn[] {
                        this.tablerow.Columns["row_Id"]}, new global::System.Data.DataColumn[] {
                        this.tabledata.Columns["row_Id"]});
            this.tabledata.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("data_text", new global::System.Data.DataColumn[] {
                        this.tabledata.Columns["data_Id"]}, new global::System.Data.DataColumn[] {
                        this.tableitem.Columns["data_Id"]});
            this.tableitem.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationrow_data = new global::System.Data.DataRelation("row_data", new global::System.Data.DataColumn[] {
                        this.tablerow.Columns["row_Id"]}, new global::System.Data.DataColumn[] {
                        this.tabledata.Columns["row_Id"]}, false);
            this.relationrow_data.Nested = true;
            this.Relations.Add(this.relationrow_data);
            this.relationdata_text = new global::System.Data.DataRelation("data_text", new global::System.Data.DataColumn[] {
                        this.tabledata.Columns["data_Id"]}, new global::System.Data.DataColumn[] {
                        this.tableitem.Columns["data_Id"]}, false);
            this.relationdata_text.Nested = true;
            this.Relations.Add(this.relationdata_text);
        }
        
        public partial class fontDataTable : global::System.Data.TypedTableBase<fontRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public fontDataTable() {
                this.TableName = "font";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public fontRow AddfontRow(string name, string family, string size, string bold, string italic) {
                fontRow rowfontRow = ((fontRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        name, family, size, bold, italic};
                rowfontRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowfontRow);
                return rowfontRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new fontDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Attribute));
                base.Columns.Add(new global::System.Data.DataColumn("family", typeof(string), null, global::System.Data.MappingType.Attribute));
                base.Columns.Add(new global::System.Data.DataColumn("size", typeof(string), null, global::System.Data.MappingType.Attribute));
                base.Columns.Add(new global::System.Data.DataColumn("bold", typeof(string), null, global::System.Data.MappingType.Attribute));
                base.Columns.Add(new global::System.Data.DataColumn("italic", typeof(string), null, global::System.Data.MappingType.Attribute));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new fontRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(fontRow);
            }
        }
        
        public partial class rowDataTable : global::System.Data.TypedTableBase<rowRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rowDataTable() {
                this.TableName = "row";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rowRow this[int index] {
                get {
                    return ((rowRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddrowRow(rowRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rowRow NewrowRow() {
                return ((rowRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new rowDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("font", typeof(string), null, global::System.Data.MappingType.Attribute));
                base.Columns.Add(new global::System.Data.DataColumn("repeaton", typeof(string), null, global::System.Data.MappingType.Attribute));
                global::System.Data.DataColumn columnrow_Id = new global::System.Data.DataColumn("row_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(columnrow_Id);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columnrow_Id}, true));
                columnrow_Id.AutoIncrement = true;
                columnrow_Id.AllowDBNull = false;
                columnrow_Id.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new rowRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(rowRow);
            }
        }
        
        public partial class dataDataTable : global::System.Data.TypedTableBase<dataRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dataDataTable() {
                this.TableName = "data";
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
            public dataRow this[int index] {
                get {
                    return ((dataRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddataRow(dataRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dataRow NewdataRow() {
                return ((dataRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dataDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("colspan", typeof(string), null, global::System.Data.MappingType.Attribute));
                base.Columns.Add(new global::System.Data.DataColumn("border", typeof(string), null, global::System.Data.MappingType.Attribute));
                base.Columns.Add(new global::System.Data.DataColumn("x", typeof(string), null, global::System.Data.MappingType.Attribute));
                base.Columns.Add(new global::System.Data.DataColumn("y", typeof(string), null, global::System.Data.MappingType.Attribute));
                base.Columns.Add(new global::System.Data.DataColumn("align", typeof(string), null, global::System.Data.MappingType.Attribute));
                base.Columns.Add(new global::System.Data.DataColumn("valign", typeof(string), null, global::System.Data.MappingType.Attribute));
                global::System.Data.DataColumn columndata_Id = new global::System.Data.DataColumn("data_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(columndata_Id);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                columndata_Id}, true));
                columndata_Id.AutoIncrement = true;
                columndata_Id.AllowDBNull = false;
                columndata_Id.Unique = true;
                global::System.Data.DataColumn columnrow_Id = new global::System.Data.DataColumn("row_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(columnrow_Id);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dataRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dataRow);
            }
        }
        
        public partial class itemDataTable : global::System.Data.TypedTableBase<itemRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public itemDataTable() {
                this.TableName = "item";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public itemRow this[int index] {
                get {
                    return ((itemRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdditemRow(itemRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public itemRow NewitemRow() {
                return ((itemRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new itemDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("type", typeof(string), null, global::System.Data.MappingType.Attribute));
                base.Columns.Add(new global::System.Data.DataColumn("value", typeof(string), null, global::System.Data.MappingType.Attribute));
                base.Columns.Add(new global::System.Data.DataColumn("font", typeof(string), null, global::System.Data.MappingType.Attribute));
                base.Columns.Add(new global::System.Data.DataColumn("format", typeof(string), null, global::System.Data.MappingType.Attribute));
                base.Columns.Add(new global::System.Data.DataColumn("defaultvalue", typeof(string), null, global::System.Data.MappingType.Attribute));
                base.Columns.Add(new global::System.Data.DataColumn("hideon", typeof(string), null, global::System.Data.MappingType.Attribute));
                base.Columns.Add(new global::System.Data.DataColumn("mode", typeof(string), null, global::System.Data.MappingType.Attribute));
                base.Columns.Add(new global::System.Data.DataColumn("nomode", typeof(string), null, global::System.Data.MappingType.Attribute));
                base.Columns.Add(new global::System.Data.DataColumn("clip", typeof(string), null, global::System.Data.MappingType.Attribute));
                base.Columns.Add(new global::System.Data.DataColumn("summarize", typeof(string), null, global::System.Data.MappingType.Attribute));
                base.Columns.Add(new global::System.Data.DataColumn("barcode", typeof(string), null, global::System.Data.MappingType.Attribute));
                base.Columns.Add(new global::System.Data.DataColumn("saturation", typeof(string), null, global::System.Data.MappingType.Attribute));
                base.Columns.Add(new global::System.Data.DataColumn("brightness", typeof(string), null, global::System.Data.MappingType.Attribute));
                global::System.Data.DataColumn columndata_Id = new global::System.Data.DataColumn("data_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(columndata_Id);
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
        
        public partial class fontRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal fontRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    if (this.IsNull("name")) {
                        return string.Empty;
                    }
                    return ((string)(this["name"]));
                }
                set {
                    this["name"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string family {
                get {
                    if (this.IsNull("family")) {
                        return null;
                    }
                    return ((string)(this["family"]));
                }
                set {
                    this["family"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string size {
                get {
                    if (this.IsNull("size")) {
                        return null;
                    }
                    return ((string)(this["size"]));
                }
                set {
                    this["size"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bold {
                get {
                    if (this.IsNull("bold")) {
                        return string.Empty;
                    }
                    return ((string)(this["bold"]));
                }
                set {
                    this["bold"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string italic {
                get {
                    if (this.IsNull("italic")) {
                        return string.Empty;
                    }
                    return ((string)(this["italic"]));
                }
                set {
                    this["italic"] = value;
                }
            }
        }
        
        public partial class rowRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal rowRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string font {
                get {
                    if (this.IsNull("font")) {
                        return string.Empty;
                    }
                    return ((string)(this["font"]));
                }
                set {
                    this["font"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string repeaton {
                get {
                    if (this.IsNull("repeaton")) {
                        return string.Empty;
                    }
                    return ((string)(this["repeaton"]));
                }
                set {
                    this["repeaton"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int row_Id {
                get {
                    return ((int)(this["row_Id"]));
                }
            }
        }
        
        public partial class dataRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string colspan {
                get {
                    if (this.IsNull("colspan")) {
                        return null;
                    }
                    return ((string)(this["colspan"]));
                }
                set {
                    this["colspan"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string border {
                get {
                    if (this.IsNull("border")) {
                        return string.Empty;
                    }
                    return ((string)(this["border"]));
                }
                set {
                    this["border"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string x {
                get {
                    if (this.IsNull("x")) {
                        return null;
                    }
                    return ((string)(this["x"]));
                }
                set {
                    this["x"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string y {
                get {
                    if (this.IsNull("y")) {
                        return null;
                    }
                    return ((string)(this["y"]));
                }
                set {
                    this["y"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string align {
                get {
                    if (this.IsNull("align")) {
                        return null;
                    }
                    return ((string)(this["align"]));
                }
                set {
                    this["align"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string valign {
                get {
                    if (this.IsNull("valign")) {
                        return null;
                    }
                    return ((string)(this["valign"]));
                }
                set {
                    this["valign"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int data_Id {
                get {
                    return ((int)(this["data_Id"]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int row_Id {
                get {
                    return ((int)(this["row_Id"]));
                }
                set {
                    this["row_Id"] = value;
                }
            }
        }
        
        public partial class itemRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal itemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string type {
                get {
                    if (this.IsNull("type")) {
                        return string.Empty;
                    }
                    return ((string)(this["type"]));
                }
                set {
                    this["type"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string value {
                get {
                    if (this.IsNull("value")) {
                        return string.Empty;
                    }
                    return ((string)(this["value"]));
                }
                set {
                    this["value"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string font {
                get {
                    if (this.IsNull("font")) {
                        return string.Empty;
                    }
                    return ((string)(this["font"]));
                }
                set {
                    this["font"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string format {
                get {
                    if (this.IsNull("format")) {
                        return null;
                    }
                    return ((string)(this["format"]));
                }
                set {
                    this["format"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string defaultvalue {
                get {
                    if (this.IsNull("defaultvalue")) {
                        return string.Empty;
                    }
                    return ((string)(this["defaultvalue"]));
                }
                set {
                    this["defaultvalue"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string hideon {
                get {
                    if (this.IsNull("hideon")) {
                        return string.Empty;
                    }
                    return ((string)(this["hideon"]));
                }
                set {
                    this["hideon"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mode {
                get {
                    if (this.IsNull("mode")) {
                        return string.Empty;
                    }
                    return ((string)(this["mode"]));
                }
                set {
                    this["mode"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nomode {
                get {
                    if (this.IsNull("nomode")) {
                        return string.Empty;
                    }
                    return ((string)(this["nomode"]));
                }
                set {
                    this["nomode"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string clip {
                get {
                    if (this.IsNull("clip")) {
                        return string.Empty;
                    }
                    return ((string)(this["clip"]));
                }
                set {
                    this["clip"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string summarize {
                get {
                    if (this.IsNull("summarize")) {
                        return string.Empty;
                    }
                    return ((string)(this["summarize"]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string barcode {
                get {
                    if (this.IsNull("barcode")) {
                        return string.Empty;
                    }
                    return ((string)(this["barcode"]));
                }
                set {
                    this["barcode"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string saturation {
                get {
                    if (this.IsNull("saturation")) {
                        return string.Empty;
                    }
                    return ((string)(this["saturation"]));
                }
                set {
                    this["saturation"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string brightness {
                get {
                    if (this.IsNull("brightness")) {
                        return string.Empty;
                    }
                    return ((string)(this["brightness"]));
                }
                set {
                    this["brightness"] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int data_Id {
                get {
                    return ((int)(this["data_Id"]));
                }
            }
        }
    }
}
