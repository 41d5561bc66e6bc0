namespace IxsaNo {
    using System;
    using System.Data;
    using System.Xml.Serialization;

    public partial class HamLogDataSet : DataSet {
		public partial class PrintFormatDataTable : TypedTableBase<PrintFormatRow> {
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
