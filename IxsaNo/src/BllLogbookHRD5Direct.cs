/*
 * Reads and writes a logbook .mdb file directly through the Jet OLE DB provider, using the typed
 * adapter's FillHrd5 and UpdateHrd5 queries. Update writes each modified row one at a time, then
 * accepts every change in the table.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace IxsaNo
{
    class BllLogbookHRD5Direct : BllLogbookBase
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
                // The path is set again from _name on each access and quoted, so a path with
                // spaces or semicolons stays one Data Source value.
                _adapter.Connection.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + _name + "\"";
                return _adapter;
            }
        }

        public BllLogbookHRD5Direct(string Name)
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
            Program.WriteLog("BllLogbookHRD5Direct - Fill");
            return Adapter.FillHrd5(dataTable);
        }

        public override int Update(HamLogDataSet.TBL_LOGBOOKDataTable dataTable)
        {
            int ret = 0;
            Program.WriteLog("BllLogbookHRD5Direct - Update");
            // GetChanges returns null when no row is Modified. Then nothing is written, but
            // changes are still accepted below.
            HamLogDataSet.TBL_LOGBOOKDataTable dt = (HamLogDataSet.TBL_LOGBOOKDataTable)dataTable.GetChanges(DataRowState.Modified);
            if (dt != null)
            {
                foreach(HamLogDataSet.TBL_LOGBOOKRow row in dt.Rows)
                {
                    // Null columns are passed as null rather than read, since reading a null typed
                    // column throws. The ninth value is the first character of Custom3, or null
                    // when Custom3 is null or empty, and the affected-row counts are summed into
                    // ret.
                    ret += Adapter.UpdateHrd5(
                        row.IsQSLSentNull() ? null : row.QSLSent,
                        row.IsQSLSentDateNull() ? (DateTime?)null : row.QSLSentDate,
                        row.IsQSLViaNull() ? null : row.QSLVia,
                        row.IsQSLRecvNull() ? null : row.QSLRecv,
                        row.IsQSLRecvDateNull() ? (DateTime?)null : row.QSLRecvDate,
                        row.IsRemarkNull() ? null : row.Remark,
                        row.IsCustom3Null() ? null : row.Custom3,
                        row.IsCustom4Null() ? null : row.Custom4,
                        row.IsCustom3Null() || row.Custom3.Length<1 ? null : row.Custom3.Substring(0,1),
                        row.PrimaryKey);
                }
            }
            // Accepts every pending change, whatever each update returned, so the same rows are
            // not sent again.
            dataTable.AcceptChanges();
            return ret;
        }
    }
}
