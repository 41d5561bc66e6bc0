/*
 * Feeds Ham Radio Deluxe style country markup to CountriesUtils.Update and checks that GetCountry
 * matches a call by prefix, by QSO date and by a dated unique-callsign entry. It also checks that
 * the tables are written to country.bin and read back by LoadData. Both tests share the same
 * static tables and the same file, so each starts with its own full Update of the four countries
 * and does not rely on the other's data.
 */
using System;
using System.IO;
using HrdlCountries;
using Xunit;

namespace IxsaNo.Tests
{
	public class CountriesTests
	{
		/// <summary>
		/// Y[2-9] is listed both for the dated German Democratic Republic entry and for the undated
		/// Germany entry, so which of them a Y2 call gets depends on the date passed to GetCountry.
		/// </summary>
		const string Countries = "<hamradiodeluxe>"
			+ "<country ARRLPrefix=\"K\" Continent=\"NA\" Country=\"United States\" CQZone=\"5\" DXCC=\"291\" ITUZone=\"8\" PrefixList=\"A[A-K]|K|N|W\" StartDate=\"\" EndDate=\"\"></country>"
			+ "<country ARRLPrefix=\"Y2\" Continent=\"EU\" Country=\"German Democratic Republic\" CQZone=\"14\" DXCC=\"229\" ITUZone=\"28\" PrefixList=\"Y[2-9]|DM|DT\" StartDate=\"1949-10-07 00:00:00\" EndDate=\"1990-10-02 00:00:00\"></country>"
			+ "<country ARRLPrefix=\"DL\" Continent=\"EU\" Country=\"Germany\" CQZone=\"14\" DXCC=\"230\" ITUZone=\"28\" PrefixList=\"D[A-R]|Y[2-9]\" StartDate=\"\" EndDate=\"\"></country>"
			+ "<country ARRLPrefix=\"KH6\" Continent=\"OC\" Country=\"Hawaii\" CQZone=\"31\" DXCC=\"110\" ITUZone=\"61\" PrefixList=\"KH6|KH7\" StartDate=\"\" EndDate=\"\"></country>"
			+ "</hamradiodeluxe>";

		static CountriesTests()
		{
			// Update writes country.bin at the path GetPath gives, so that folder has to exist
			// before the first test runs.
			Directory.CreateDirectory(Path.GetDirectoryName(CountriesUtils.GetPath("country.bin")));
			// The main window's tests turn the hrdlog.net look-up on for the whole run.
			CountriesUtils.EnableHrdlogLookup = false;
		}

		[Fact]
		public void LookupByPrefixDateAndUniqueCallsign()
		{
			// The text ahead of the markup must not stop the update: every lookup below depends on
			// these countries having loaded.
			CountriesUtils.Update("garbage before markup " + Countries);
			// A unique-callsign entry that sends W1AW to DXCC 110 (Hawaii), but only within its
			// start and end dates.
			CountriesUtils.Update("<hamradiodeluxe><item Callsign=\"W1AW\" DXCC=\"110\" StartDate=\"2019-01-01\" EndDate=\"2021-12-31\"/></hamradiodeluxe>");

			// The call is given in lower case and still matches the K|N|W prefixes.
			Assert.Equal("United States", CountriesUtils.GetCountry("n0call", new DateTime(2020, 1, 1)).Country);
			Assert.Equal("German Democratic Republic", CountriesUtils.GetCountry("Y22ABC", new DateTime(1980, 5, 1)).Country);
			// The same call gives the German Democratic Republic for a date inside that entry's
			// range and Germany for a later date.
			Assert.Equal("Germany", CountriesUtils.GetCountry("Y22ABC", new DateTime(1995, 5, 1)).Country);
			Assert.Null(CountriesUtils.GetCountry("9Z9ZZ", DateTime.Now));
			// a unique callsign entry wins over the prefix rule inside its dates only
			Assert.Equal("Hawaii", CountriesUtils.GetCountry("W1AW", new DateTime(2020, 6, 1)).Country);
			Assert.Equal("United States", CountriesUtils.GetCountry("W1AW", new DateTime(2022, 6, 1)).Country);
		}

		[Fact]
		public void UpdateReplacesOnlyTheTablesItBringsAndIsReadBack()
		{
			CountriesUtils.Update(Countries);
			CountriesUtils.Update("<hamradiodeluxe><item Callsign=\"K1ABC\" DXCC=\"230\" StartDate=\"\" EndDate=\"\"/></hamradiodeluxe>");
			CountriesUtils.Update("<hamradiodeluxe><country ARRLPrefix=\"F\" Continent=\"EU\" Country=\"France\" CQZone=\"14\" DXCC=\"227\" ITUZone=\"27\" PrefixList=\"F\" StartDate=\"\" EndDate=\"\"></country></hamradiodeluxe>");

			CountriesUtils.LoadData();
			Assert.Equal("France", CountriesUtils.GetCountry("F5XYZ").Country);
			// K2XYZ matched the K prefix after the first Update, but the third Update brought a
			// new country table holding only France, which replaced the old one.
			Assert.Null(CountriesUtils.GetCountry("K2XYZ"));
			// the unique calls survived the country update, but point at a DXCC no longer listed
			Assert.Null(CountriesUtils.GetCountryByDxcc(230));
			// country.bin holds encrypted text whose decrypted form is the markup, so it starts
			// with "<".
			Assert.StartsWith("<", ZalvoVan.Crypto.Decrypt(File.ReadAllText(CountriesUtils.GetPath("country.bin"))));
		}
	}
}
