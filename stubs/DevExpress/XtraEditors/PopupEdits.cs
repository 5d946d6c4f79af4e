// Stand-in for the DevExpress WinForms library (not the real product): popup editors (PopupContainerEdit, PopupContainerControl, LookUpEdit) on a borderless drop-down form.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>The panel shown in a PopupContainerEdit's drop-down.</summary>
    public class PopupContainerControl : Panel
    {
        /// <summary>The Properties of the editor whose PopupControl this is (null when none).</summary>
        public RepositoryItemPopupContainerEdit PopupContainerProperties { get; internal set; }
    }

    /// <summary>Base of the drop-down editors: ShowPopup raises QueryPopUp, then shows GetPopupContent()
    /// under the editor; ClosePopup hides it and raises CloseUp then Closed. The Combo button toggles it.</summary>
    public abstract class PopupBaseEdit : ButtonEdit
    {
        PopupForm form;
        bool open;
        int lastAutoClose = -10000;
        public event CancelEventHandler QueryPopUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        public bool IsPopupOpen => open;

        protected abstract Control GetPopupContent();
        protected virtual Size GetPopupSize(Control content) => content.Size;
        protected virtual void OnPopupShown(Control content) { content.Focus(); }

        public virtual void ShowPopup()
        {
            if (open || ReadOnly || !Enabled) return;
            var q = new CancelEventArgs();
            QueryPopUp?.Invoke(this, q);
            if (q.Cancel) return;
            var content = GetPopupContent();
            if (content == null) return;
            if (form == null || form.IsDisposed) form = new PopupForm(this);
            if (!form.Controls.Contains(content)) { form.Controls.Clear(); form.Controls.Add(content); }
            content.Dock = DockStyle.Fill;
            content.Visible = true;
            var size = GetPopupSize(content);
            form.Size = new Size(Math.Max(size.Width, Width), Math.Max(size.Height, 20));
            var screen = Screen.FromControl(this).WorkingArea;
            var p = PointToScreen(new Point(0, Height));
            if (p.Y + form.Height > screen.Bottom) p.Y = Math.Max(screen.Top, PointToScreen(Point.Empty).Y - form.Height);
            if (p.X + form.Width > screen.Right) p.X = Math.Max(screen.Left, screen.Right - form.Width);
            form.Location = p;
            open = true;
            var owner = FindForm();
            if (owner != null && owner != form.Owner) form.Owner = owner;
            form.Show();
            form.Location = p;
            form.Activate();
            OnPopupShown(content);
        }

        public void ClosePopup() => ClosePopup(false);

        // immediate: closed because the drop-down lost activation; the editor takes the focus back only if the drop-down had it.
        void ClosePopup(bool immediate)
        {
            if (!open) return;
            open = false;
            bool refocus = form.ContainsFocus || !immediate;
            form.Hide();
            if (refocus && CanFocus) Focus();
            CloseUp?.Invoke(this, new CloseUpEventArgs());
            Closed?.Invoke(this, new ClosedEventArgs());
        }

        protected override void OnButtonClick(EditorButton button)
        {
            if (button.Kind != ButtonPredefines.Combo) return;
            if (open) ClosePopup();
            else if (Environment.TickCount - lastAutoClose > 300) ShowPopup();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || e.Alt && e.KeyCode == Keys.Down) { e.Handled = true; ShowPopup(); return; }
            base.OnKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && form != null) { form.Controls.Clear(); form.Dispose(); form = null; }
            base.Dispose(disposing);
        }

        sealed class PopupForm : Form
        {
            readonly PopupBaseEdit owner;
            bool activated;
            public PopupForm(PopupBaseEdit owner)
            {
                this.owner = owner;
                FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; StartPosition = FormStartPosition.Manual;
                KeyPreview = true; ControlBox = false; MinimumSize = new Size(10, 10);
            }
            protected override void OnActivated(EventArgs e) { activated = true; base.OnActivated(e); }
            protected override void OnDeactivate(EventArgs e)
            {
                base.OnDeactivate(e);
                if (activated && owner.open) { activated = false; owner.lastAutoClose = Environment.TickCount; owner.ClosePopup(true); }
            }
            protected override void OnVisibleChanged(EventArgs e) { if (!Visible) activated = false; base.OnVisibleChanged(e); }
            protected override void OnKeyDown(KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Escape) { e.Handled = true; owner.ClosePopup(); return; }
                base.OnKeyDown(e);
            }
            protected override void OnFormClosing(FormClosingEventArgs e)
            {
                if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; owner.ClosePopup(); }
                base.OnFormClosing(e);
            }
        }
    }

    public class PopupContainerEdit : PopupBaseEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        protected override Control GetPopupContent() => Properties.PopupControl;
        protected override Size GetPopupSize(Control content) => Properties.PopupFormSize.IsEmpty ? content.Size : Properties.PopupFormSize;
        protected override void OnPopupShown(Control content)
        {
            if (!content.ContainsFocus) content.SelectNextControl(null, true, true, true, true);
        }
    }

    /// <summary>EditValue is the ValueMember of a row of Properties.DataSource; Text shows its DisplayMember.
    /// The drop-down is a ListBox of the display texts; typing selects the first row starting with the typed text.</summary>
    public class LookUpEdit : PopupBaseEdit
    {
        ListBox list;
        IBindingList watched;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        protected override string EditText(object value) => Properties.GetDisplayText(value);

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var bl = Properties.DataSource as IBindingList;
            if (bl == watched) return;
            if (watched != null) watched.ListChanged -= OnListChanged;
            watched = bl;
            if (bl != null) bl.ListChanged += OnListChanged;
        }
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (IsHandleCreated && InvokeRequired) { BeginInvoke(new MethodInvoker(() => OnListChanged(sender, e))); return; }
            SetTextSilently(Properties.GetDisplayText(EditValue));
        }

        protected override Control GetPopupContent()
        {
            if (list == null)
            {
                list = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.FixedSingle };
                list.MouseClick += (s, e) => { int i = list.IndexFromPoint(e.Location); if (i >= 0) Choose(i); };
                list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && list.SelectedIndex >= 0) { e.Handled = true; Choose(list.SelectedIndex); } };
            }
            if (Properties.AppearanceDropDown.Options.UseFont) list.Font = Properties.AppearanceDropDown.Font; else list.Font = Font;
            list.Items.Clear();
            // The drop-down lists one display text per row; the DevExpress LookUpEdit shows a grid
            // with a column for each LookUpColumnInfo.
            foreach (var item in Properties.GetItems()) list.Items.Add(Properties.GetItemText(item));
            list.SelectedIndex = Properties.FindIndex(EditValue);
            return list;
        }
        protected override Size GetPopupSize(Control content)
        {
            int rows = Math.Max(1, Math.Min(list.Items.Count, Properties.DropDownRows > 0 ? Properties.DropDownRows : 7));
            return new Size(Math.Max(Properties.PopupWidth, Width), rows * list.ItemHeight + 4);
        }
        void Choose(int index)
        {
            SelectIndex(index);
            ClosePopup();
        }
        /// <summary>Selects row <paramref name="index"/> of the data source as the operator does (raises EditValueChanging).</summary>
        public bool SelectIndex(int index)
        {
            var items = Properties.GetItems();
            if (index < 0 || index >= items.Count) return false;
            bool ok = CommitUserValue(Properties.GetItemValue(items[index]));
            SetTextSilently(Properties.GetDisplayText(EditValue));
            return ok;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || ReadOnly) return;
            if (char.IsControl(e.KeyChar) && e.KeyChar != '\b') return;
            e.Handled = true;
            if (e.KeyChar == '\b') return;
            string prefix = Text.Substring(0, Math.Min(SelectionStart, Text.Length)) + e.KeyChar;
            var items = Properties.GetItems();
            for (int i = 0; i < items.Count; i++)
                if (Properties.GetItemText(items[i]).StartsWith(prefix, StringComparison.CurrentCultureIgnoreCase))
                {
                    SelectIndex(i);
                    SelectionStart = Math.Min(prefix.Length, Text.Length);
                    SelectionLength = Text.Length - SelectionStart;
                    return;
                }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || ReadOnly || e.Alt) return;
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                SelectIndex(Math.Max(0, Properties.FindIndex(EditValue) + (e.KeyCode == Keys.Up ? -1 : 1)));
            }
            else if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) e.Handled = e.SuppressKeyPress = true;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && watched != null) watched.ListChanged -= OnListChanged;
            base.Dispose(disposing);
        }
    }
}
