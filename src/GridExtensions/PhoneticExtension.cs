/*
 * Normalizes text for comparison: trimmed, upper-cased, diacritics removed and, optionally,
 * without spaces.
 */
using Selmezo.Extensions;

namespace Cause.AddressSelection.PresentationLayer.GridExtensions;

public static class PhoneticExtension
{
    public static string BaseFixText(this string text, bool removeSpace = false)
    {
        // Null text throws here, since Trim is called on it.
        var fixText = text.Trim().ToUpper().RemoveDiacritics();
        if (removeSpace)
        {
            fixText = fixText.Replace(" ", "");
        }

        return fixText;
    }
}
