/*
 * Draws a grid cell with the find-panel text highlighted when find highlighting is on and the find
 * text is not empty. The match is first searched for in the lower-cased display text, with accents
 * and double quotes ignored. If there is no direct match, the find text is rewritten into a
 * sound-alike form and searched for again. A found match is painted with a yellow background, in
 * black text for a direct match or red for a sound-alike one. The event is then marked handled.
 */
using System;
using System.Drawing;
using Selmezo.Extensions;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

#pragma warning disable CS0618

// ReSharper disable once CheckNamespace
namespace Cause.AddressSelection.PresentationLayer.GridExtensions.GridFilterAndSorting;

public static class HighLightCustomFilterHelper
{
  public static void HighLightOnCustomDrawCell(GridView view, RowCellCustomDrawEventArgs e, DevExpress.Data.Filtering.CriteriaOperator op)
  {
    if (view.OptionsFind.HighlightFindResults && !view.FindFilterText.Equals(string.Empty))
    {
      string findText = view.FindFilterText;

      if (HiglightSubString(e, findText))
        e.Handled = true;
    }
  }

  private static string GetStringWithoutQuotes(string findText)
  {
    // Double quotes are removed so a quoted phrase is searched for as plain text, and lower-casing
    // pairs with the lower-cased display text for a case-insensitive match.
    return findText.ToLower().Replace("\"", string.Empty);
  }

  private static int FindSubStringStartPosition(string dispalyText, string findText)
  {
    var searchFor = GetStringWithoutQuotes(findText);
    return dispalyText.ToLower().IndexOf(searchFor, StringComparison.Ordinal);
  }

  private static bool HiglightSubString(RowCellCustomDrawEventArgs e, string findText)
  {
    // first we do a quick check to see if the text matches without any "voodoo" or "phonetics"
    var startPosition = FindSubStringStartPosition(e.DisplayText.RemoveDiacritics(), findText.RemoveDiacritics());
    // Minus one means the plain text did not occur, so the sound-alike rewrite of the find text is
    // tried against the cell's text.
    if (startPosition == -1)
    {
      var displayTextWithNoAccents = e.DisplayText.RemoveDiacritics();
      // we need to look for the phonetic version
      var phonetictFindText = new CompareTextWithPhoneticFix().FixSearchText(e.DisplayText, findText.RemoveDiacritics());
      startPosition = FindSubStringStartPosition(displayTextWithNoAccents, phonetictFindText);
      
      if (startPosition == -1)
        return false;
      
      // The background is filled first because a handled event skips the grid's default painting.
      e.Appearance.FillRectangle(e.Cache, e.Bounds);
      // Red text marks a sound-alike match, and startPosition makes the highlight begin where the
      // match was found.
      e.Cache.Paint.DrawMultiColorString(e.Cache, e.Bounds, e.DisplayText, phonetictFindText, e.Appearance, Color.Red, Color.Yellow, true, startPosition);
      return true;
    }

    e.Appearance.FillRectangle(e.Cache, e.Bounds);
    e.Cache.Paint.DrawMultiColorString(e.Cache, e.Bounds, e.DisplayText, GetStringWithoutQuotes(findText),
      e.Appearance, Color.Black, Color.Yellow, true, startPosition);
    return true;
  }
}
