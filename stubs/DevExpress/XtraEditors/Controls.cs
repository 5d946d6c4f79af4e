// Stand-in for the DevExpress WinForms library (not the real product): simple XtraEditors controls (XtraUserControl, PanelControl, SimpleButton, CheckButton, LabelControl, RadioGroup, CheckEdit, PictureEdit), XtraMessageBox and DXErrorProvider.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftCenter }

    public class XtraUserControl : UserControl
    {
        // Mono's Binding does not follow its data source's changes: each BindingSource that a child
        // control binds to re-reads that control's bindings when it reports an item change.
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Bindings are gathered once, when the control loads, so controls or bindings added
            // afterwards get no such refresh.
            foreach (var group in Descendants(this).SelectMany(c => c.DataBindings.Cast<Binding>()).GroupBy(b => b.DataSource as BindingSource).Where(g => g.Key != null))
            {
                var bindings = group.ToList();
                group.Key.ListChanged += (s, a) =>
                {
                    if (a.ListChangedType != ListChangedType.ItemChanged && a.ListChangedType != ListChangedType.Reset) return;
                    Action read = () => bindings.ForEach(b => b.ReadValue());
                    if (InvokeRequired) BeginInvoke(read); else read();
                };
            }
        }

        static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
            => control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles border;
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public new BorderStyles BorderStyle
        {
            get => border;
            set { border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        /// <summary>
        /// The appearance reaches the panel only here; later changes to Appearance are not shown,
        /// whereas DevExpress repaints the panel when its appearance changes.
        /// </summary>
        public void EndInit() { Appearance.ApplyTo(this); }
    }

    public class SimpleButtonImageOptions
    {
        readonly ButtonBase owner;
        internal SimpleButtonImageOptions(ButtonBase owner) { this.owner = owner; }
        public Image Image { get => owner.Image; set { owner.Image = value; Layout(); } }
        ImageAlignToText align;
        public ImageAlignToText ImageToTextAlignment { get => align; set { align = value; Layout(); } }
        void Layout()
        {
            if (owner.Image == null) return;
            owner.TextImageRelation = align == ImageAlignToText.None ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { ImageOptions = new SimpleButtonImageOptions(this); }
        public SimpleButtonImageOptions ImageOptions { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// The appearance is copied onto the button once, when its handle is created, so later
        /// changes to Appearance have no effect; DevExpress applies appearance changes at any time.
        /// </summary>
        protected override void OnCreateControl() { Appearance.ApplyTo(this); base.OnCreateControl(); }
    }

    /// <summary>A toggle button. Buttons with the same GroupIndex (not -1) under one parent are exclusive:
    /// checking one unchecks the others, and a click on a checked grouped button keeps it checked.</summary>
    public class CheckButton : CheckBox
    {
        public CheckButton()
        {
            base.Appearance = System.Windows.Forms.Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
        }
        public int GroupIndex { get; set; } = -1;
        /// <summary>Clicks the button as the mouse does.</summary>
        public void PerformClick() => OnClick(EventArgs.Empty);
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        protected override void OnCreateControl() { Appearance.ApplyTo(this); base.OnCreateControl(); }
        protected override void OnClick(EventArgs e)
        {
            if (GroupIndex == -1 || !Checked || !AutoCheck) { base.OnClick(e); return; }
            AutoCheck = false;
            try { base.OnClick(e); } finally { AutoCheck = true; }
        }
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && GroupIndex != -1 && Parent != null)
                foreach (var other in Parent.Controls.OfType<CheckButton>().Where(b => b != this && b.GroupIndex == GroupIndex && b.Checked).ToList())
                    other.Checked = false;
            base.OnCheckedChanged(e);
        }
    }

    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        protected override void OnCreateControl() { Appearance.ApplyTo(this); base.OnCreateControl(); }
    }

    /// <summary>Radio buttons for Properties.Items, laid out side by side. EditValue is the chosen item's Value.</summary>
    public class RadioGroup : Panel
    {
        readonly RepositoryItemRadioGroup props = new RepositoryItemRadioGroup();
        int selected = -1; bool readOnly; object pendingValue;
        public RadioGroup()
        {
            props.OwnerEdit = this;
            props.Changed += (s, e) => Rebuild();
        }
        public RepositoryItemRadioGroup Properties => props;
        public bool AutoSizeInLayoutControl { get; set; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; foreach (RadioButton r in Controls) r.AutoCheck = !value; } }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => selected;
            set
            {
                if (value < -1 || value >= props.Items.Count || value == selected) return;
                selected = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public object EditValue
        {
            get => selected >= 0 ? props.Items[selected].Value : pendingValue;
            set
            {
                pendingValue = value;
                int i = props.Items.ToList().FindIndex(it => Equals(it.Value, value));
                if (i >= 0) SelectedIndex = i;
            }
        }

        void Rebuild()
        {
            BorderStyle = props.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            props.Appearance.ApplyTo(this);
            if (Controls.Count == props.Items.Count && Controls.Cast<Control>().Select(c => c.Tag).SequenceEqual(props.Items)) return;
            SuspendLayout();
            Controls.Clear();
            foreach (var item in props.Items)
            {
                var rb = new RadioButton { Text = item.Description, Tag = item, AutoCheck = !readOnly };
                rb.CheckedChanged += (s, e) => { var r = (RadioButton)s; if (r.Checked) SelectedIndex = Controls.IndexOf(r); };
                Controls.Add(rb);
            }
            ResumeLayout();
            selected = -1;
            if (pendingValue != null) EditValue = pendingValue;
            LayoutItems();
        }
        void LayoutItems()
        {
            int n = Controls.Count; if (n == 0) return;
            var r = DisplayRectangle; int w = r.Width / n;
            for (int i = 0; i < n; i++) Controls[i].Bounds = new Rectangle(r.Left + i * w, r.Top, w, r.Height);
        }
        protected override void OnLayout(LayoutEventArgs levent) { base.OnLayout(levent); LayoutItems(); }
    }

    /// <summary>A check box; Properties.Caption and Text are the same caption.</summary>
    public class CheckEdit : CheckBox
    {
        readonly RepositoryItemCheckEdit props = new RepositoryItemCheckEdit();
        public CheckEdit()
        {
            props.OwnerEdit = this;
            props.Changed += (s, e) => { if (base.Text != props.Caption) base.Text = props.Caption; props.Appearance.ApplyTo(this); };
        }
        public RepositoryItemCheckEdit Properties => props;
        public override string Text { get => base.Text; set { base.Text = value; props.Caption = value; } }
        public bool ReadOnly { get => !AutoCheck; set => AutoCheck = !value; }
    }

    /// <summary>A picture box; EditValue is an Image.</summary>
    public class PictureEdit : PictureBox
    {
        object editValue;
        public PictureEdit() { SizeMode = PictureBoxSizeMode.Zoom; Properties.OwnerEdit = this; }
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public object EditValue
        {
            get => editValue;
            set
            {
                editValue = value;
                // A value that is not an Image, such as a byte array, clears the picture in this
                // stub, whereas the DevExpress PictureEdit also shows images given as byte arrays.
                Image = value as Image;
            }
        }
    }

    public static class XtraMessageBox
    {
        /// <summary>Test hook: when set, Show calls it instead of opening a message box.</summary>
        public static Func<IWin32Window, string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> ShowOverride { get; set; }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (ShowOverride != null) return ShowOverride(owner, text, caption, buttons, icon);
            return owner != null ? MessageBox.Show(owner, text, caption, buttons, icon) : MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>An ErrorProvider: with DataSource and ContainerControl set it shows the IDataErrorInfo errors next to bound controls.</summary>
    public class DXErrorProvider : ErrorProvider, ISupportInitialize
    {
        public DXErrorProvider(IContainer container) : base(container) { }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
