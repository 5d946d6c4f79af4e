// Stand-in for the DevExpress WinForms library (not the real product): TextEdit, ButtonEdit (editor buttons), MRUEdit, SpinEdit and StyleController.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A TextBox whose EditValue is kept in step with Text. Text set from code or a binding
    /// updates EditValue silently; typing raises EditValueChanging (cancelable) and EditValueChanged.</summary>
    public class TextEdit : TextBox
    {
        readonly RepositoryItemTextEdit props;
        object editValue;
        int guard;
        bool focusColored; Color savedBack;

        public TextEdit()
        {
            props = CreateProperties();
            props.OwnerEdit = this;
            props.Changed += (s, e) => OnPropertiesChanged();
            // An empty editor writes null (not DBNull, which Mono's Binding cannot store in a nullable property).
            // Mono's Binding constructor drops formattingEnabled, which the designer asks for: a value that
            // cannot be converted then leaves the source as it was instead of throwing.
            DataBindings.CollectionChanged += (s, e) => { if (e.Action == CollectionChangeAction.Add && e.Element is Binding b) { b.DataSourceNullValue = null; b.FormattingEnabled = true; } };
        }
        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();
        public RepositoryItemTextEdit Properties => props;
        public bool EnterMoveNextControl { get; set; }
        public StyleController StyleController { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        [Bindable(true)]
        public object EditValue { get => editValue; set => SetEditValue(value); }

        public override string Text
        {
            get => base.Text;
            set
            {
                guard++;
                try { base.Text = value; } finally { guard--; }
                var v = props.ParseText(base.Text);
                if (!RepositoryItemLookUpEdit.SameValue(v, editValue)) { editValue = v; OnEditValueChanged(); }
            }
        }

        /// <summary>Sets the value from code (binding, designer): no EditValueChanging.</summary>
        protected void SetEditValue(object value)
        {
            if (value is DBNull) value = null;
            if (Equals(value, editValue)) return;
            editValue = value;
            RefreshText();
            OnEditValueChanged();
        }
        /// <summary>Shows the current EditValue in Text unless Text already means that value.</summary>
        protected void RefreshText()
        {
            if (RepositoryItemLookUpEdit.SameValue(props.ParseText(base.Text), editValue) && !(editValue == null && base.Text != "")) return;
            SetTextSilently(Focused ? EditText(editValue) : props.GetDisplayText(editValue));
        }
        protected virtual string EditText(object value) => value == null || value is DBNull ? ""
            : props.DisplayFormat.FormatType != FormatType.None ? props.EditFormat.Format(value) : props.GetDisplayText(value);
        protected void SetTextSilently(string text)
        {
            if (base.Text == text) return;
            guard++;
            try { base.Text = text; if (Focused) SelectionStart = text.Length; } finally { guard--; }
        }

        protected virtual void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);
        /// <summary>Raises EditValueChanging; returns false if a handler cancelled.</summary>
        protected bool RaiseEditValueChanging(object newValue)
        {
            var e = new ChangingEventArgs(newValue);
            EditValueChanging?.Invoke(this, e);
            return !e.Cancel;
        }
        /// <summary>Commits a value chosen by the operator (typing, list, spin).</summary>
        protected internal bool CommitUserValue(object newValue)
        {
            if (RepositoryItemLookUpEdit.SameValue(newValue, editValue) && (newValue == null) == (editValue == null)) return true;
            if (!RaiseEditValueChanging(newValue)) { SetTextSilently(Focused ? EditText(editValue) : props.GetDisplayText(editValue)); return false; }
            editValue = newValue;
            OnEditValueChanged();
            return true;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (guard == 0) CommitUserValue(props.ParseText(base.Text));
        }

        protected virtual void OnPropertiesChanged()
        {
            base.CharacterCasing = props.CharacterCasing;
            // A MaxLength of 0 caps the text at 32767 characters in this stub, whereas in
            // DevExpress a MaxLength of 0 means no limit.
            MaxLength = props.MaxLength > 0 ? props.MaxLength : 32767;
            props.Appearance.ApplyTo(this);
            if (!Focused) RefreshText();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            var sc = StyleController;
            if (sc != null && sc.AppearanceFocused.Options.UseBackColor && !sc.AppearanceFocused.BackColor.IsEmpty)
            { savedBack = BackColor; focusColored = true; BackColor = sc.AppearanceFocused.BackColor; }
            if (editValue != null) SetTextSilently(EditText(editValue));
            base.OnGotFocus(e);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            if (focusColored) { BackColor = savedBack; focusColored = false; }
            if (editValue != null || base.Text == "") SetTextSilently(props.GetDisplayText(editValue));
            base.OnLostFocus(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && e.KeyChar == '\r' && EnterMoveNextControl)
            {
                e.Handled = true;
                Parent?.SelectNextControl(this, true, true, true, true);
            }
        }
    }

    public class MRUEdit : TextEdit { }

    /// <summary>A TextEdit with editor buttons, drawn as non-selectable child controls docked inside the box.</summary>
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit() { SyncButtons(); }
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>Clicks an editor button as the mouse does: raises ButtonPressed, then ButtonClick
        /// (on Properties and on the editor). Disabled buttons do nothing.</summary>
        public void PerformClick(EditorButton button)
        {
            if (button == null || !button.Enabled || !Enabled) return;
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, e);
            Properties.RaiseButtonClick(e);
            ButtonClick?.Invoke(this, e);
            OnButtonClick(button);
        }
        protected virtual void OnButtonClick(EditorButton button) { }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            SyncButtons();
        }
        void SyncButtons()
        {
            var current = Controls.OfType<ButtonControl>().ToList();
            if (current.Select(c => c.Button).SequenceEqual(Properties.Buttons)) return;
            foreach (var c in current) { Controls.Remove(c); c.Dispose(); }
            foreach (var b in Properties.Buttons.Reverse()) Controls.Add(new ButtonControl(this, b));
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Every style except Standard only blocks typing and pasting in this stub;
            // DevExpress's HideTextEditor also hides the text area and leaves just the buttons.
            if (Properties.TextEditStyle != TextEditStyles.Standard) e.Handled = true;
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (Properties.TextEditStyle != TextEditStyles.Standard && (e.KeyCode == Keys.Delete || e.Control && e.KeyCode == Keys.V || e.Shift && e.KeyCode == Keys.Insert))
                e.Handled = true;
        }

        sealed class ButtonControl : Control
        {
            readonly ButtonEdit owner;
            public readonly EditorButton Button;
            public ButtonControl(ButtonEdit owner, EditorButton button)
            {
                this.owner = owner; Button = button;
                SetStyle(ControlStyles.Selectable, false);
                SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
                TabStop = false; Cursor = Cursors.Default;
                Dock = button.IsLeft ? DockStyle.Left : DockStyle.Right;
                Width = button.Width > 0 ? button.Width : 18;
                Update(null, EventArgs.Empty);
                button.Changed += Update;
            }
            void Update(object s, EventArgs e) { Visible = Button.Visible; Enabled = Button.Enabled; Invalidate(); }
            protected override void Dispose(bool disposing) { Button.Changed -= Update; base.Dispose(disposing); }
            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(e);
                if (e.Button == MouseButtons.Left && ClientRectangle.Contains(e.Location)) owner.PerformClick(Button);
            }
            protected override void OnPaint(PaintEventArgs e)
            {
                var g = e.Graphics; var r = ClientRectangle;
                ControlPaint.DrawButton(g, r, Enabled ? ButtonState.Normal : ButtonState.Inactive);
                var c = Enabled ? SystemColors.ControlText : SystemColors.GrayText;
                int cx = r.Width / 2, cy = r.Height / 2;
                // Only Combo, Ellipsis, Delete and Close get a glyph in this stub, and any other
                // Kind draws a blank button, whereas DevExpress paints a glyph or image for each
                // kind.
                using (var pen = new Pen(c, 1.5f))
                using (var br = new SolidBrush(c))
                    switch (Button.Kind)
                    {
                        case ButtonPredefines.Combo:
                            g.FillPolygon(br, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) }); break;
                        case ButtonPredefines.Ellipsis:
                            for (int i = -1; i <= 1; i++) g.FillRectangle(br, cx + i * 4 - 1, cy, 2, 2); break;
                        case ButtonPredefines.Delete:
                        case ButtonPredefines.Close:
                            g.DrawLine(pen, cx - 3, cy - 3, cx + 3, cy + 3); g.DrawLine(pen, cx + 3, cy - 3, cx - 3, cy + 3); break;
                    }
            }
        }
    }

    /// <summary>A nullable decimal editor: EditValue is a decimal, or null when the text is empty. Up/Down keys spin.</summary>
    public class SpinEdit : ButtonEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        /// <summary>
        /// Read-only in this stub, unlike DevExpress, where SpinEdit.Value can also be set.
        /// </summary>
        public decimal Value => EditValue == null ? 0m : Convert.ToDecimal(EditValue);
        protected override string EditText(object value) => value == null ? "" : Convert.ToDecimal(value).ToString("g29");
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !ReadOnly)
            {
                e.Handled = true;
                // Steps by exactly 1 in this stub, whereas DevExpress steps by
                // Properties.Increment.
                decimal v = Properties.Clamp(Value + (e.KeyCode == Keys.Up ? 1m : -1m));
                if (CommitUserValue(v)) RefreshText();
            }
        }
    }

    /// <summary>Holds the focused-editor appearance; editors with StyleController set take AppearanceFocused.BackColor while focused.</summary>
    public class StyleController : Component, ISupportInitialize
    {
        public StyleController(IContainer container) { container?.Add(this); }
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
