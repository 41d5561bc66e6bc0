/*
 * Maps SSB, USB and LSB to PH, returning other modes unchanged.
 */
namespace IxsaNo
{
    class Modes
    {
        public static string GetQuickMode(string Mode)
        {
            switch (Mode)
            {
                case "SSB":
                case "USB":
                case "LSB":
                    return "PH";
                default:
                    // Null input also falls through to here and comes back as null.
                    return Mode;
            }
        }
    }
}
