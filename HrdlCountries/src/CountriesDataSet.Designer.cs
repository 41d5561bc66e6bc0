namespace HrdlCountries {
    public class CountriesDataSet : hamradiodeluxe {
        public CountriesDataSet() {
        }
    }
}
