namespace IxsaNo
{
    static class Bands
    {
        // Meter bands of the modes panel columns, in column order; other bands have no entry.
        public static readonly int[] BandMhz = { 10, 12, 15, 17, 20, 30, 40, 80, 160 };
    }
}
