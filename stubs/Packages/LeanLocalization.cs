// Replacement for Lean Localization (Lean.Localization), written from the game scripts' calls; not
// its code.
using System.Globalization;

namespace Lean.Localization
{
    public class LeanLocalization
    {
        /// <summary>"Chinese" where the machine's UI language is Chinese, "English" otherwise; settable.</summary>
        public static string CurrentLanguage { get; set; } =
            CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "zh" ? "Chinese" : "English";
    }
}
