// Stand-in for the maker's shared library Selmezo.Extensions (not the real product): the members the control uses.
using System;
using System.Globalization;
using System.Text;

namespace Selmezo.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Drops the accents: "É" becomes "E", "ç" becomes "c".
        /// </summary>
        public static string RemoveDiacritics(this string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            var builder = new StringBuilder(text.Length);
            foreach (var character in text.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(character) != UnicodeCategory.NonSpacingMark)
                {
                    builder.Append(character);
                }
            }

            return builder.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// Compares two texts so that their runs of digits compare as numbers: "2 RUE" comes before "10 RUE".
        /// Other runs compare as text, ignoring case.
        /// </summary>
        public static int CompareWithNumericPart(this string text, string other)
        {
            if (text == null || other == null)
            {
                return text == null ? (other == null ? 0 : -1) : 1;
            }

            int i = 0, j = 0;
            while (i < text.Length && j < other.Length)
            {
                if (char.IsDigit(text[i]) && char.IsDigit(other[j]))
                {
                    int startI = i, startJ = j;
                    while (i < text.Length && char.IsDigit(text[i])) i++;
                    while (j < other.Length && char.IsDigit(other[j])) j++;
                    var number = text.Substring(startI, i - startI).TrimStart('0');
                    var otherNumber = other.Substring(startJ, j - startJ).TrimStart('0');
                    var compare = number.Length != otherNumber.Length
                        ? number.Length.CompareTo(otherNumber.Length)
                        : string.CompareOrdinal(number, otherNumber);
                    if (compare != 0)
                    {
                        return compare;
                    }
                }
                else
                {
                    var compare = string.Compare(text[i].ToString(), other[j].ToString(), StringComparison.CurrentCultureIgnoreCase);
                    if (compare != 0)
                    {
                        return compare;
                    }
                    i++;
                    j++;
                }
            }

            return (text.Length - i).CompareTo(other.Length - j);
        }

        /// <summary>
        /// string.Contains with a comparison, which .NET Framework 4.8 lacks.
        /// </summary>
        public static bool Contains(this string text, string value, StringComparison comparisonType)
            => text.IndexOf(value, comparisonType) >= 0;
    }
}
