// Stand-in for the DevExpress WinForms library (not the real product): DevExpress.XtraGrid.Columns (grid columns, their collections and sort info).
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : IDataColumnInfo
    {
        internal bool visible;
        internal int visibleIndex = -1;
        RepositoryItem edit;

        internal ColumnView View { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public string Name { get; set; } = "";
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public RepositoryItem ColumnEdit { get => edit; set { edit = value; View?.OnColumnsChanged(true); } }
        public ColumnSortMode SortMode { get; set; }
        public ColumnFilterMode FilterMode { get; set; }
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        internal string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName ?? "" : Caption;

        // Showing a column appends it to the visible columns; hiding removes it.
        public bool Visible
        {
            get => visible;
            set { if (value != visible) Move(value ? int.MaxValue : -1); }
        }

        // Setting a position moves the column there among the visible ones (and shows it); -1 hides it.
        public int VisibleIndex
        {
            get => visible ? visibleIndex : -1;
            set => Move(value);
        }

        void Move(int index)
        {
            if (View == null || View.IsInitializing) { visible = index >= 0; visibleIndex = index; }
            else View.Columns.Move(this, index);
        }

        public int SortIndex
        {
            get => View?.SortInfo.IndexOf(this) ?? -1;
            set => View?.SortInfo.Set(this, value, SortOrder == ColumnSortOrder.None ? ColumnSortOrder.Ascending : SortOrder);
        }

        public ColumnSortOrder SortOrder
        {
            get => View?.SortInfo.FirstOrDefault(s => s.Column == this)?.SortOrder ?? ColumnSortOrder.None;
            set { if (View != null) View.SortInfo.Set(this, SortIndex >= 0 ? SortIndex : View.SortInfo.Count, value); }
        }

    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }

    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> list = new List<GridColumn>();
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[int index] => list[index];
        public void AddRange(GridColumn[] columns)
        {
            foreach (var c in columns) { c.View = view; list.Add(c); }
            if (!view.IsInitializing) Normalize();
            view.OnColumnsChanged(true);
        }
        public IEnumerator<GridColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        // Renumbers the visible columns 0..n-1 in their current order.
        internal void Normalize()
        {
            var visible = list.Where(c => c.visible).OrderBy(c => c.visibleIndex < 0 ? int.MaxValue : c.visibleIndex).ToList();
            for (int i = 0; i < visible.Count; i++) visible[i].visibleIndex = i;
        }

        internal void Move(GridColumn column, int index)
        {
            Normalize();
            var visible = list.Where(c => c.visible && c != column).OrderBy(c => c.visibleIndex).ToList();
            column.visible = index >= 0;
            column.visibleIndex = -1;
            if (index >= 0) visible.Insert(System.Math.Min(index, visible.Count), column);
            for (int i = 0; i < visible.Count; i++) visible[i].visibleIndex = i;
            view.OnColumnsChanged(view.FindFilterText != "");
        }
    }

    public class GridColumnReadOnlyCollection : ReadOnlyCollection<GridColumn>
    {
        public GridColumnReadOnlyCollection(IList<GridColumn> columns) : base(columns) { }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    // The sort columns in priority order.
    public class GridColumnSortInfoCollection : IEnumerable<GridColumnSortInfo>
    {
        readonly List<GridColumnSortInfo> list = new List<GridColumnSortInfo>();
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }

        public int Count => list.Count;
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) Set(i.Column, Count, i.SortOrder); }
        public void Clear() { list.Clear(); view.OnColumnsChanged(true); }
        public IEnumerator<GridColumnSortInfo> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        internal int IndexOf(GridColumn column) => list.FindIndex(s => s.Column == column);

        // Places the column at index in the sort (removes it for a negative index or no order).
        internal void Set(GridColumn column, int index, ColumnSortOrder order)
        {
            int old = IndexOf(column);
            if (old >= 0) list.RemoveAt(old);
            if (index >= 0 && order != ColumnSortOrder.None)
                list.Insert(System.Math.Min(index, list.Count), new GridColumnSortInfo(column, order));
            view.OnColumnsChanged(true);
        }
    }
}
