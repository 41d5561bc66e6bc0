using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace IxsaNo
{
	public partial class HamLogDataSet : System.Data.DataSet
	{
		[System.SerializableAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		[System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class TBL_LOGBOOKDataTable : System.Data.TypedTableBase<TBL_LOGBOOKRow>
		{
			
			private System.Data.DataColumn columnStation;
			private System.Data.DataColumn columnStartTime;
			private System.Data.DataColumn columnBandMHz;
			private System.Data.DataColumn columnMode;
			private System.Data.DataColumn columnReportSent;
			private System.Data.DataColumn columnRemark;
			private System.Data.DataColumn columnCountry;
			private System.Data.DataColumn columnQSLVia;
			private System.Data.DataColumn columnQSLSent;
			private System.Data.DataColumn columnQSLSentDate;
			private System.Data.DataColumn columnPrimaryKey;
			private System.Data.DataColumn columnQSLRecv;
			private System.Data.DataColumn columnQSLRecvDate;
			private System.Data.DataColumn columnMyStation;
			private System.Data.DataColumn columnMyAntenna;
			private System.Data.DataColumn columnMyCallsign;
			private System.Data.DataColumn columnMyLocator;
			private System.Data.DataColumn columnMyPower;
			private System.Data.DataColumn columnMyName;
			private System.Data.DataColumn columnMyCountry;
			private System.Data.DataColumn columnMyOperator;
			private System.Data.DataColumn columnMyOwner;
			private System.Data.DataColumn columnMyStreet;
			private System.Data.DataColumn columnMyCity;
			private System.Data.DataColumn columnMyCounty;
			private System.Data.DataColumn columnMyState;
			private System.Data.DataColumn columnMyZip;
			private System.Data.DataColumn columnMySig;
			private System.Data.DataColumn columnMySigInfo;
			private System.Data.DataColumn columnMyLatitude;
			private System.Data.DataColumn columnMyLongitude;
			private System.Data.DataColumn columnMyCqZone;
			private System.Data.DataColumn columnMyItuZone;
			private System.Data.DataColumn columnMyIota;
			private System.Data.DataColumn columnDXCC;
			private System.Data.DataColumn columnName;
			private System.Data.DataColumn columnCustom4;
			private System.Data.DataColumn columnCustom3;
			private System.Data.DataColumn columnContestContest;
			private System.Data.DataColumn columnStationEquipment;
			private System.Data.DataColumn columnEndTime;
			private System.Data.DataColumn columnReportRecv;
			private System.Data.DataColumn columnQTH;
			private System.Data.DataColumn columnQslSentVia;
			private System.Data.DataColumn columnQslRecvVia;
			private System.Data.DataColumn columnQsoKey;
			private TBL_LOGBOOKRowChangeEventHandler rowChangingHandler;
			private TBL_LOGBOOKRowChangeEventHandler rowChangedHandler;
			private TBL_LOGBOOKRowChangeEventHandler rowDeletingHandler;
			private TBL_LOGBOOKRowChangeEventHandler rowDeletedHandler;
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public TBL_LOGBOOKDataTable()
			{
				this.TableName = "TBL_LOGBOOK";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal TBL_LOGBOOKDataTable(System.Data.DataTable table)
			{
				this.TableName = table.TableName;
				if ((table.CaseSensitive != table.DataSet.CaseSensitive))
				{
					this.CaseSensitive = table.CaseSensitive;
				}
				if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
				{
					this.Locale = table.Locale;
				}
				if ((table.Namespace != table.DataSet.Namespace))
				{
					this.Namespace = table.Namespace;
				}
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected TBL_LOGBOOKDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn StationColumn
			{
				get
				{
					return this.columnStation;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn StartTimeColumn
			{
				get
				{
					return this.columnStartTime;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn BandMHzColumn
			{
				get
				{
					return this.columnBandMHz;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn ModeColumn
			{
				get
				{
					return this.columnMode;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn ReportSentColumn
			{
				get
				{
					return this.columnReportSent;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn RemarkColumn
			{
				get
				{
					return this.columnRemark;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn CountryColumn
			{
				get
				{
					return this.columnCountry;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn QSLViaColumn
			{
				get
				{
					return this.columnQSLVia;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn QSLSentColumn
			{
				get
				{
					return this.columnQSLSent;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.Data.DataColumn QSLSentDateColumn
			{
				get
				{
					return this.columnQSLSentDate;
				}
			}
		}


		public partial class TBL_LOGBOOKRow : System.Data.DataRow
		{
			private TBL_LOGBOOKDataTable tableTBL_LOGBOOK;
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal TBL_LOGBOOKRow(System.Data.DataRowBuilder rb) : 
					base(rb)
			{
				this.tableTBL_LOGBOOK = ((TBL_LOGBOOKDataTable)(this.Table));
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Station
			{
				get
				{
					if (IsStationNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.StationColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.StationColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.DateTime StartTime
			{
				get
				{
					try
					{
						return ((System.DateTime)(this[this.tableTBL_LOGBOOK.StartTimeColumn]));
					}
					catch (System.InvalidCastException e)
					{
						throw new System.Data.StrongTypingException("The value for column \'StartTime\' in table \'TBL_LOGBOOK\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableTBL_LOGBOOK.StartTimeColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string BandMHz
			{
				get
				{
					if (IsBandMHzNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.BandMHzColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.BandMHzColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Mode
			{
				get
				{
					if (IsModeNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.ModeColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.ModeColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string ReportSent
			{
				get
				{
					if (IsReportSentNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.ReportSentColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.ReportSentColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Remark
			{
				get
				{
					if (IsRemarkNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.RemarkColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.RemarkColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Country
			{
				get
				{
					if (IsCountryNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.CountryColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.CountryColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string QSLVia
			{
				get
				{
					if (IsQSLViaNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.QSLViaColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.QSLViaColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string QSLSent
			{
				get
				{
					if (IsQSLSentNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.QSLSentColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.QSLSentColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.DateTime QSLSentDate
			{
				get
				{
					try
					{
						return ((System.DateTime)(this[this.tableTBL_LOGBOOK.QSLSentDateColumn]));
					}
					catch (System.InvalidCastException e)
					{
						throw new System.Data.StrongTypingException("The value for column \'QSLSentDate\' in table \'TBL_LOGBOOK\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableTBL_LOGBOOK.QSLSentDateColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int PrimaryKey
			{
				get
				{
					return ((int)(this[this.tableTBL_LOGBOOK.PrimaryKeyColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.PrimaryKeyColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string QSLRecv
			{
				get
				{
					if (IsQSLRecvNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.QSLRecvColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.QSLRecvColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.DateTime QSLRecvDate
			{
				get
				{
					try
					{
						return ((System.DateTime)(this[this.tableTBL_LOGBOOK.QSLRecvDateColumn]));
					}
					catch (System.InvalidCastException e)
					{
						throw new System.Data.StrongTypingException("The value for column \'QSLRecvDate\' in table \'TBL_LOGBOOK\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableTBL_LOGBOOK.QSLRecvDateColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MyStation
			{
				get
				{
					if (IsMyStationNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.MyStationColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.MyStationColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MyAntenna
			{
				get
				{
					if (IsMyAntennaNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.MyAntennaColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.MyAntennaColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MyCallsign
			{
				get
				{
					if (IsMyCallsignNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.MyCallsignColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.MyCallsignColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MyLocator
			{
				get
				{
					if (IsMyLocatorNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.MyLocatorColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.MyLocatorColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MyPower
			{
				get
				{
					if (IsMyPowerNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.MyPowerColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.MyPowerColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MyName
			{
				get
				{
					if (IsMyNameNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.MyNameColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.MyNameColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MyCountry
			{
				get
				{
					if (IsMyCountryNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.MyCountryColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.MyCountryColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MyOperator
			{
				get
				{
					if (IsMyOperatorNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.MyOperatorColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.MyOperatorColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MyOwner
			{
				get
				{
					if (IsMyOwnerNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.MyOwnerColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.MyOwnerColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MyStreet
			{
				get
				{
					if (IsMyStreetNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.MyStreetColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.MyStreetColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MyCity
			{
				get
				{
					if (IsMyCityNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.MyCityColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.MyCityColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MyCounty
			{
				get
				{
					if (IsMyCountyNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.MyCountyColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.MyCountyColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MyState
			{
				get
				{
					if (IsMyStateNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.MyStateColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.MyStateColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MyZip
			{
				get
				{
					if (IsMyZipNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.MyZipColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.MyZipColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MySig
			{
				get
				{
					if (IsMySigNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.MySigColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.MySigColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MySigInfo
			{
				get
				{
					try
					{
						return ((string)(this[this.tableTBL_LOGBOOK.MySigInfoColumn]));
					}
					catch (System.InvalidCastException e)
					{
						throw new System.Data.StrongTypingException("The value for column \'MySigInfo\' in table \'TBL_LOGBOOK\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableTBL_LOGBOOK.MySigInfoColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MyLatitude
			{
				get
				{
					try
					{
						return ((string)(this[this.tableTBL_LOGBOOK.MyLatitudeColumn]));
					}
					catch (System.InvalidCastException e)
					{
						throw new System.Data.StrongTypingException("The value for column \'MyLatitude\' in table \'TBL_LOGBOOK\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableTBL_LOGBOOK.MyLatitudeColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MyLongitude
			{
				get
				{
					try
					{
						return ((string)(this[this.tableTBL_LOGBOOK.MyLongitudeColumn]));
					}
					catch (System.InvalidCastException e)
					{
						throw new System.Data.StrongTypingException("The value for column \'MyLongitude\' in table \'TBL_LOGBOOK\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableTBL_LOGBOOK.MyLongitudeColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MyCqZone
			{
				get
				{
					try
					{
						return ((string)(this[this.tableTBL_LOGBOOK.MyCqZoneColumn]));
					}
					catch (System.InvalidCastException e)
					{
						throw new System.Data.StrongTypingException("The value for column \'MyCqZone\' in table \'TBL_LOGBOOK\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableTBL_LOGBOOK.MyCqZoneColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MyItuZone
			{
				get
				{
					try
					{
						return ((string)(this[this.tableTBL_LOGBOOK.MyItuZoneColumn]));
					}
					catch (System.InvalidCastException e)
					{
						throw new System.Data.StrongTypingException("The value for column \'MyItuZone\' in table \'TBL_LOGBOOK\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableTBL_LOGBOOK.MyItuZoneColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MyIota
			{
				get
				{
					try
					{
						return ((string)(this[this.tableTBL_LOGBOOK.MyIotaColumn]));
					}
					catch (System.InvalidCastException e)
					{
						throw new System.Data.StrongTypingException("The value for column \'MyIota\' in table \'TBL_LOGBOOK\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableTBL_LOGBOOK.MyIotaColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string DXCC
			{
				get
				{
					try
					{
						return ((string)(this[this.tableTBL_LOGBOOK.DXCCColumn]));
					}
					catch (System.InvalidCastException e)
					{
						throw new System.Data.StrongTypingException("The value for column \'DXCC\' in table \'TBL_LOGBOOK\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableTBL_LOGBOOK.DXCCColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Name
			{
				get
				{
					try
					{
						return ((string)(this[this.tableTBL_LOGBOOK.NameColumn]));
					}
					catch (System.InvalidCastException e)
					{
						throw new System.Data.StrongTypingException("The value for column \'Name\' in table \'TBL_LOGBOOK\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableTBL_LOGBOOK.NameColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Custom4
			{
				get
				{
					if (IsCustom4Null())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.Custom4Column]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.Custom4Column] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Custom3
			{
				get
				{
					if (IsCustom3Null())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.Custom3Column]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.Custom3Column] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string ContestContest
			{
				get
				{
					try
					{
						return ((string)(this[this.tableTBL_LOGBOOK.ContestContestColumn]));
					}
					catch (System.InvalidCastException e)
					{
						throw new System.Data.StrongTypingException("The value for column \'ContestContest\' in table \'TBL_LOGBOOK\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableTBL_LOGBOOK.ContestContestColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string StationEquipment
			{
				get
				{
					try
					{
						return ((string)(this[this.tableTBL_LOGBOOK.StationEquipmentColumn]));
					}
					catch (System.InvalidCastException e)
					{
						throw new System.Data.StrongTypingException("The value for column \'StationEquipment\' in table \'TBL_LOGBOOK\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableTBL_LOGBOOK.StationEquipmentColumn] = value;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.DateTime EndTime
			{
				get
				{
					try
					{
						return ((System.DateTime)(this[this.tableTBL_LOGBOOK.EndTimeColumn]));
					}
					catch (System.InvalidCastException e)
					{
						throw new System.Data.StrongTypingException("The value for column \'EndTime\' in table \'TBL_LOGBOOK\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableTBL_LOGBOOK.EndTimeColumn] = value;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string ReportRecv
			{
				get
				{
					try
					{
						return ((string)(this[this.tableTBL_LOGBOOK.ReportRecvColumn]));
					}
					catch (System.InvalidCastException e)
					{
						throw new System.Data.StrongTypingException("The value for column \'ReportRecv\' in table \'TBL_LOGBOOK\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableTBL_LOGBOOK.ReportRecvColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string QTH
			{
				get
				{
					try
					{
						return ((string)(this[this.tableTBL_LOGBOOK.QTHColumn]));
					}
					catch (System.InvalidCastException e)
					{
						throw new System.Data.StrongTypingException("The value for column \'QTH\' in table \'TBL_LOGBOOK\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableTBL_LOGBOOK.QTHColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string QslSentVia
			{
				get
				{
					if (IsQslSentViaNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.QslSentViaColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.QslSentViaColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string QslRecvVia
			{
				get
				{
					if (IsQslRecvViaNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.QslRecvViaColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.QslRecvViaColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string QsoKey
			{
				get
				{
					if (IsQsoKeyNull())
					{
						return String.Empty;
					}
					return ((string)(this[this.tableTBL_LOGBOOK.QsoKeyColumn]));
				}
				set
				{
					this[this.tableTBL_LOGBOOK.QsoKeyColumn] = value;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsStationNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.StationColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetStationNull()
			{
				this[this.tableTBL_LOGBOOK.StationColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsStartTimeNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.StartTimeColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetStartTimeNull()
			{
				this[this.tableTBL_LOGBOOK.StartTimeColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsBandMHzNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.BandMHzColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetBandMHzNull()
			{
				this[this.tableTBL_LOGBOOK.BandMHzColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsModeNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.ModeColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetModeNull()
			{
				this[this.tableTBL_LOGBOOK.ModeColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsReportSentNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.ReportSentColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetReportSentNull()
			{
				this[this.tableTBL_LOGBOOK.ReportSentColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsRemarkNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.RemarkColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetRemarkNull()
			{
				this[this.tableTBL_LOGBOOK.RemarkColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCountryNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.CountryColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCountryNull()
			{
				this[this.tableTBL_LOGBOOK.CountryColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsQSLViaNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.QSLViaColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetQSLViaNull()
			{
				this[this.tableTBL_LOGBOOK.QSLViaColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsQSLSentNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.QSLSentColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetQSLSentNull()
			{
				this[this.tableTBL_LOGBOOK.QSLSentColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsQSLSentDateNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.QSLSentDateColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetQSLSentDateNull()
			{
				this[this.tableTBL_LOGBOOK.QSLSentDateColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsQSLRecvNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.QSLRecvColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetQSLRecvNull()
			{
				this[this.tableTBL_LOGBOOK.QSLRecvColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsQSLRecvDateNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.QSLRecvDateColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetQSLRecvDateNull()
			{
				this[this.tableTBL_LOGBOOK.QSLRecvDateColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMyStationNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.MyStationColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMyStationNull()
			{
				this[this.tableTBL_LOGBOOK.MyStationColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMyAntennaNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.MyAntennaColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMyAntennaNull()
			{
				this[this.tableTBL_LOGBOOK.MyAntennaColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMyCallsignNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.MyCallsignColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMyCallsignNull()
			{
				this[this.tableTBL_LOGBOOK.MyCallsignColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMyLocatorNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.MyLocatorColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMyLocatorNull()
			{
				this[this.tableTBL_LOGBOOK.MyLocatorColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMyPowerNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.MyPowerColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMyPowerNull()
			{
				this[this.tableTBL_LOGBOOK.MyPowerColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMyNameNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.MyNameColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMyNameNull()
			{
				this[this.tableTBL_LOGBOOK.MyNameColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMyCountryNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.MyCountryColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMyCountryNull()
			{
				this[this.tableTBL_LOGBOOK.MyCountryColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMyOperatorNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.MyOperatorColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMyOperatorNull()
			{
				this[this.tableTBL_LOGBOOK.MyOperatorColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMyOwnerNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.MyOwnerColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMyOwnerNull()
			{
				this[this.tableTBL_LOGBOOK.MyOwnerColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMyStreetNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.MyStreetColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMyStreetNull()
			{
				this[this.tableTBL_LOGBOOK.MyStreetColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMyCityNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.MyCityColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMyCityNull()
			{
				this[this.tableTBL_LOGBOOK.MyCityColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMyCountyNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.MyCountyColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMyCountyNull()
			{
				this[this.tableTBL_LOGBOOK.MyCountyColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMyStateNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.MyStateColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMyStateNull()
			{
				this[this.tableTBL_LOGBOOK.MyStateColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMyZipNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.MyZipColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMyZipNull()
			{
				this[this.tableTBL_LOGBOOK.MyZipColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMySigNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.MySigColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMySigNull()
			{
				this[this.tableTBL_LOGBOOK.MySigColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMySigInfoNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.MySigInfoColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMySigInfoNull()
			{
				this[this.tableTBL_LOGBOOK.MySigInfoColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMyLatitudeNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.MyLatitudeColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMyLatitudeNull()
			{
				this[this.tableTBL_LOGBOOK.MyLatitudeColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMyLongitudeNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.MyLongitudeColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMyLongitudeNull()
			{
				this[this.tableTBL_LOGBOOK.MyLongitudeColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMyCqZoneNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.MyCqZoneColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMyCqZoneNull()
			{
				this[this.tableTBL_LOGBOOK.MyCqZoneColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMyItuZoneNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.MyItuZoneColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMyItuZoneNull()
			{
				this[this.tableTBL_LOGBOOK.MyItuZoneColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsMyIotaNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.MyIotaColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetMyIotaNull()
			{
				this[this.tableTBL_LOGBOOK.MyIotaColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDXCCNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.DXCCColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDXCCNull()
			{
				this[this.tableTBL_LOGBOOK.DXCCColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsNameNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.NameColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetNameNull()
			{
				this[this.tableTBL_LOGBOOK.NameColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCustom4Null()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.Custom4Column);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCustom4Null()
			{
				this[this.tableTBL_LOGBOOK.Custom4Column] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCustom3Null()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.Custom3Column);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCustom3Null()
			{
				this[this.tableTBL_LOGBOOK.Custom3Column] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsContestContestNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.ContestContestColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetContestContestNull()
			{
				this[this.tableTBL_LOGBOOK.ContestContestColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsStationEquipmentNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.StationEquipmentColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetStationEquipmentNull()
			{
				this[this.tableTBL_LOGBOOK.StationEquipmentColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsEndTimeNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.EndTimeColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetEndTimeNull()
			{
				this[this.tableTBL_LOGBOOK.EndTimeColumn] = System.Convert.DBNull;
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsReportRecvNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.ReportRecvColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetReportRecvNull()
			{
				this[this.tableTBL_LOGBOOK.ReportRecvColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsQTHNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.QTHColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetQTHNull()
			{
				this[this.tableTBL_LOGBOOK.QTHColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsQslSentViaNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.QslSentViaColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetQslSentViaNull()
			{
				this[this.tableTBL_LOGBOOK.QslSentViaColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsQslRecvViaNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.QslRecvViaColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetQslRecvViaNull()
			{
				this[this.tableTBL_LOGBOOK.QslRecvViaColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsQsoKeyNull()
			{
				return this.IsNull(this.tableTBL_LOGBOOK.QsoKeyColumn);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetQsoKeyNull()
			{
				this[this.tableTBL_LOGBOOK.QsoKeyColumn] = System.Convert.DBNull;
			}

			/// <summary>
			/// Paper card state over the rows sharing this row's country (field 0) or station
			/// (field 1), this row included. logX and oqrs have no column behind them and stay
			/// ccUnknow.
			/// </summary>
			internal void GetConfirmState(int field, out CountryConfirmed card, out CountryConfirmed logX, out CountryConfirmed oqrs)
			{
				string key = (field == 0) ? this.Country : this.Station;
				bool sent = false;
				bool worked = false;
				logX = CountryConfirmed.ccUnknow;
				oqrs = CountryConfirmed.ccUnknow;
				foreach (TBL_LOGBOOKRow r in this.tableTBL_LOGBOOK)
				{
					if (r.RowState == DataRowState.Deleted || ((field == 0) ? r.Country : r.Station) != key)
					{
						continue;
					}
					if (r.QSLRecv == "Y")
					{
						card = CountryConfirmed.ccConfirmed;
						return;
					}
					sent |= (r.QSLSent == "Y");
					worked |= (r != this);
				}
				card = sent ? CountryConfirmed.ccSent : (worked ? CountryConfirmed.ccNone : CountryConfirmed.ccNewOne);
			}

			// Denotes the state for CountryConfirmed reference
			internal enum CountryConfirmed 
			{
				ccUnknow = 0,
				ccNewOne = 1,
				ccNone = 2,
				ccSent = 3,
				ccConfirmed = 4
			};
		}
	}
}
