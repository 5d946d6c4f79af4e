/*
 * Provides a criteria function named RemoveDiacritics that returns its first operand without
 * accent marks, in upper case. Non-string operands are returned unchanged.
 */
using System;
using System.Globalization;
using System.Text;
using DevExpress.Data.Filtering;

namespace Cause.AddressSelection.PresentationLayer.GridExtensions.GridFilterAndSorting
{
  public sealed class RemoveDiacriticsFunction : ICustomFunctionOperator
  {
    object ICustomFunctionOperator.Evaluate(params object[] operands)
    {
      StringBuilder textWithoutMarks = new StringBuilder();
      // Non-string values such as null are returned as they came in.
      if (operands[0] is not string arg)
        return operands[0];

      // FormKD splits an accented letter into its base letter and a separate mark, so é becomes e
      // plus a combining accent that the loop below drops.
      var normalizedText = arg.Normalize(NormalizationForm.FormKD);
      for (int i = 0; i < normalizedText.Length; i++)
      {
        char character = normalizedText[i];
        var unicodeCategory = CharUnicodeInfo.GetUnicodeCategory(character);
        if (unicodeCategory != UnicodeCategory.NonSpacingMark && unicodeCategory != UnicodeCategory.SpacingCombiningMark && unicodeCategory != UnicodeCategory.EnclosingMark)
          textWithoutMarks.Append(character);
      }

      return textWithoutMarks.ToString().ToUpper();
    }

    string ICustomFunctionOperator.Name
    {
      get { return "RemoveDiacritics"; }
    }

    Type ICustomFunctionOperator.ResultType(params Type[] operands)
    {
      return typeof(string);
    }
  }
}
