using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Cause.AddressSelection.PresentationLayer.GridExtensions.GridFilterAndSorting;

public static class GridFindWithPhoneticFixHelper
{
  private static readonly CompareTextWithPhoneticFix Comparer = new();

  /// <summary>
  ///   Compares the row's cell texts with the find text, allowing for spellings that sound alike.
  ///   Similar sounds are treated as interchangeable, so "B" and "V" are considered the same
  ///   and "Valencia" would match "Balencia".
  /// </summary>
  /// <param name="rowHandle">The row index</param>
  /// <param name="gridView">A GridView to evaluate</param>
  /// <returns>True if the text matches, false otherwise</returns>
  public static bool FindWithPhoneticFix(int rowHandle, GridView gridView)
  {
    // A row is shown as soon as any searchable column that allows filtering matches; hidden
    // columns are never searched.
    foreach (GridColumn c in GetSearchableColumns(gridView))
      if (c.OptionsFilter.AllowFilter && Comparer.FindText(gridView.GetRowCellDisplayText(rowHandle, c), gridView.FindFilterText))
        return true;

    return false;
  }

  /// <summary>
  ///   Returns the list of columns that will be included when searching for text.
  /// </summary>
  /// <param name="view">The column view for which to evaluate</param>
  /// <returns>A list of gridView columns that must be included in the text search</returns>
  private static System.Collections.Generic.List<GridColumn> GetSearchableColumns(GridView view)
  {
    // DevExpress uses strings, so we obey the same convention.
    if (view.OptionsFind.FindFilterColumns == "*")
      return view.VisibleColumns.ToList();

    // FindFilterColumns is a semicolon-separated list of field names; a name with no matching
    // visible column is simply ignored.
    var columns = view.OptionsFind.FindFilterColumns.Split(';');
    return view.VisibleColumns.Where(column => columns.Contains(column.FieldName)).ToList();
  }

  public static void gridView_CustomRowFilter(object sender, RowFilterEventArgs e)
  {
    if (sender is GridView view && !string.IsNullOrEmpty(view.FindFilterText))
    {
      var rowHandle = view.GetRowHandle(e.ListSourceRow);
      // A negative handle means the source row has no visible row handle, so the grid's default
      // filtering decides its visibility.
      if (rowHandle < 0) return;

      e.Visible = FindWithPhoneticFix(rowHandle, view);
      // Handled stops the built-in find filter from overriding the phonetic result; without it a
      // phonetically matched row could be hidden again.
      e.Handled = true;
    }
  }
}
