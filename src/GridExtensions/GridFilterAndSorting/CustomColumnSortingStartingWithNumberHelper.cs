/*
 * Orders rows for a DevExpress custom column sort. While the find panel holds a search, matching
 * rows come first; otherwise rows are ordered by the Selmezo CompareWithNumericPart comparison of
 * the display texts. Rows whose first visible column contains the search lead, then rows whose
 * sorted column starts with it. For multi-word searches each word is tried in turn until one
 * separates the two rows.
 */
using System.Linq;
using Selmezo.Extensions;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Cause.AddressSelection.PresentationLayer.GridExtensions.GridFilterAndSorting;

public static class CustomColumnSortingStartingWithNumberHelper
{
    public static void CustomColumnSortingStartingWithNumber(GridView gridView, CustomColumnSortEventArgs e)
    {
        var value1 = gridView.GetDisplayTextByColumnValue(e.Column, e.Value1).Trim();
        var value2 = gridView.GetDisplayTextByColumnValue(e.Column, e.Value2).Trim();
        if (gridView.FindFilterText != "")
        {
            // Needs at least one visible column.
            var firstColumn = gridView.VisibleColumns[0];
            var firstColumnValue1 = gridView.GetDisplayTextByColumnValue(firstColumn, gridView.GetListSourceRowCellValue(e.ListSourceRowIndex1, firstColumn));
            var firstColumnValue2 = gridView.GetDisplayTextByColumnValue(firstColumn, gridView.GetListSourceRowCellValue(e.ListSourceRowIndex2, firstColumn));
            var searchText = gridView.FindFilterText;

            // bool.CompareTo puts a matching row first: row 1 matching and row 2 not gives
            // false.CompareTo(true) = -1.
            var compare = CompareValueInFirstColumn(firstColumnValue1, searchText, firstColumnValue2);
            if (compare == 0)
            {
                compare = CompareValueStartWith(value1, searchText, value2);
            }

            if (compare == 0 && gridView.FindFilterText.Contains(" "))
            {
                // Empty words from repeated spaces are contained in every value and start every
                // value, so they yield 0 and never decide.
                foreach (var searchWord in gridView.FindFilterText.Split(' ').ToList())
                {
                    compare = CompareValueInFirstColumn(firstColumnValue1, searchWord, firstColumnValue2);

                    if (compare != 0)
                    {
                        break;
                    }

                    compare = CompareValueStartWith(value1, searchWord, value2);
                    if (compare != 0)
                    {
                        break;
                    }
                }
            }

            if (compare != 0)
            {
                e.Result = compare;
                e.Handled = true;
                return;
            }
        }

        // Ties on the search, and sorts without a search, land here. e.Handled is set on every
        // path, so the grid's own comparison is never used.
        e.Result = value1.CompareWithNumericPart(value2);
        e.Handled = true;
    }
    
    private static int CompareValueStartWith(string value1, string searchText, string value2)
    {
        return value2.StartsWith(searchText).CompareTo(value1.StartsWith(searchText));
    }
    
    private static int CompareValueInFirstColumn(string firstColumnValue1, string searchText, string firstColumnValue2)
    {
        return firstColumnValue2.Contains(searchText).CompareTo(firstColumnValue1.Contains(searchText));
    }
}
