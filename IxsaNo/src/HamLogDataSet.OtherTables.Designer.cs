namespace IxsaNo {
    using System;
    using System.Data;
    using System.Xml.Serialization;

    public partial class HamLogDataSet : DataSet {
		public partial class PrintFormatDataTable : TypedTableBase<PrintFormatRow> {
			private global::System.Data.DataColumn columnpf_id;
			
			private global::System.Data.DataColumn columnpf_Description;
			
			private global::System.Data.DataColumn columnpf_LabelPerRow;
			
			private global::System.Data.DataColumn columnpf_LabelPerColumn;
			
			private global::System.Data.DataColumn columnpf_MarginLeft;
			
			private global::System.Data.DataColumn columnpf_MarginTop;
			
			private global::System.Data.DataColumn columnpf_MarginRight;
			
			private global::System.Data.DataColumn columnpf_MarginBottom;
			
			private global::System.Data.DataColumn columnpf_Landscape;
			
			private global::System.Data.DataColumn columnpf_PagerKind;
			
			private global::System.Data.DataColumn columnpf_PrintSummary;
			
			private global::System.Data.DataColumn columnpf_Optimization;
			
			private global::System.Data.DataColumn columnpf_PathXmlSingleQSO;
			
			private global::System.Data.DataColumn columnpf_PathXmlMultipleQSO;
			
			private global::System.Data.DataColumn columnpf_PathXmlAddress;
			
			private global::System.Data.DataColumn columnpf_PrintCrop;
			
			private global::System.Data.DataColumn columnpf_EnableMultipleQSO;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public PrintFormatDataTable() {
				this.TableName = "PrintFormat";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pf_idColumn {
				get {
					return this.columnpf_id;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pf_DescriptionColumn {
				get {
					return this.columnpf_Description;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pf_LabelPerRowColumn {
				get {
					return this.columnpf_LabelPerRow;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pf_LabelPerColumnColumn {
				get {
					return this.columnpf_LabelPerColumn;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pf_MarginLeftColumn {
				get {
					return this.columnpf_MarginLeft;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pf_MarginTopColumn {
				get {
					return this.columnpf_MarginTop;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pf_MarginRightColumn {
				get {
					return this.columnpf_MarginRight;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pf_MarginBottomColumn {
				get {
					return this.columnpf_MarginBottom;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pf_LandscapeColumn {
				get {
					return this.columnpf_Landscape;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pf_PagerKindColumn {
				get {
					return this.columnpf_PagerKind;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pf_PrintSummaryColumn {
				get {
					return this.columnpf_PrintSummary;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pf_OptimizationColumn {
				get {
					return this.columnpf_Optimization;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pf_PathXmlSingleQSOColumn {
				get {
					return this.columnpf_PathXmlSingleQSO;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pf_PathXmlMultipleQSOColumn {
				get {
					return this.columnpf_PathXmlMultipleQSO;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pf_PathXmlAddressColumn {
				get {
					return this.columnpf_PathXmlAddress;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pf_PrintCropColumn {
				get {
					return this.columnpf_PrintCrop;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pf_EnableMultipleQSOColumn {
				get {
					return this.columnpf_EnableMultipleQSO;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void AddPrintFormatRow(PrintFormatRow row) {
				this.Rows.Add(row);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public PrintFormatRow AddPrintFormatRow(string pf_Description, int pf_LabelPerRow, int pf_LabelPerColumn, int pf_MarginLeft, int pf_MarginTop, int pf_MarginRight, int pf_MarginBottom, bool pf_Landscape, int pf_PagerKind, bool pf_PrintSummary, string pf_Optimization, string pf_PathXmlSingleQSO, string pf_PathXmlMultipleQSO, string pf_PathXmlAddress, bool pf_PrintCrop, bool pf_EnableMultipleQSO) {
				PrintFormatRow rowPrintFormatRow = ((PrintFormatRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
						null,
						pf_Description,
						pf_LabelPerRow,
						pf_LabelPerColumn,
						pf_MarginLeft,
						pf_MarginTop,
						pf_MarginRight,
						pf_MarginBottom,
						pf_Landscape,
						pf_PagerKind,
						pf_PrintSummary,
						pf_Optimization,
						pf_PathXmlSingleQSO,
						pf_PathXmlMultipleQSO,
						pf_PathXmlAddress,
						pf_PrintCrop,
						pf_EnableMultipleQSO};
				rowPrintFormatRow.ItemArray = columnValuesArray;
				this.Rows.Add(rowPrintFormatRow);
				return rowPrintFormatRow;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public PrintFormatRow FindBypf_id(int pf_id) {
				return ((PrintFormatRow)(this.Rows.Find(new object[] {
								pf_id})));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public override global::System.Data.DataTable Clone() {
				PrintFormatDataTable cln = ((PrintFormatDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataTable CreateInstance() {
				return new PrintFormatDataTable();
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal void InitVars() {
				this.columnpf_id = base.Columns["pf_id"];
				this.columnpf_Description = base.Columns["pf_Description"];
				this.columnpf_LabelPerRow = base.Columns["pf_LabelPerRow"];
				this.columnpf_LabelPerColumn = base.Columns["pf_LabelPerColumn"];
				this.columnpf_MarginLeft = base.Columns["pf_MarginLeft"];
				this.columnpf_MarginTop = base.Columns["pf_MarginTop"];
				this.columnpf_MarginRight = base.Columns["pf_MarginRight"];
				this.columnpf_MarginBottom = base.Columns["pf_MarginBottom"];
				this.columnpf_Landscape = base.Columns["pf_Landscape"];
				this.columnpf_PagerKind = base.Columns["pf_PagerKind"];
				this.columnpf_PrintSummary = base.Columns["pf_PrintSummary"];
				this.columnpf_Optimization = base.Columns["pf_Optimization"];
				this.columnpf_PathXmlSingleQSO = base.Columns["pf_PathXmlSingleQSO"];
				this.columnpf_PathXmlMultipleQSO = base.Columns["pf_PathXmlMultipleQSO"];
				this.columnpf_PathXmlAddress = base.Columns["pf_PathXmlAddress"];
				this.columnpf_PrintCrop = base.Columns["pf_PrintCrop"];
				this.columnpf_EnableMultipleQSO = base.Columns["pf_EnableMultipleQSO"];
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			private void InitClass() {
				this.columnpf_id = new global::System.Data.DataColumn("pf_id", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpf_id);
				this.columnpf_Description = new global::System.Data.DataColumn("pf_Description", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpf_Description);
				this.columnpf_LabelPerRow = new global::System.Data.DataColumn("pf_LabelPerRow", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpf_LabelPerRow);
				this.columnpf_LabelPerColumn = new global::System.Data.DataColumn("pf_LabelPerColumn", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpf_LabelPerColumn);
				this.columnpf_MarginLeft = new global::System.Data.DataColumn("pf_MarginLeft", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpf_MarginLeft);
				this.columnpf_MarginTop = new global::System.Data.DataColumn("pf_MarginTop", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpf_MarginTop);
				this.columnpf_MarginRight = new global::System.Data.DataColumn("pf_MarginRight", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpf_MarginRight);
				this.columnpf_MarginBottom = new global::System.Data.DataColumn("pf_MarginBottom", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpf_MarginBottom);
				this.columnpf_Landscape = new global::System.Data.DataColumn("pf_Landscape", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpf_Landscape);
				this.columnpf_PagerKind = new global::System.Data.DataColumn("pf_PagerKind", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpf_PagerKind);
				this.columnpf_PrintSummary = new global::System.Data.DataColumn("pf_PrintSummary", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpf_PrintSummary);
				this.columnpf_Optimization = new global::System.Data.DataColumn("pf_Optimization", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpf_Optimization);
				this.columnpf_PathXmlSingleQSO = new global::System.Data.DataColumn("pf_PathXmlSingleQSO", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpf_PathXmlSingleQSO);
				this.columnpf_PathXmlMultipleQSO = new global::System.Data.DataColumn("pf_PathXmlMultipleQSO", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpf_PathXmlMultipleQSO);
				this.columnpf_PathXmlAddress = new global::System.Data.DataColumn("pf_PathXmlAddress", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpf_PathXmlAddress);
				this.columnpf_PrintCrop = new global::System.Data.DataColumn("pf_PrintCrop", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpf_PrintCrop);
				this.columnpf_EnableMultipleQSO = new global::System.Data.DataColumn("pf_EnableMultipleQSO", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpf_EnableMultipleQSO);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
								this.columnpf_id}, true));
				this.columnpf_id.AutoIncrement = true;
				this.columnpf_id.AllowDBNull = false;
				this.columnpf_id.Unique = true;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public PrintFormatRow NewPrintFormatRow() {
				return ((PrintFormatRow)(this.NewRow()));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
				return new PrintFormatRow(builder);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Type GetRowType() {
				return typeof(PrintFormatRow);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
				System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
				System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
				HamLogDataSet ds = new HamLogDataSet();
				System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
				any1.Namespace = "http://www.w3.org/2001/XMLSchema";
				any1.MinOccurs = new decimal(0);
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
				any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				any2.MinOccurs = new decimal(1);
				any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
				attribute1.Name = "namespace";
				attribute1.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute1);
				System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
				attribute2.Name = "tableTypeName";
				attribute2.FixedValue = "PrintFormatDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
				if (xs.Contains(dsSchema.TargetNamespace)) {
					System.IO.MemoryStream s1 = new System.IO.MemoryStream();
					System.IO.MemoryStream s2 = new System.IO.MemoryStream();
					try {
						System.Xml.Schema.XmlSchema schema = null;
						dsSchema.Write(s1);
						for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
							schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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
		public partial class AddrQueueDataTable : TypedTableBase<AddrQueueRow> {
			
			private global::System.Data.DataColumn columnid;
			
			private global::System.Data.DataColumn columnStation;
			
			private global::System.Data.DataColumn columnName;
			
			private global::System.Data.DataColumn columnAddr1;
			
			private global::System.Data.DataColumn columnAddr2;
			
			private global::System.Data.DataColumn columnCountry;
			
			private global::System.Data.DataColumn columnContribution;
			
			private global::System.Data.DataColumn columnBio;
			
			private global::System.Data.DataColumn columnQslManager;
			
			private global::System.Data.DataColumn columnQslPrinted;
			
			private global::System.Data.DataColumn columnAddrPrinted;
			
			private global::System.Data.DataColumn columnid_Log;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public AddrQueueDataTable() {
				this.TableName = "AddrQueue";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn idColumn {
				get {
					return this.columnid;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn StationColumn {
				get {
					return this.columnStation;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn NameColumn {
				get {
					return this.columnName;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Addr1Column {
				get {
					return this.columnAddr1;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Addr2Column {
				get {
					return this.columnAddr2;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn CountryColumn {
				get {
					return this.columnCountry;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ContributionColumn {
				get {
					return this.columnContribution;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn BioColumn {
				get {
					return this.columnBio;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn QslManagerColumn {
				get {
					return this.columnQslManager;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn QslPrintedColumn {
				get {
					return this.columnQslPrinted;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn AddrPrintedColumn {
				get {
					return this.columnAddrPrinted;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn id_LogColumn {
				get {
					return this.columnid_Log;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public AddrQueueRow AddAddrQueueRow(string Station, string Name, string Addr1, string Addr2, string Country, string Contribution, string Bio, string QslManager, bool QslPrinted, bool AddrPrinted, int id_Log) {
				AddrQueueRow rowAddrQueueRow = ((AddrQueueRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
						null,
						Station,
						Name,
						Addr1,
						Addr2,
						Country,
						Contribution,
						Bio,
						QslManager,
						QslPrinted,
						AddrPrinted,
						id_Log};
				rowAddrQueueRow.ItemArray = columnValuesArray;
				this.Rows.Add(rowAddrQueueRow);
				return rowAddrQueueRow;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public override global::System.Data.DataTable Clone() {
				AddrQueueDataTable cln = ((AddrQueueDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataTable CreateInstance() {
				return new AddrQueueDataTable();
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal void InitVars() {
				this.columnid = base.Columns["id"];
				this.columnStation = base.Columns["Station"];
				this.columnName = base.Columns["Name"];
				this.columnAddr1 = base.Columns["Addr1"];
				this.columnAddr2 = base.Columns["Addr2"];
				this.columnCountry = base.Columns["Country"];
				this.columnContribution = base.Columns["Contribution"];
				this.columnBio = base.Columns["Bio"];
				this.columnQslManager = base.Columns["QslManager"];
				this.columnQslPrinted = base.Columns["QslPrinted"];
				this.columnAddrPrinted = base.Columns["AddrPrinted"];
				this.columnid_Log = base.Columns["id_Log"];
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			private void InitClass() {
				this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnid);
				this.columnStation = new global::System.Data.DataColumn("Station", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnStation);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnName);
				this.columnAddr1 = new global::System.Data.DataColumn("Addr1", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAddr1);
				this.columnAddr2 = new global::System.Data.DataColumn("Addr2", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAddr2);
				this.columnCountry = new global::System.Data.DataColumn("Country", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCountry);
				this.columnContribution = new global::System.Data.DataColumn("Contribution", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnContribution);
				this.columnBio = new global::System.Data.DataColumn("Bio", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnBio);
				this.columnQslManager = new global::System.Data.DataColumn("QslManager", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnQslManager);
				this.columnQslPrinted = new global::System.Data.DataColumn("QslPrinted", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnQslPrinted);
				this.columnAddrPrinted = new global::System.Data.DataColumn("AddrPrinted", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAddrPrinted);
				this.columnid_Log = new global::System.Data.DataColumn("id_Log", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnid_Log);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
								this.columnid}, true));
				this.columnid.AutoIncrement = true;
				this.columnid.AllowDBNull = false;
				this.columnid.Unique = true;
				this.columnBio.MaxLength = 1024;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public AddrQueueRow NewAddrQueueRow() {
				return ((AddrQueueRow)(this.NewRow()));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
				return new AddrQueueRow(builder);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Type GetRowType() {
				return typeof(AddrQueueRow);
			}
		}
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public partial class NoBureauDataTable : TypedTableBase<NoBureauRow> {
			
			private global::System.Data.DataColumn columnDXCC;
			
			private global::System.Data.DataColumn columnNote;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public NoBureauDataTable() {
				this.TableName = "NoBureau";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn DXCCColumn {
				get {
					return this.columnDXCC;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn NoteColumn {
				get {
					return this.columnNote;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public override global::System.Data.DataTable Clone() {
				NoBureauDataTable cln = ((NoBureauDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataTable CreateInstance() {
				return new NoBureauDataTable();
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal void InitVars() {
				this.columnDXCC = base.Columns["DXCC"];
				this.columnNote = base.Columns["Note"];
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			private void InitClass() {
				this.columnDXCC = new global::System.Data.DataColumn("DXCC", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnDXCC);
				this.columnNote = new global::System.Data.DataColumn("Note", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnNote);
				this.columnDXCC.AllowDBNull = false;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
				return new NoBureauRow(builder);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Type GetRowType() {
				return typeof(NoBureauRow);
			}
		}
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public partial class PrintLogDataTable : TypedTableBase<PrintLogRow> {
			
			private global::System.Data.DataColumn columnpl_id;
			
			private global::System.Data.DataColumn columnpl_Date;
			
			private global::System.Data.DataColumn columnpl_Station;
			
			private global::System.Data.DataColumn columnpl_Operation;
			
			private global::System.Data.DataColumn columnpl_ExtraInfo;
			
			private global::System.Data.DataColumn columnpl_Contribution;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public PrintLogDataTable() {
				this.TableName = "PrintLog";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pl_idColumn {
				get {
					return this.columnpl_id;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pl_DateColumn {
				get {
					return this.columnpl_Date;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pl_StationColumn {
				get {
					return this.columnpl_Station;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pl_OperationColumn {
				get {
					return this.columnpl_Operation;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pl_ExtraInfoColumn {
				get {
					return this.columnpl_ExtraInfo;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pl_ContributionColumn {
				get {
					return this.columnpl_Contribution;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void AddPrintLogRow(PrintLogRow row) {
				this.Rows.Add(row);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public override global::System.Data.DataTable Clone() {
				PrintLogDataTable cln = ((PrintLogDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataTable CreateInstance() {
				return new PrintLogDataTable();
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal void InitVars() {
				this.columnpl_id = base.Columns["pl_id"];
				this.columnpl_Date = base.Columns["pl_Date"];
				this.columnpl_Station = base.Columns["pl_Station"];
				this.columnpl_Operation = base.Columns["pl_Operation"];
				this.columnpl_ExtraInfo = base.Columns["pl_ExtraInfo"];
				this.columnpl_Contribution = base.Columns["pl_Contribution"];
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			private void InitClass() {
				this.columnpl_id = new global::System.Data.DataColumn("pl_id", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpl_id);
				this.columnpl_Date = new global::System.Data.DataColumn("pl_Date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpl_Date);
				this.columnpl_Station = new global::System.Data.DataColumn("pl_Station", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpl_Station);
				this.columnpl_Operation = new global::System.Data.DataColumn("pl_Operation", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpl_Operation);
				this.columnpl_ExtraInfo = new global::System.Data.DataColumn("pl_ExtraInfo", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpl_ExtraInfo);
				this.columnpl_Contribution = new global::System.Data.DataColumn("pl_Contribution", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpl_Contribution);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
								this.columnpl_id}, true));
				this.columnpl_id.AutoIncrement = true;
				this.columnpl_id.AllowDBNull = false;
				this.columnpl_id.Unique = true;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public PrintLogRow NewPrintLogRow() {
				return ((PrintLogRow)(this.NewRow()));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
				return new PrintLogRow(builder);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Type GetRowType() {
				return typeof(PrintLogRow);
			}
		}
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class AddrQueueRow : DataRow {
			
			private AddrQueueDataTable tableAddrQueue;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal AddrQueueRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableAddrQueue = ((AddrQueueDataTable)(this.Table));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int id {
				get {
					return ((int)(this[this.tableAddrQueue.idColumn]));
				}
				set {
					this[this.tableAddrQueue.idColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Station {
				get {
					try {
						return ((string)(this[this.tableAddrQueue.StationColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Station\' in table \'AddrQueue\' is DBNull.", e);
					}
				}
				set {
					this[this.tableAddrQueue.StationColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Name {
				get {
					try {
						return ((string)(this[this.tableAddrQueue.NameColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'AddrQueue\' is DBNull.", e);
					}
				}
				set {
					this[this.tableAddrQueue.NameColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Addr1 {
				get {
					try {
						return ((string)(this[this.tableAddrQueue.Addr1Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Addr1\' in table \'AddrQueue\' is DBNull.", e);
					}
				}
				set {
					this[this.tableAddrQueue.Addr1Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Addr2 {
				get {
					try {
						return ((string)(this[this.tableAddrQueue.Addr2Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Addr2\' in table \'AddrQueue\' is DBNull.", e);
					}
				}
				set {
					this[this.tableAddrQueue.Addr2Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Country {
				get {
					try {
						return ((string)(this[this.tableAddrQueue.CountryColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Country\' in table \'AddrQueue\' is DBNull.", e);
					}
				}
				set {
					this[this.tableAddrQueue.CountryColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Contribution {
				get {
					try {
						return ((string)(this[this.tableAddrQueue.ContributionColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Contribution\' in table \'AddrQueue\' is DBNull.", e);
					}
				}
				set {
					this[this.tableAddrQueue.ContributionColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Bio {
				get {
					if ((this.IsBioNull() == true)) {
						return global::System.String.Empty;
					}
					else {
						return ((string)(this[this.tableAddrQueue.BioColumn]));
					}
				}
				set {
					this[this.tableAddrQueue.BioColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string QslManager {
				get {
					if ((this.IsQslManagerNull() == true)) {
						return global::System.String.Empty;
					}
					else {
						return ((string)(this[this.tableAddrQueue.QslManagerColumn]));
					}
				}
				set {
					this[this.tableAddrQueue.QslManagerColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool QslPrinted {
				get {
					try {
						return ((bool)(this[this.tableAddrQueue.QslPrintedColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'QslPrinted\' in table \'AddrQueue\' is DBNull.", e);
					}
				}
				set {
					this[this.tableAddrQueue.QslPrintedColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool AddrPrinted {
				get {
					try {
						return ((bool)(this[this.tableAddrQueue.AddrPrintedColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'AddrPrinted\' in table \'AddrQueue\' is DBNull.", e);
					}
				}
				set {
					this[this.tableAddrQueue.AddrPrintedColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int id_Log {
				get {
					try {
						return ((int)(this[this.tableAddrQueue.id_LogColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'id_Log\' in table \'AddrQueue\' is DBNull.", e);
					}
				}
				set {
					this[this.tableAddrQueue.id_LogColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsStationNull() {
				return this.IsNull(this.tableAddrQueue.StationColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetStationNull() {
				this[this.tableAddrQueue.StationColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsNameNull() {
				return this.IsNull(this.tableAddrQueue.NameColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetNameNull() {
				this[this.tableAddrQueue.NameColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsAddr1Null() {
				return this.IsNull(this.tableAddrQueue.Addr1Column);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetAddr1Null() {
				this[this.tableAddrQueue.Addr1Column] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsAddr2Null() {
				return this.IsNull(this.tableAddrQueue.Addr2Column);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetAddr2Null() {
				this[this.tableAddrQueue.Addr2Column] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCountryNull() {
				return this.IsNull(this.tableAddrQueue.CountryColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCountryNull() {
				this[this.tableAddrQueue.CountryColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsContributionNull() {
				return this.IsNull(this.tableAddrQueue.ContributionColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetContributionNull() {
				this[this.tableAddrQueue.ContributionColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsBioNull() {
				return this.IsNull(this.tableAddrQueue.BioColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetBioNull() {
				this[this.tableAddrQueue.BioColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsQslManagerNull() {
				return this.IsNull(this.tableAddrQueue.QslManagerColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetQslManagerNull() {
				this[this.tableAddrQueue.QslManagerColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsQslPrintedNull() {
				return this.IsNull(this.tableAddrQueue.QslPrintedColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetQslPrintedNull() {
				this[this.tableAddrQueue.QslPrintedColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsAddrPrintedNull() {
				return this.IsNull(this.tableAddrQueue.AddrPrintedColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetAddrPrintedNull() {
				this[this.tableAddrQueue.AddrPrintedColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Isid_LogNull() {
				return this.IsNull(this.tableAddrQueue.id_LogColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setid_LogNull() {
				this[this.tableAddrQueue.id_LogColumn] = global::System.Convert.DBNull;
			}
		}
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class NoBureauRow : DataRow {
			
			private NoBureauDataTable tableNoBureau;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal NoBureauRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableNoBureau = ((NoBureauDataTable)(this.Table));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string DXCC {
				get {
					return ((string)(this[this.tableNoBureau.DXCCColumn]));
				}
				set {
					this[this.tableNoBureau.DXCCColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Note {
				get {
					try {
						return ((string)(this[this.tableNoBureau.NoteColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Note\' in table \'NoBureau\' is DBNull.", e);
					}
				}
				set {
					this[this.tableNoBureau.NoteColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsNoteNull() {
				return this.IsNull(this.tableNoBureau.NoteColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetNoteNull() {
				this[this.tableNoBureau.NoteColumn] = global::System.Convert.DBNull;
			}
		}
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class PrintLogRow : DataRow {
			
			private PrintLogDataTable tablePrintLog;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal PrintLogRow(DataRowBuilder rb) : 
					base(rb) {
				this.tablePrintLog = ((PrintLogDataTable)(this.Table));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int pl_id {
				get {
					return ((int)(this[this.tablePrintLog.pl_idColumn]));
				}
				set {
					this[this.tablePrintLog.pl_idColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.DateTime pl_Date {
				get {
					try {
						return ((global::System.DateTime)(this[this.tablePrintLog.pl_DateColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'pl_Date\' in table \'PrintLog\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePrintLog.pl_DateColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string pl_Station {
				get {
					try {
						return ((string)(this[this.tablePrintLog.pl_StationColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'pl_Station\' in table \'PrintLog\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePrintLog.pl_StationColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string pl_Operation {
				get {
					try {
						return ((string)(this[this.tablePrintLog.pl_OperationColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'pl_Operation\' in table \'PrintLog\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePrintLog.pl_OperationColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string pl_ExtraInfo {
				get {
					try {
						return ((string)(this[this.tablePrintLog.pl_ExtraInfoColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'pl_ExtraInfo\' in table \'PrintLog\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePrintLog.pl_ExtraInfoColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string pl_Contribution {
				get {
					try {
						return ((string)(this[this.tablePrintLog.pl_ContributionColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'pl_Contribution\' in table \'PrintLog\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePrintLog.pl_ContributionColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Ispl_DateNull() {
				return this.IsNull(this.tablePrintLog.pl_DateColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setpl_DateNull() {
				this[this.tablePrintLog.pl_DateColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Ispl_StationNull() {
				return this.IsNull(this.tablePrintLog.pl_StationColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setpl_StationNull() {
				this[this.tablePrintLog.pl_StationColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Ispl_OperationNull() {
				return this.IsNull(this.tablePrintLog.pl_OperationColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setpl_OperationNull() {
				this[this.tablePrintLog.pl_OperationColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Ispl_ExtraInfoNull() {
				return this.IsNull(this.tablePrintLog.pl_ExtraInfoColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setpl_ExtraInfoNull() {
				this[this.tablePrintLog.pl_ExtraInfoColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Ispl_ContributionNull() {
				return this.IsNull(this.tablePrintLog.pl_ContributionColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setpl_ContributionNull() {
				this[this.tablePrintLog.pl_ContributionColumn] = global::System.Convert.DBNull;
			}
		}
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public partial class PrintFormatRow : DataRow {
			
			private PrintFormatDataTable tablePrintFormat;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal PrintFormatRow(DataRowBuilder rb) : 
					base(rb) {
				this.tablePrintFormat = ((PrintFormatDataTable)(this.Table));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int pf_id {
				get {
					return ((int)(this[this.tablePrintFormat.pf_idColumn]));
				}
				set {
					this[this.tablePrintFormat.pf_idColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string pf_Description {
				get {
					try {
						return ((string)(this[this.tablePrintFormat.pf_DescriptionColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'pf_Description\' in table \'PrintFormat\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePrintFormat.pf_DescriptionColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int pf_LabelPerRow {
				get {
					try {
						return ((int)(this[this.tablePrintFormat.pf_LabelPerRowColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'pf_LabelPerRow\' in table \'PrintFormat\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePrintFormat.pf_LabelPerRowColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int pf_LabelPerColumn {
				get {
					try {
						return ((int)(this[this.tablePrintFormat.pf_LabelPerColumnColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'pf_LabelPerColumn\' in table \'PrintFormat\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePrintFormat.pf_LabelPerColumnColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int pf_MarginLeft {
				get {
					try {
						return ((int)(this[this.tablePrintFormat.pf_MarginLeftColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'pf_MarginLeft\' in table \'PrintFormat\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePrintFormat.pf_MarginLeftColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int pf_MarginTop {
				get {
					try {
						return ((int)(this[this.tablePrintFormat.pf_MarginTopColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'pf_MarginTop\' in table \'PrintFormat\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePrintFormat.pf_MarginTopColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int pf_MarginRight {
				get {
					try {
						return ((int)(this[this.tablePrintFormat.pf_MarginRightColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'pf_MarginRight\' in table \'PrintFormat\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePrintFormat.pf_MarginRightColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int pf_MarginBottom {
				get {
					try {
						return ((int)(this[this.tablePrintFormat.pf_MarginBottomColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'pf_MarginBottom\' in table \'PrintFormat\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePrintFormat.pf_MarginBottomColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool pf_Landscape {
				get {
					try {
						return ((bool)(this[this.tablePrintFormat.pf_LandscapeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'pf_Landscape\' in table \'PrintFormat\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePrintFormat.pf_LandscapeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int pf_PagerKind {
				get {
					try {
						return ((int)(this[this.tablePrintFormat.pf_PagerKindColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'pf_PagerKind\' in table \'PrintFormat\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePrintFormat.pf_PagerKindColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool pf_PrintSummary {
				get {
					try {
						return ((bool)(this[this.tablePrintFormat.pf_PrintSummaryColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'pf_PrintSummary\' in table \'PrintFormat\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePrintFormat.pf_PrintSummaryColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string pf_Optimization {
				get {
					try {
						return ((string)(this[this.tablePrintFormat.pf_OptimizationColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'pf_Optimization\' in table \'PrintFormat\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePrintFormat.pf_OptimizationColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string pf_PathXmlSingleQSO {
				get {
					try {
						return ((string)(this[this.tablePrintFormat.pf_PathXmlSingleQSOColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'pf_PathXmlSingleQSO\' in table \'PrintFormat\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePrintFormat.pf_PathXmlSingleQSOColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string pf_PathXmlMultipleQSO {
				get {
					try {
						return ((string)(this[this.tablePrintFormat.pf_PathXmlMultipleQSOColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'pf_PathXmlMultipleQSO\' in table \'PrintFormat\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePrintFormat.pf_PathXmlMultipleQSOColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string pf_PathXmlAddress {
				get {
					try {
						return ((string)(this[this.tablePrintFormat.pf_PathXmlAddressColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'pf_PathXmlAddress\' in table \'PrintFormat\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePrintFormat.pf_PathXmlAddressColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool pf_PrintCrop {
				get {
					try {
						return ((bool)(this[this.tablePrintFormat.pf_PrintCropColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'pf_PrintCrop\' in table \'PrintFormat\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePrintFormat.pf_PrintCropColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool pf_EnableMultipleQSO {
				get {
					try {
						return ((bool)(this[this.tablePrintFormat.pf_EnableMultipleQSOColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'pf_EnableMultipleQSO\' in table \'PrintFormat\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePrintFormat.pf_EnableMultipleQSOColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Ispf_DescriptionNull() {
				return this.IsNull(this.tablePrintFormat.pf_DescriptionColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setpf_DescriptionNull() {
				this[this.tablePrintFormat.pf_DescriptionColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Ispf_LabelPerRowNull() {
				return this.IsNull(this.tablePrintFormat.pf_LabelPerRowColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setpf_LabelPerRowNull() {
				this[this.tablePrintFormat.pf_LabelPerRowColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Ispf_LabelPerColumnNull() {
				return this.IsNull(this.tablePrintFormat.pf_LabelPerColumnColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setpf_LabelPerColumnNull() {
				this[this.tablePrintFormat.pf_LabelPerColumnColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Ispf_MarginLeftNull() {
				return this.IsNull(this.tablePrintFormat.pf_MarginLeftColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setpf_MarginLeftNull() {
				this[this.tablePrintFormat.pf_MarginLeftColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Ispf_MarginTopNull() {
				return this.IsNull(this.tablePrintFormat.pf_MarginTopColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setpf_MarginTopNull() {
				this[this.tablePrintFormat.pf_MarginTopColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Ispf_MarginRightNull() {
				return this.IsNull(this.tablePrintFormat.pf_MarginRightColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setpf_MarginRightNull() {
				this[this.tablePrintFormat.pf_MarginRightColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Ispf_MarginBottomNull() {
				return this.IsNull(this.tablePrintFormat.pf_MarginBottomColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setpf_MarginBottomNull() {
				this[this.tablePrintFormat.pf_MarginBottomColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Ispf_LandscapeNull() {
				return this.IsNull(this.tablePrintFormat.pf_LandscapeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Setpf_LandscapeNull() {
				this[this.tablePrintFormat.pf_LandscapeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Ispf_PagerKindNull() {
				return this.IsNull(this.tablePrintFormat.pf_PagerKindColumn);
			}
		}
	}
}
#pragma warning restore 1591
