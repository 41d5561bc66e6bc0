/*
 * Maps a logbook record to its QSL state. It is confirmed if received is "Y", otherwise sent if
 * sent is "Y", otherwise none.
 */
using System.Web;
using System.Runtime.Serialization.Json;
namespace IxsaNo
{
	class Countries
	{
		public enum CountryState
		{
			csNone, csSent, csConfirmed
		}
		public static CountryState GetCountryState(HamLogDataSet.TBL_LOGBOOKRow r)
		{
			if (r.QSLRecv == "Y") return CountryState.csConfirmed;
			if (r.QSLSent == "Y") return CountryState.csSent;
			return CountryState.csNone;
		}

	}
}
