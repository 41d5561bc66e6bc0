/*
 * Declares the program's shared enumerations. None of them gives explicit values, so each member's
 * number is its position counted from zero.
 */
namespace IxsaNo
{
    /// <summary>
    /// None is declared first, so it is zero and is the default value of an unset PrintSelected.
    /// </summary>
    public enum PrintSelected
    {
        None, QSL, Direct
    }
    /// <summary>
    /// Adding a member anywhere but at the end renumbers every member after it, as do the prefixed
    /// groups.
    /// </summary>
    public enum Fields
    {
        Station, StartTime, BandMHz, Mode, ReportSent, ReportRecv, Remark, Country, QSLvia, 
        QSLSent, QSLSentDate, QSLRecv, QSLRecvDate, QslSentVia, MyStation, MyAntenna, MyCallsign, 
        MyLocator, MyPower, MyName, MyCountry, MyOperator, MyOwner, MyStreet, MyCity, MyState, 
        MyZip, MySig, MySigInfo, MyLatitude, MyLongitude, MyCqZone, MyItuZone, MyIota, DXCC, Name,
        QTH, Custom4, ContestContest, StationEquipment, EndTime,Addr1, Addr2,
        Contribution, QslManager,
        settings_MyStation, settings_MyName, settings_MyAddr1, settings_MyAddr2, settings_MyCountry, settings_MyComment,
        runtime_now, runtime_utcnow,
        compute_psetnx, compute_todxcc
    }
    public enum ItemType
    {
        text, field, image
    }
    public enum ItemAlign
    {
        left, right, center
    }
    public enum ItemVAlign
    {
        top, bottom, center
    }
    internal enum LabelDefs
    {
        Qsl, QslGroup, Address
    }
    public enum LabelStyle { Qsl, Address, NotAvailable };
    /// <summary>
    /// None is declared last, as 5, so default(QSLState) is Print and not None.
    /// </summary>
    public enum QSLState
    {
        Print, WaitPrint, QSLSent, QSLIgnore, QSLPending, None
    }
    /// <summary>
    /// None is also last here, as 4, so the default value is Print.
    /// </summary>
    public enum DirectState
    {
        Print, WaitPrint, NoAddress, Sent, None
    }
    public enum PrintModes { PrintSelected, PrintQSL, PrintAddress, PrintMyAddress, PrintLogbook }
    public enum CheckStates
    {
        Unchecked, Checked, ThreeState
    }
}
