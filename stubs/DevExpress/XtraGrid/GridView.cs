// Stand-in for the DevExpress WinForms library (not the real product): DevExpress.XtraGrid.Views.Grid (GridView, its options and custom-draw args), its view info (layout and painting) and handler (mouse and keys).
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public GridView() : this(null) { }
        public GridView(GridControl grid) { if (grid != null) GridControl = grid; }

        protected override string ViewName => "GridView";

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) => CustomDrawCell?.Invoke(this, e);
        internal void RaiseCustomDrawColumnHeader(ColumnHeaderCustomDrawEventArgs e) => CustomDrawColumnHeader?.Invoke(this, e);

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public Padding UserCellPadding { get; set; } = new Padding(2);
        public int DetailHeight { get; set; } = 350;
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsBehavior { public bool Editable { get; set; } = true; }
    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; }
    public class GridOptionsDetail { public bool EnableMasterViewMode { get; set; } = true; }
    public class GridOptionsEditForm { public int PopupEditFormWidth { get; set; } = 780; }

    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(HeaderObjectInfoArgs info) { Info = info; }
        public HeaderObjectInfoArgs Info { get; }
        public Rectangle Bounds => Info.Bounds;
        public bool Handled { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    using DevExpress.XtraGrid.Views.Grid;

    // Layout (header, fixed-height rows, column widths) and painting of a GridView.
    public class GridViewInfo : BaseViewInfo
    {
        public GridViewInfo(GridView gridView) : base(gridView) { }
        new GridView View => (GridView)base.View;
        GridPanel Panel => View.GridControl?.Panel;

        int HeaderHeight => View.Appearance.HeaderPanel.Font.Height + 10;
        int RowHeight => View.Appearance.Row.Font.Height + View.UserCellPadding.Vertical + 4;

        internal override int VisibleRowCount(Rectangle bounds) => Math.Max(0, (bounds.Height - HeaderHeight) / RowHeight);

        internal override int TotalWidth(Rectangle bounds) => View.OptionsView.ColumnAutoWidth ? bounds.Width : View.VisibleColumns.Sum(c => c.Width);

        // Left edge and width of each visible column (scaled to fit with ColumnAutoWidth).
        (GridColumn col, int x, int w)[] Layout(Rectangle bounds)
        {
            var cols = View.VisibleColumns;
            var result = new (GridColumn, int, int)[cols.Count];
            int total = Math.Max(1, cols.Sum(c => c.Width)), x = bounds.X - (Panel?.LeftOffset ?? 0), used = 0;
            for (int i = 0; i < cols.Count; i++)
            {
                int w = View.OptionsView.ColumnAutoWidth
                    ? (i == cols.Count - 1 ? bounds.Width - used : cols[i].Width * bounds.Width / total) : cols[i].Width;
                result[i] = (cols[i], x + used, w);
                used += w;
            }
            return result;
        }

        internal override int RowAt(Point p)
        {
            var b = Panel?.ContentBounds ?? Rectangle.Empty;
            if (!b.Contains(p) || p.Y < HeaderHeight) return GridControl.InvalidRowHandle;
            int h = (Panel?.TopRow ?? 0) + (p.Y - HeaderHeight) / RowHeight;
            return h < View.RowCount ? h : GridControl.InvalidRowHandle;
        }

        internal override void Paint(Graphics g, Rectangle bounds)
        {
            var cache = new GraphicsCache(g);
            var layout = Layout(bounds);
            g.FillRectangle(SystemBrushes.Window, bounds);
            using var line = new Pen(SystemColors.ControlDark);
            // header
            foreach (var (col, x, w) in layout)
            {
                var r = new Rectangle(x, bounds.Y, w, HeaderHeight);
                var info = new HeaderObjectInfoArgs { Bounds = r, CaptionRect = Rectangle.Inflate(r, -4, 0), Caption = col.GetCaption() };
                if (col.SortOrder != DevExpress.Data.ColumnSortOrder.None) info.InnerElements.Add(col.SortOrder);
                var e = new ColumnHeaderCustomDrawEventArgs(info);
                View.RaiseCustomDrawColumnHeader(e);
                if (e.Handled) continue;
                g.FillRectangle(SystemBrushes.Control, r);
                g.DrawRectangle(line, r.X, r.Y, r.Width - 1, r.Height - 1);
                var caption = info.CaptionRect;
                if (info.InnerElements.Count > 0)
                {
                    int cx = r.Right - 12, cy = r.Y + r.Height / 2;
                    g.FillPolygon(SystemBrushes.ControlDarkDark, new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 3) });
                    caption.Width = Math.Max(0, Math.Min(caption.Width, cx - 6 - caption.X));
                }
                cache.DrawText(info.Caption, View.Appearance.HeaderPanel.Font, SystemColors.ControlText, caption);
            }
            // rows
            int rowHeight = RowHeight, top = Panel?.TopRow ?? 0, focused = View.FocusedRowHandle;
            bool hasFocus = Panel != null && Panel.ContainsFocus || View.GridControl?.ContainsFocus == true;
            for (int h = top, y = bounds.Y + HeaderHeight; h < View.RowCount && y < bounds.Bottom; h++, y += rowHeight)
            {
                bool isFocused = h == focused;
                var back = isFocused ? (hasFocus ? SystemColors.Highlight : SystemColors.ControlLight) : SystemColors.Window;
                var fore = isFocused && hasFocus ? SystemColors.HighlightText : SystemColors.WindowText;
                foreach (var (col, x, w) in layout)
                {
                    var r = new Rectangle(x, y, w - 1, rowHeight - 1);
                    var value = View.GetRowCellValue(h, col);
                    var app = new AppearanceObject { Font = View.Appearance.Row.Font, BackColor = back, ForeColor = fore };
                    var e = new RowCellCustomDrawEventArgs(cache, r, app, col, h, View.GetDisplayTextByColumnValue(col, value));
                    View.RaiseCustomDrawCell(e);
                    if (!e.Handled)
                    {
                        app.FillRectangle(cache, r);
                        cache.DrawText(e.DisplayText, app.Font, app.ForeColor, new Rectangle(r.X + 2, r.Y, r.Width - 2, r.Height));
                    }
                    g.DrawLine(line, r.Right, y, r.Right, y + rowHeight - 1);
                    g.DrawLine(line, x, r.Bottom, r.Right, r.Bottom);
                }
            }
            if (View.IsLoadingPanelVisible)
            {
                var r = new Rectangle(bounds.X + bounds.Width / 2 - 80, bounds.Y + bounds.Height / 2 - 20, 160, 40);
                g.FillRectangle(SystemBrushes.Info, r);
                g.DrawRectangle(line, r);
                TextRenderer.DrawText(g, "Loading...", View.Appearance.Row.Font, r, SystemColors.InfoText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Handler
{
    using DevExpress.XtraGrid.Views.Grid;

    // Mouse and keys on a GridView: click focuses a row, double-click on a row raises DoubleClick,
    // arrows/pages/Home/End move the focused row, and every key reaches the view's KeyDown.
    public class GridHandler : BaseViewHandler
    {
        public GridHandler(GridView gridView) : base(gridView) { }
        new GridView View => (GridView)base.View;

        internal override void MouseDown(MouseEventArgs e)
        {
            int h = View.ViewInfo.RowAt(e.Location);
            if (h >= 0) View.FocusedRowHandle = h;
        }

        internal override void DoubleClick(Point p)
        {
            if (View.ViewInfo.RowAt(p) >= 0) View.RaiseDoubleClick();
        }

        internal override void KeyDown(KeyEventArgs e)
        {
            var panel = View.GridControl?.Panel;
            int page = Math.Max(1, panel == null ? 10 : View.ViewInfo.VisibleRowCount(panel.ContentBounds) - 1);
            int focused = Math.Max(0, View.FocusedRowHandle), target = -1;
            switch (e.KeyCode)
            {
                case Keys.Up: target = focused - 1; break;
                case Keys.Down: target = focused + 1; break;
                case Keys.PageUp: target = focused - page; break;
                case Keys.PageDown: target = focused + page; break;
                case Keys.Home: target = 0; break;
                case Keys.End: target = int.MaxValue; break;
            }
            if (target != -1 && View.RowCount > 0) { View.FocusedRowHandle = Math.Max(0, Math.Min(View.RowCount - 1, target)); e.Handled = true; }
            View.RaiseKeyDown(e);
        }
    }
}
