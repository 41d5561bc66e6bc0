/*
 * Logbook backed by an ADIF file: AdifImport loads it and BllLogbookSaveADIF saves it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Data.SqlClient;

namespace IxsaNo
{
    class BllLogbookADIF : BllLogbookSaveADIF
    {
        public BllLogbookADIF(string Name, bool append)
            : base(Name, null)
        {
            // A logbook that is not appending calls AdifImport.ResetPk before anything is loaded;
            // appending skips it.
            if (!append)
            {
                AdifImport.ResetPk();
            }
        }

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Fill, true)]
        public override Int32 Fill(HamLogDataSet.TBL_LOGBOOKDataTable dataTable)
        {
            int i = 0;
            Program.WriteLog("BllLogbookADIF - Fill");
            AdifImport ai = new AdifImport();
            ai.FileName = _fileName;
            _changed = false;
            try
            {
                // Exceptions are swallowed here, and i is set only when ai.Fill returns, so a
                // failed import reports 0.
                i = ai.Fill(dataTable);
            }
            catch
            {
            }
            return i;
        }

        protected override HamLogDataSet.TBL_LOGBOOKDataTable GetDataTable(HamLogDataSet.TBL_LOGBOOKDataTable dt)
        {
            // Returns the whole table, so every row is passed on to the base class, not only the
            // changed ones.
            return dt;
        }
    }
}
