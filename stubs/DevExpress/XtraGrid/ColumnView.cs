// Stand-in for the DevExpress WinForms library (not the real product): DevExpress.XtraGrid.Views.Base (BaseView, ColumnView with rows, find filter and sorting, their event args) and the view info / handler bases.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    // A view attached to a GridControl; a component, not a Control.
    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        int initCount;
        public string Name { get; set; }
        public GridControl GridControl { get => grid; set { if (grid == value) return; grid = value; OnDataChanged(); } }
        protected virtual string ViewName => "BaseView";
        internal string RegisteredName => ViewName;
        internal BaseViewInfo ViewInfo { get; set; }
        internal BaseViewHandler Handler { get; set; }
        internal bool IsInitializing => initCount > 0;
        internal bool IsLoadingPanelVisible { get; private set; }

        public event KeyEventHandler KeyDown;
        public event EventHandler DoubleClick;
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);

        // Gives the keyboard focus to the grid's rows.
        public bool Focus() => grid != null && grid.Panel.Focus();

        public virtual void BeginInit() => initCount++;
        public virtual void EndInit() { if (--initCount == 0) OnEndInit(); }
        internal virtual void OnEndInit() => OnDataChanged();
        internal virtual void OnDataChanged() => Invalidate();

        public virtual void BeginDataUpdate() { }
        public virtual void EndDataUpdate() { }
        public void ShowLoadingPanel() { IsLoadingPanelVisible = true; grid?.Panel.Refresh(); }
        public void HideLoadingPanel() { IsLoadingPanelVisible = false; Invalidate(); }

        internal void Invalidate()
        {
            var p = grid?.Panel;
            if (p == null) return;
            if (p.IsHandleCreated && p.InvokeRequired) p.BeginInvoke(new MethodInvoker(p.Invalidate));
            else p.Invalidate();
        }
    }

    // Rows of the grid's data source, filtered by the find text and CustomRowFilter, then sorted.
    // A row handle is the index into those visible rows.
    public class ColumnView : BaseView
    {
        int[] rows = new int[0];
        Dictionary<int, int> handleOfListRow;
        bool dirty = true, refreshing, filterPass, focusFirst;
        int dataLock, sortLock, focused = GridControl.InvalidRowHandle;
        string findText = "";
        Dictionary<(RepositoryItem, object), string> textCache;
        static readonly Dictionary<Type, PropertyDescriptorCollection> propsByType = new Dictionary<Type, PropertyDescriptorCollection>();

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        // The visible columns ordered by VisibleIndex.
        public GridColumnReadOnlyCollection VisibleColumns
            => new GridColumnReadOnlyCollection(Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList());

        public event RowFilterEventHandler CustomRowFilter;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event EventHandler StartSorting;
        public event EventHandler EndSorting;

        // ---- find panel ----
        internal FindControl FindPanel { get; private set; }

        public string FindFilterText
        {
            get => findText;
            set
            {
                value = value ?? "";
                FindPanel?.SetTextSilently(value);
                if (value == findText) return;
                findText = value;
                UpdateDataControllerFilter(CreateFindCriteria());
                RaiseColumnFilterChanged();
            }
        }

        CriteriaOperator CreateFindCriteria() => findText == "" ? null
            : DxFtsContainsHelperAlt.Create(new FindSearchParser().Parse(findText, GetFindToColumnsCollection()), FilterCondition.Contains, false);

        // Runs before the new filter reaches the rows; the base applies it.
        protected virtual void UpdateDataControllerFilter(CriteriaOperator criteria)
        {
            dirty = focusFirst = true;
            EnsureData();
        }

        // Runs after a filter change has been applied.
        protected virtual void RaiseColumnFilterChanged()
        {
            Invalidate();
        }

        public void ShowFindPanel()
        {
            if (FindPanel != null || GridControl == null) return;
            FindPanel = new FindControl(this);
            GridControl.Controls.Add(FindPanel);
            GridControl.Panel.BringToFront();
        }

        public void HideFindPanel()
        {
            if (FindPanel == null) return;
            var p = FindPanel;
            FindPanel = null;
            p.Parent?.Controls.Remove(p);
            p.Dispose();
            // Closing the find panel clears its find text, as the library does by default.
            FindFilterText = "";
        }

        // Columns searched by the find text: FindFilterColumns "*" = all visible ones, else ';'-separated field names.
        internal List<GridColumn> FindColumns()
        {
            var names = OptionsFind.FindFilterColumns ?? "*";
            var visible = VisibleColumns.ToList();
            return names == "*" ? visible : visible.Where(c => names.Split(';').Contains(c.FieldName)).ToList();
        }

        IEnumerable<IDataColumnInfo> GetFindToColumnsCollection() => FindColumns().Cast<IDataColumnInfo>().ToList();

        // ---- data ----
        IList List => GridControl?.DataList;

        internal override void OnDataChanged() { dirty = true; Invalidate(); }
        internal void OnColumnsChanged(bool affectsRows) { if (affectsRows) dirty = true; Invalidate(); }
        internal override void OnEndInit() { Columns.Normalize(); base.OnEndInit(); }

        public override void BeginDataUpdate() => dataLock++;
        public override void EndDataUpdate() { if (dataLock > 0 && --dataLock == 0) { dirty = true; EnsureData(); } }
        public void BeginSort() => sortLock++;
        public void EndSort() { if (sortLock > 0 && --sortLock == 0) { dirty = true; EnsureData(); } }
        public void ClearSorting() => SortInfo.Clear();

        // Refreshes the visible rows when the data, filter or sort changed since the last refresh.
        internal void EnsureData()
        {
            while (dirty && !refreshing && dataLock == 0 && sortLock == 0 && !IsInitializing) RefreshRows();
        }

        void RefreshRows()
        {
            refreshing = true;
            dirty = false;
            int focusedListRow = ListIndex(focused);
            try
            {
                textCache = new Dictionary<(RepositoryItem, object), string>();
                var list = List;
                int n = list?.Count ?? 0;
                var findCols = findText == "" ? null : FindColumns().Where(c => c.OptionsFilter.AllowFilter).ToList();
                var visible = new List<int>();
                filterPass = true; // during the pass, a row handle is the list row itself
                for (int i = 0; i < n; i++)
                {
                    // The whole find text is matched as one case-insensitive substring of a cell's
                    // display text, so "red car" only matches cells containing exactly that run of
                    // characters; DevExpress instead parses the find text into separate words and
                    // field-qualified conditions.
                    bool vis = findCols == null || findCols.Any(c => GetRowCellDisplayText(i, c).IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0);
                    if (CustomRowFilter != null)
                    {
                        var e = new RowFilterEventArgs(i, vis);
                        CustomRowFilter(this, e);
                        if (e.Handled) vis = e.Visible;
                    }
                    if (vis) visible.Add(i);
                }
                filterPass = false;
                var newRows = visible.ToArray();
                if (SortInfo.Count > 0)
                {
                    StartSorting?.Invoke(this, EventArgs.Empty);
                    newRows = Sort(newRows);
                    EndSorting?.Invoke(this, EventArgs.Empty);
                }
                rows = newRows;
                handleOfListRow = null;
                int h = focusFirst ? -1 : GetRowHandle(focusedListRow);
                focused = h >= 0 ? h : rows.Length > 0 ? 0 : GridControl.InvalidRowHandle;
                focusFirst = false;
            }
            finally
            {
                refreshing = filterPass = false;
                textCache = null;
            }
            GridControl?.Panel.MakeRowVisible(focused);
            Invalidate();
        }

        int[] Sort(int[] r)
        {
            var keys = SortInfo.Select(s => (s, r.ToDictionary(i => i, i => GetListValue(i, s.Column.FieldName)))).ToList();
            int Compare(int a, int b)
            {
                if (a == b) return 0;
                foreach (var (info, values) in keys)
                {
                    var col = info.Column;
                    object v1 = values[a], v2 = values[b];
                    int res;
                    if (col.SortMode == ColumnSortMode.Custom && CustomColumnSort != null)
                    {
                        var e = new CustomColumnSortEventArgs(col, v1, v2, a, b);
                        CustomColumnSort(this, e);
                        res = e.Handled ? e.Result : DefaultCompare(col, v1, v2);
                    }
                    else res = DefaultCompare(col, v1, v2);
                    if (res != 0) return res;
                }
                return a.CompareTo(b);
            }
            return r.OrderBy(i => i, Comparer<int>.Create(Compare)).ToArray();
        }

        int DefaultCompare(GridColumn col, object a, object b)
        {
            if (col.ColumnEdit is RepositoryItemLookUpEdit)
                return string.Compare(GetDisplayTextByColumnValue(col, a), GetDisplayTextByColumnValue(col, b), StringComparison.CurrentCulture);
            if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
            if (b == null || b is DBNull) return 1;
            if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        int ListIndex(int rowHandle)
        {
            if (filterPass) return rowHandle >= 0 && rowHandle < (List?.Count ?? 0) ? rowHandle : -1;
            return rowHandle >= 0 && rowHandle < rows.Length && rows[rowHandle] < (List?.Count ?? 0) ? rows[rowHandle] : -1;
        }

        object GetListValue(int listRow, string fieldName)
        {
            var list = List;
            if (list == null || listRow < 0 || listRow >= list.Count || string.IsNullOrEmpty(fieldName)) return null;
            var item = list[listRow];
            if (item == null) return null;
            PropertyDescriptorCollection props;
            if (item is ICustomTypeDescriptor) props = TypeDescriptor.GetProperties(item);
            else lock (propsByType)
                    if (!propsByType.TryGetValue(item.GetType(), out props)) propsByType[item.GetType()] = props = TypeDescriptor.GetProperties(item.GetType());
            return props.Find(fieldName, true)?.GetValue(item);
        }

        // ---- row access ----
        public int RowCount { get { EnsureData(); return rows.Length; } }

        public int FocusedRowHandle
        {
            get { EnsureData(); return focused; }
            set
            {
                EnsureData();
                focused = rows.Length == 0 || value < 0 ? GridControl.InvalidRowHandle : Math.Min(value, rows.Length - 1);
                GridControl?.Panel.MakeRowVisible(focused);
                Invalidate();
            }
        }

        public object GetRow(int rowHandle)
        {
            EnsureData();
            int i = ListIndex(rowHandle);
            return i < 0 ? null : List[i];
        }

        public object GetRowCellValue(int rowHandle, string fieldName) { EnsureData(); return GetListValue(ListIndex(rowHandle), fieldName); }
        internal object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column?.FieldName);
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) => GetListValue(listSourceRowIndex, column?.FieldName);

        // The cell text as shown, lookup display text included.
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
            => GetDisplayTextByColumnValue(column, GetRowCellValue(rowHandle, column));

        // Never null; any value is accepted, whatever its type.
        public string GetDisplayTextByColumnValue(GridColumn column, object value)
        {
            var edit = column?.ColumnEdit;
            // With no ColumnEdit, the text is value.ToString() and the column's DisplayFormat is
            // not applied, unlike DevExpress, which formats the cell with it.
            if (edit == null) return value == null || value is DBNull ? "" : value.ToString() ?? "";
            if (textCache != null && value != null && textCache.TryGetValue((edit, value), out var cached)) return cached;
            var text = edit.GetDisplayText(value) ?? "";
            if (textCache != null && value != null) textCache[(edit, value)] = text;
            return text;
        }

        // The handle of a list row, or a negative number when the row is filtered out.
        public int GetRowHandle(int listSourceRow)
        {
            if (filterPass) return ListIndex(listSourceRow) >= 0 ? listSourceRow : GridControl.InvalidRowHandle;
            EnsureData();
            if (handleOfListRow == null)
            {
                handleOfListRow = new Dictionary<int, int>();
                for (int h = 0; h < rows.Length; h++) handleOfListRow[rows[h]] = h;
            }
            return handleOfListRow.TryGetValue(listSourceRow, out var handle) ? handle : GridControl.InvalidRowHandle;
        }

        public int GetVisibleRowHandle(int visibleIndex) => visibleIndex >= 0 && visibleIndex < RowCount ? visibleIndex : GridControl.InvalidRowHandle;

        // The first row whose field equals value (or has the same text), else a negative number.
        public int LocateByValue(string fieldName, object value)
        {
            EnsureData();
            for (int h = 0; h < rows.Length; h++)
            {
                var v = GetListValue(rows[h], fieldName);
                if (Equals(v, value) || (v != null && value != null && v.ToString() == value.ToString())) return h;
            }
            return GridControl.InvalidRowHandle;
        }
    }

    public class ColumnViewOptionsFind
    {
        public int FindDelay { get; set; } = 1000;
        public string FindFilterColumns { get; set; } = "*";
        public bool HighlightFindResults { get; set; } = true;
        public bool AlwaysVisible { get; set; }
        public string FindNullPrompt { get; set; } = "";
        public bool ShowClearButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
    }

    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);

    public class RowFilterEventArgs : EventArgs
    {
        public RowFilterEventArgs(int listSourceRow, bool visible) { ListSourceRow = listSourceRow; Visible = visible; }
        public int ListSourceRow { get; }
        // On entry: the grid's own find result. With Handled set, the value given here is final.
        public bool Visible { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column, object value1, object value2, int listSourceRowIndex1, int listSourceRowIndex2)
        {
            Column = column; Value1 = value1; Value2 = value2; ListSourceRowIndex1 = listSourceRowIndex1; ListSourceRowIndex2 = listSourceRowIndex2;
        }
        public GridColumn Column { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        // The data-source indexes of the two rows compared.
        public int ListSourceRowIndex1 { get; }
        public int ListSourceRowIndex2 { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, GridColumn column, int rowHandle, string displayText)
        {
            Cache = cache; Bounds = bounds; Appearance = appearance; Column = column; RowHandle = rowHandle; DisplayText = displayText ?? "";
        }
        public GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public GridColumn Column { get; }
        public int RowHandle { get; }
        public string DisplayText { get; set; }
        // Set when the handler painted the cell; the default drawing is then skipped.
        public bool Handled { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    // Layout and painting of a view (GridViewInfo does the work).
    public class BaseViewInfo
    {
        protected BaseViewInfo(DevExpress.XtraGrid.Views.Base.BaseView view) { View = view; }
        internal DevExpress.XtraGrid.Views.Base.BaseView View { get; }
        internal virtual void Paint(Graphics g, Rectangle bounds) { }
        internal virtual int RowAt(Point p) => GridControl.InvalidRowHandle;
        internal virtual int VisibleRowCount(Rectangle bounds) => 0;
        internal virtual int TotalWidth(Rectangle bounds) => 0;
    }
}

namespace DevExpress.XtraGrid.Views.Base.Handler
{
    // Mouse and keyboard input of a view (GridHandler does the work).
    public class BaseViewHandler
    {
        protected BaseViewHandler(DevExpress.XtraGrid.Views.Base.BaseView view) { View = view; }
        internal DevExpress.XtraGrid.Views.Base.BaseView View { get; }
        internal virtual void MouseDown(MouseEventArgs e) { }
        internal virtual void DoubleClick(Point p) { }
        internal virtual void KeyDown(KeyEventArgs e) { }
    }
}
