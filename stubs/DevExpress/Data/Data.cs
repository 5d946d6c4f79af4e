// Stand-in for the DevExpress WinForms library (not the real product): DevExpress.Data (sort order, column info), criteria objects (DevExpress.Data.Filtering) and the find-text parser (DevExpress.Data.Helpers).
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Helpers;

namespace DevExpress.Data
{
    /// <summary>
    /// This stub has no Descending member, unlike DevExpress, whose ColumnSortOrder also has
    /// Descending.
    /// </summary>
    public enum ColumnSortOrder { None, Ascending }

    // A column the find text is searched in (GridColumn implements it).
    public interface IDataColumnInfo
    {
        string FieldName { get; }
    }
}

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator { }

    public enum FunctionOperatorType { Custom, StartsWith, EndsWith, Contains }

    public enum FilterCondition { Contains }

    public class CriteriaOperatorCollection : List<CriteriaOperator>
    {
        public CriteriaOperatorCollection(IEnumerable<CriteriaOperator> items) : base(items) { }
    }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands)
        {
            OperatorType = type;
            Operands = new CriteriaOperatorCollection(operands ?? new CriteriaOperator[0]);
        }
        public FunctionOperatorType OperatorType { get; }
        public CriteriaOperatorCollection Operands { get; }
    }

    public class ConstantValue : CriteriaOperator
    {
        /// <summary>
        /// This stub drops the value, unlike DevExpress, where ConstantValue keeps it in its Value
        /// property.
        /// </summary>
        public ConstantValue(object value) { }
    }

    /// <summary>
    /// This stub has no property name, unlike DevExpress, where OperandProperty names the field it
    /// reads, so the Contains nodes built below do not say which column they search.
    /// </summary>
    internal class OperandProperty : CriteriaOperator { }

    internal enum GroupOperatorType { And, Or }

    internal class GroupOperator : CriteriaOperator
    {
        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
        {
            OperatorType = type;
            Operands = new CriteriaOperatorCollection(operands);
        }
        public GroupOperatorType OperatorType { get; }
        public CriteriaOperatorCollection Operands { get; }
    }

    public interface ICustomFunctionOperator
    {
        object Evaluate(params object[] operands);
        string Name { get; }
        Type ResultType(params Type[] operands);
    }

    // Copying visitor: rebuilds the tree, calling VisitFunction for each function node.
    public class ClientCriteriaVisitorBase
    {
        public CriteriaOperator AcceptOperator(CriteriaOperator op)
        {
            switch (op)
            {
                case FunctionOperator f: return VisitFunction(f);
                case GroupOperator g: return new GroupOperator(g.OperatorType, g.Operands.Select(AcceptOperator));
                default: return op;
            }
        }

        protected virtual CriteriaOperator VisitFunction(FunctionOperator theOperator)
            => new FunctionOperator(theOperator.OperatorType, theOperator.Operands.Select(AcceptOperator).ToArray());
    }

    // Builds "each search text is contained in one of the columns" as criteria.
    public static class DxFtsContainsHelperAlt
    {
        public static CriteriaOperator Create(FindSearchParserResults results, FilterCondition condition, bool isServerMode)
        {
            if (results == null || results.SearchTexts.Length == 0) return null;
            var columns = results.ColumnNames.Length == 0 ? new[] { "*" } : results.ColumnNames;
            return new GroupOperator(GroupOperatorType.And, results.SearchTexts.Select(text =>
                (CriteriaOperator)new GroupOperator(GroupOperatorType.Or, columns.Select(c =>
                    (CriteriaOperator)new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(), new ConstantValue(text))))));
        }
    }
}

namespace DevExpress.Data.Helpers
{
    public class FindSearchParserResults
    {
        internal FindSearchParserResults(string[] searchTexts, string[] columnNames)
        {
            SearchTexts = searchTexts;
            ColumnNames = columnNames;
        }
        internal string[] SearchTexts { get; }
        internal string[] ColumnNames { get; private set; }
        public FindSearchParserResults AppendColumnFieldPrefixes()
        {
            ColumnNames = ColumnNames.Select(n => n.StartsWith("DX$") ? n : "DX$" + n).ToArray();
            return this;
        }
    }

    // Splits a find text into search texts: a quoted part is one phrase, other parts split on spaces.
    public class FindSearchParser
    {
        /// <summary>
        /// This stub handles only quotes and spaces, unlike the DevExpress find parser, which also
        /// reads column-prefixed terms such as Name:text.
        /// </summary>
        public FindSearchParserResults Parse(string text, IEnumerable<DevExpress.Data.IDataColumnInfo> columns)
        {
            var texts = new List<string>();
            var parts = (text ?? "").Split('"');
            for (int i = 0; i < parts.Length; i++)
            {
                if (i % 2 == 1) { if (parts[i].Trim().Length > 0) texts.Add(parts[i]); }
                else texts.AddRange(parts[i].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
            }
            var names = (columns ?? Enumerable.Empty<DevExpress.Data.IDataColumnInfo>())
                .Select(c => c.FieldName).Where(n => !string.IsNullOrEmpty(n)).ToArray();
            return new FindSearchParserResults(texts.ToArray(), names);
        }
    }
}
