/*
 * Wraps the find-panel text in double quotes, parses it against the columns the find panel
 * searches, and turns the result into a Contains criteria.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Cause.AddressSelection.PresentationLayer.GridExtensions.GridFilterAndSorting;

/// <summary>
/// Permet de modifier l'Operator appliqué par DevExpress lors d'une recherche sur le findpanel.
/// </summary>
public static class FilterCriteriaHelper
{
    public static CriteriaOperator ReplaceFilterToSearchAllWords(GridView view)
    {
        // The quoted string is never empty, even for an empty find text, so this path always
        // parses and builds a criteria.
        return ConvertFindPanelTextToCriteriaOperator("\"" + view.FindFilterText + "\"", view, false);
    }

    private static CriteriaOperator ConvertFindPanelTextToCriteriaOperator(string findPanelText, GridView view,
        bool applyPrefixes)
    {
        if (!string.IsNullOrEmpty(findPanelText))
        {
            var columns = GetFindToColumnsCollection(view);
            FindSearchParserResults results = new FindSearchParser().Parse(findPanelText, columns);
            if (applyPrefixes)
            {
                results.AppendColumnFieldPrefixes();
            }

            return DxFtsContainsHelperAlt.Create(results, FilterCondition.Contains, false);
        }

        return null;
    }

    private static IEnumerable<IDataColumnInfo> GetFindToColumnsCollection(GridView view)
    {
        // Reaches a non-public ColumnView method through reflection. If the method is not found,
        // or returns another type, null is passed on to the parser.
        var getFindToColumnsCollectionMethod = typeof(ColumnView).GetMethod("GetFindToColumnsCollection",
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        return getFindToColumnsCollectionMethod?.Invoke(view, null) as IEnumerable<IDataColumnInfo>;
    }
}
