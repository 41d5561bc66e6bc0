/*
 * Loads amateur-radio contacts into a TBL_LOGBOOK table from a logbook source and, for some
 * sources, writes edits back. The base class fixes the Fill/Update contract, filters confirmed
 * contacts and gives default no-op behaviour for change tracking, saving and editing. The ADIF
 * subclass never writes to its source; Update only records whether the table has pending changes,
 * and SaveFile writes an ADIF export only after such a call. The Log4OM class pages contacts from
 * a WCF service 100 at a time, mapping each QSO onto a row, and Update sends modified rows back
 * one by one as ADIF text. Fill must run first, because Update and Modify depend on the PrimaryKey
 * and QsoKey values that Fill assigns.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace IxsaNo
{
    public abstract class BllLogbookBase
    {
        /// <summary>
        /// Internal so subclasses can set it in their constructors, while outside code sees only
        /// the read-only Name.
        /// </summary>
        internal string _name;
        public string Name { get { return _name; } }

        /// <summary>
        /// Marks Fill as the default fill method for components that discover data methods through
        /// DataObjectMethodAttribute.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Fill, true)]
        public abstract int Fill( HamLogDataSet.TBL_LOGBOOKDataTable dataTable );
        /// <summary>
        /// Tells callers whether Update really pushes rows back to the source.
        /// </summary>
        public abstract bool CanUpdate();
        public abstract int Update( HamLogDataSet.TBL_LOGBOOKDataTable dataTable );

        // Contacts of the given country whose QSL has been received.
        public HamLogDataSet.TBL_LOGBOOKDataTable GetConfirmed( HamLogDataSet.TBL_LOGBOOKDataTable dt, string Country )
        {
            // The new table has the same schema, and ImportRow copies each matching row with its
            // values and row state.
            HamLogDataSet.TBL_LOGBOOKDataTable t = new HamLogDataSet.TBL_LOGBOOKDataTable();
            foreach( HamLogDataSet.TBL_LOGBOOKRow r in dt )
            {
                // Both tests are exact and case-sensitive, so a QSLRecv of "y" does not count as
                // received.
                if ( r.Country == Country && r.QSLRecv == "Y" )
                {
                    t.ImportRow( r );
                }
            }
            return t;
        }

        /// <summary>
        /// Changing the row makes it show up as modified, so a later Update or SaveFile picks up
        /// the sent flag and date.
        /// </summary>
        public virtual void Printed( HamLogDataSet.TBL_LOGBOOKRow row )
        {
            row.QSLSent = "Y";
            row.QSLSentDate = DateTime.Today;
        }

        public virtual bool Changed() { return false; }
        public virtual bool SaveFile( HamLogDataSet.TBL_LOGBOOKDataTable dataTable ) { return false; }
        public virtual void Modify( HamLogDataSet.TBL_LOGBOOKRow row ) { }
        public virtual bool CanModify() { return false; }
    }
    //-------------------------------------------------------------------------
    public abstract class BllLogbookSaveADIF : BllLogbookBase
    {
        /// <summary>
        /// Set by Update and cleared only by a successful SaveFile.
        /// </summary>
        protected bool _changed;
        protected string _fileName; // the name of the log file or full url
        protected string _userPath;
        /// <summary>
        /// Starts as Name, so a save without SetSaveFileName writes to the same path the log was
        /// named by.
        /// </summary>
        protected string _saveFileName = "";

        public BllLogbookSaveADIF(string Name, string savePath)
        {
            _name = Name;
            _userPath = savePath;
            _saveFileName = Name;
            _changed = false;
            _fileName = Name;
        }
        /// <summary>
        /// Each subclass decides which rows go into the exported file.
        /// </summary>
        protected abstract HamLogDataSet.TBL_LOGBOOKDataTable GetDataTable( HamLogDataSet.TBL_LOGBOOKDataTable dt); // Get subset

		public override bool CanUpdate()
        {
            return false;
        }

		public override int Update( HamLogDataSet.TBL_LOGBOOKDataTable dataTable )
        {
            // GetChanges returns null when no row is added, modified or deleted, so the flag is
            // true only while edits are pending; 0 is returned because nothing is written here.
            _changed = (dataTable.GetChanges() != null );
            return 0;
        }

		public override bool Changed()
        {
            return _changed;
        }

		public override bool SaveFile( HamLogDataSet.TBL_LOGBOOKDataTable dataTable )
        {
            Boolean ret = false;
            // Nothing is written unless Update has flagged pending changes since the last save.
            if( Changed() == true )
            {
                try
                {
                    // The file is written before the flag is cleared and the changes are accepted,
                    // so a failed save leaves both untouched and returns false; an error from
                    // starting Explorer is swallowed after ret is already true.
                    AdifExport.Save(_saveFileName, GetDataTable(dataTable));
                    _changed = false;
                    dataTable.AcceptChanges();
                    ret = true;
                    // The /Select switch opens an Explorer window with the saved file highlighted,
                    // and the quotes keep paths with spaces intact.
                    Process.Start("explorer.exe", String.Format("/Select, \"{0}\"", _saveFileName));
                }
                catch
                {
                }
            }
            return ret;
        }

        protected void SetSaveFileName()
        {
            // Name must be an absolute URI, or the Uri constructor throws. For a host a.b.c the
            // name becomes a_b_c followed by a 14-digit local timestamp and .adi, so two calls in
            // the same second give the same file name.
            _saveFileName = Path.Combine(_userPath, new Uri(Name).Host.Replace('.', '_') + DateTime.Now.ToString("yyyyMMddHHmmss") + ".adi");
        }
    }

    internal class BllLogbookLog4OM : BllLogbookBase
    {
        public BllLogbookLog4OM(string Name)
        {
            _name = Name;
            Program.WriteLog("BllLogbookLog4OM - new(" + Name  +  ")");
        }

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Fill, true)]
        public override int Fill(HamLogDataSet.TBL_LOGBOOKDataTable dataTable)
        {
            // Clearing first makes each Fill a full reload, with PrimaryKey numbering starting
            // again at 1.
            dataTable.Clear();
            string stationEquipment;
            HamLogDataSet.TBL_LOGBOOKRow nr;
            int pk = 0;
            int cnt;
            int start = 0;
            int error = 0;
            int success = 0;
            // The binding is cast to WSHttpBindingBase to raise the received-message limit to 512
            // × 1024 = 524,288 bytes.
            Log4OmServiceReference.WCFServiceClient serviceClient = new Log4OmServiceReference.WCFServiceClient();
            ((System.ServiceModel.WSHttpBindingBase)serviceClient.Endpoint.Binding).MaxReceivedMessageSize = 512 * 1024;
            do
            {
                // Requests a page of up to 100 QSOs starting at offset start.
                Log4OmServiceReference.Log log = serviceClient.GetQslList("", "", start, 100);
                // A full page of 100 asks for another page and a shorter one ends the loop: 250
                // contacts are read as 100, 100 and 50, and exactly 200 need a third call that
                // returns none.
                cnt = log.Count;
                foreach (Log4OmServiceReference.QSO qso in log)
                {
                    try
                    {
                        // Each QSO is mapped inside its own try, so a bad record is counted,
                        // reported through OnThreadException and skipped without stopping the
                        // load; pk is already incremented by then, so keys can have gaps.
                        nr = dataTable.NewTBL_LOGBOOKRow();
                        nr.PrimaryKey = ++pk;
                        nr.QsoKey = qso.QsoId.ToString();
                        // QsoDate and TimeOn must join to exactly 14 digits (date then HHmmss);
                        // any other form throws and the QSO is skipped.
                        nr.StartTime = DateTime.ParseExact(qso.QsoDate + qso.TimeOn, "yyyyMMddHHmmss", null);
                        nr.Station = qso.Call;
                        nr.ReportSent = qso.RstSent;
                        nr.ReportRecv = qso.RstRcvd;
                        nr.BandMHz = qso.Band;
                        nr.Mode = qso.Mode;
                        nr.QSLRecv = qso.QslRcvd;
                        nr.QSLSent = qso.QslSent;
                        nr.QslSentVia = qso.QslSentVia;
                        nr.QslRecvVia = qso.QslRcvdVia;
                        nr.Remark = qso.Comment;
                        nr.Country = qso.Country; 
                        nr.QSLVia = qso.QslVia;
                        nr.MyLocator = qso.MyGridsquare;
                        nr.MyPower = qso.TxPwr.ToString();
                        nr.MyStreet = qso.MyStreet;
                        nr.MyCity = qso.MyCity;
                        nr.MyCountry = qso.MyCountry;
                        nr.MyState = qso.MyState;
                        nr.MyZip = qso.MyPostalCode;
                        nr.MySig = qso.MySig;
                        nr.MyName = qso.MyName;
                        nr.MySigInfo = qso.MySigInfo;
                        nr.MyLatitude = qso.MyLat;
                        nr.MyLongitude = qso.MyLon;
                        nr.MyCqZone = qso.MyCqZone.ToString();
                        nr.MyItuZone = qso.MyItuZone.ToString();
                        nr.MyIota = qso.MyIota;
                        nr.DXCC = qso.Dxcc;
                        nr.Name = qso.Name;
                        nr.StationEquipment = qso.MyRig;

                        DateTime t;
                        // The end time is optional; if it does not parse, EndTime is left unset
                        // instead of failing the row.
                        if (DateTime.TryParseExact(qso.QsoDate + qso.TimeOff, "yyyyMMddHHmmss", null, DateTimeStyles.None, out t))
                        {
                            // An off time earlier than the on time on the same date means the
                            // contact crossed midnight: on 235500 and off 000500 give an end time
                            // at 00:05 on the following day.
                            if (t < nr.StartTime)
                            {
                                t = t.AddDays(1);
                            }
                            nr.EndTime = t;
                        }
                        nr.ContestContest = qso.ContestId;
                        nr.QTH = qso.Qth;
                        nr.MyCallsign = qso.StationCallsign;
                        nr.MyOwner = qso.OwnerCallsign;
                        if ((nr.IsMyCallsignNull() || string.IsNullOrEmpty(nr.MyCallsign)) && !nr.IsMyOperatorNull())
                        {
                            nr.MyCallsign = nr.MyOperator;
                        }
                        if ((nr.IsMyOwnerNull() || string.IsNullOrEmpty(nr.MyOwner)) && !nr.IsMyOperatorNull())
                        {
                            nr.MyOwner = nr.MyCallsign;
                        }

                        stationEquipment = qso.MyRig;
                        // Long rig names are cut to fit the MyStation column with an ellipsis:
                        // with MaxLength 50, the first 47 characters plus "..." give 50.
                        if (!string.IsNullOrEmpty(stationEquipment) && stationEquipment.Length > (dataTable.MyStationColumn.MaxLength - 3))
                        {
                            stationEquipment = stationEquipment.Substring(0, (dataTable.MyStationColumn.MaxLength - 3)) + "...";
                        }
                        nr.MyStation = stationEquipment;
                        nr.MyAntenna = "";
                        dataTable.AddTBL_LOGBOOKRow(nr);
                        success++;
                    }
                    catch (Exception e)
                    {
                        error++;
                        Application.OnThreadException(e);
                    }
                }
                // The offset grows by the page size whether or not the rows in the page were
                // mapped successfully.
                start += 100;
                Program.mainForm.SetUpdateResult(string.Format("Loading ...{0}", success), false);
            } while (cnt == 100);
            serviceClient.Close();
            // Accepting the loaded rows marks them unchanged, so only later user edits show up in
            // Update's GetChanges.
            dataTable.AcceptChanges();
            return success;
        }

        public override int Update( HamLogDataSet.TBL_LOGBOOKDataTable dataTable)
        {
            Program.WriteLog("BllLogbookLog4OM - Update");
            int r = 0;
            HamLogDataSet.TBL_LOGBOOKDataTable dt;
            string adif;
            // Only modified rows are sent; added and deleted rows are not. GetChanges returns a
            // separate table, so acceptance must be applied to the original row.
            dt = (HamLogDataSet.TBL_LOGBOOKDataTable)dataTable.GetChanges(DataRowState.Modified);
            if (dt != null && dt.Rows.Count > 0)
            {
                Log4OmServiceReference.WCFServiceClient serviceClient = new Log4OmServiceReference.WCFServiceClient();
                
                foreach (HamLogDataSet.TBL_LOGBOOKRow row in dt.Rows)
                {
                    try
                    {
                        adif = AdifExport.ToString(row);
                        // When the service returns false, the original row stays modified and the
                        // next Update tries it again; r counts only accepted rows.
                        if (serviceClient.UpdateQSO(adif))
                        {
                            // Finds the original row through the PrimaryKey values numbered in
                            // Fill.
                            dataTable.FindByPrimaryKey(row.PrimaryKey).AcceptChanges();
                            r++;
                        }
                    }
                    catch (Exception e)
                    {
                        Application.OnThreadException(e);
                    }
                }
                serviceClient.Close();
            }
            return r;
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanModify()
        {
            return true;
        }

        public override void Modify(HamLogDataSet.TBL_LOGBOOKRow row)
        {
            Program.WriteLog("BllLogbookLog4OM - Modify");
            long qsoId;
            // QsoKey holds the service's QsoId as text from Fill; a key that is not numeric makes
            // Modify do nothing.
            if (long.TryParse(row.QsoKey, out qsoId))
            {
                Log4OmServiceReference.WCFServiceClient serviceClient = new Log4OmServiceReference.WCFServiceClient();
                serviceClient.EditQSO(qsoId);
                serviceClient.Close();
            }
        }
    }
}
