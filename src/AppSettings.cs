/*
 * Holds the settings for a run: phone formatting and filter strings, login credentials, a flag for
 * saving only entries with a phone, three min/max interval pairs and URL filters. The constructor
 * sets every property, so a new instance is usable before anything else assigns values.
 */
using Obsalin.Shared.Models;

namespace Obsalin
{
    public class AppSettings
    {
        public string PhoneFormat { get; set; }
        public string FilterPhoneInitial { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }

        public bool IsSaveOnlyHasPhone { get; set; }

        public int IntervalListMin { get; set; }
        public int IntervalListMax { get; set; }

        public int IntervalNextPageMin { get; set; }
        public int IntervalNextPageMax { get; set; }

        public int IntervalDetailMin { get; set; }
        public int IntervalDetailMax { get; set; }

        public string FilterUrls { get; set; }


        public AppSettings()
        {
            // PhoneFormat, FilterPhoneInitial and FilterUrls take their defaults from
            // CryptoUtil.Decrypt, each called with its own pair of strings.
            PhoneFormat = CryptoUtil.Decrypt("2L948kpyb_cFukL1cG8a0w==", "Nqbs3LhEK4");
            FilterPhoneInitial = CryptoUtil.Decrypt("DzWSXgp01w8bsN8HZhNmlA==", "yws7yyeWNE");
            Username = "";
            Password = "";

            IsSaveOnlyHasPhone = false;

            // Each interval pair starts at 1 and 5, so min stays below max.
            IntervalListMin = 1;
            IntervalListMax = 5;

            IntervalNextPageMin = 1;
            IntervalNextPageMax = 5;

            IntervalDetailMin = 1;
            IntervalDetailMax = 5;

            FilterUrls = CryptoUtil.Decrypt("PpJ3WFQFJoGjVq_hMhXFVIB_YoyGuv3ea00TAFxLYiaUL0fGKWzMMuN2csA9aDdRHWFHvYCFKgf57xqvCV18-w==", "wYcalsKqDT");
        }
    }
}
