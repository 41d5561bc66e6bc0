/*
 * Logbook stored in an .mdb file, read and written by the typed TBL_LOGBOOK table adapter through
 * the Jet OLE DB provider. Fill and Update pass straight through to the adapter.
 */
using System;
using System.Data.OleDb;

namespace IxsaNo
{
    class BllLogbookHRD4 : BllLogbookBase
    {
        private IxsaNo.HamLogDataSetTableAdapters.TBL_LOGBOOKTableAdapter _adapter;

        protected IxsaNo.HamLogDataSetTableAdapters.TBL_LOGBOOKTableAdapter Adapter
        {
            get
            {
                if (_adapter == null)
                {
                    _adapter = new IxsaNo.HamLogDataSetTableAdapters.TBL_LOGBOOKTableAdapter();
                }
                // The connection string is set again from _name on every access, so the lazily
                // created adapter always points at this logbook's file.
                _adapter.Connection.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + _name;
                return _adapter;
            }
        }

        public BllLogbookHRD4(string Name)
        {
            _name = Name;
        }

        public override bool CanUpdate()
        {
            return true;
        }

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Fill, true)]
        public override Int32 Fill(HamLogDataSet.TBL_LOGBOOKDataTable dataTable)
        {
            Program.WriteLog("BllLogbookHRD4 - Fill");
            return Adapter.Fill(dataTable);
        }

        public override int Update(HamLogDataSet.TBL_LOGBOOKDataTable dataTable)
        {
            Program.WriteLog("BllLogbookHRD4 - Update");
            // The adapter's Update writes each added, modified or deleted row with its own
            // commands.
            return Adapter.Update(dataTable);
        }
    }
}
