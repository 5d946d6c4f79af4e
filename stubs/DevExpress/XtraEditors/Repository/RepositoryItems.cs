// Stand-in for the DevExpress WinForms library (not the real product): DevExpress.XtraEditors.Repository (the editors' Properties objects and the grid's in-cell editors).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; } = true;
        /// <summary>The editor that owns these properties (null for grid repository items).</summary>
        public Control OwnerEdit { get; internal set; }
        internal event EventHandler Changed;
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public virtual void BeginInit() { }
        public virtual void EndInit() { OnChanged(); }
        /// <summary>The text shown for a value (the grid uses it for cells with a ColumnEdit).</summary>
        public virtual string GetDisplayText(object value) => value == null || value is DBNull ? "" : value.ToString();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        CharacterCasing casing; int maxLength;
        public CharacterCasing CharacterCasing { get => casing; set { casing = value; OnChanged(); } }
        public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        /// <summary>
        /// EditValueChangedDelay, EditValueChangedFiringMode and ValidateOnEnterKey are only stored
        /// in this stub. The editors here raise EditValueChanged as soon as the value changes. In
        /// DevExpress, Buffered firing mode waits EditValueChangedDelay milliseconds first, and
        /// ValidateOnEnterKey validates the value when Enter is pressed.
        /// </summary>
        public int EditValueChangedDelay { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public string NullText { get; set; } = "";

        public override string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return NullText ?? "";
            MaskHelper.Resolve(Mask, MaskSettings, out var type, out var mask, out _);
            if (type == MaskType.Simple && (Mask.UseMaskAsDisplayFormat || MaskSettings.Get("mask") != null))
                return MaskHelper.Apply(mask, MaskHelper.Strip(mask, value.ToString()));
            return DisplayFormat.Format(value);
        }

        /// <summary>Turns typed text into the EditValue (mask literals dropped, numbers parsed).</summary>
        public virtual object ParseText(string text)
        {
            MaskHelper.Resolve(Mask, MaskSettings, out var type, out var mask, out var saveLiterals);
            if (type == MaskType.Simple && !saveLiterals) return MaskHelper.Strip(mask, text);
            if (type == MaskType.Numeric)
            {
                // A partial number such as "-" has no value yet, as in the numeric mask.
                return decimal.TryParse(text, out var d) ? d : (object)null;
            }
            return text;
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles style;
        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (s, e) => OnChanged();
        }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => style; set { style = value; OnChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(ButtonPressedEventArgs e) => ButtonClick?.Invoke(OwnerEdit, e);
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        PopupContainerControl popup;
        public PopupContainerControl PopupControl
        {
            get => popup;
            set
            {
                if (popup == value) return;
                popup = value;
                if (value != null) value.PopupContainerProperties = this;
            }
        }
        public Size PopupFormSize { get; set; }
        public bool ShowPopupCloseButton { get; set; } = true;
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public bool IsFloatValue { get; set; } = true;

        public override object ParseText(string text)
        {
            if (text.Trim() == "" || !decimal.TryParse(text, out var d)) return null;
            return Clamp(d);
        }
        internal decimal Clamp(decimal d)
        {
            if (MaxValue != 0 || MinValue != 0) d = Math.Max(MinValue, Math.Min(MaxValue, d));
            return d;
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource; string displayMember = "", valueMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnChanged(); } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public BestFitMode BestFitMode { get; set; }
        public int DropDownRows { get; set; } = 7;
        public bool PopupSizeable { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowHeader { get; set; } = true;
        public Size PopupFormMinSize { get; set; }
        public int PopupWidth { get; set; }

        /// <summary>The current rows of DataSource (BindingSource, IList or IListSource).</summary>
        public IList GetItems()
        {
            var list = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
            return list ?? new object[0];
        }
        static object Member(object item, string member)
        {
            if (item == null || string.IsNullOrEmpty(member)) return item;
            var pd = TypeDescriptor.GetProperties(item).Find(member, true);
            return pd == null ? null : pd.GetValue(item);
        }
        public object GetItemValue(object item) => Member(item, ValueMember);
        public string GetItemText(object item) => Member(item, DisplayMember)?.ToString() ?? "";

        internal static bool SameValue(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a is DBNull || b is DBNull) return false;
            return a.ToString() == b.ToString();
        }
        /// <summary>The index in GetItems() of the row whose ValueMember equals value, or -1.</summary>
        public int FindIndex(object value)
        {
            if (value == null || value is DBNull) return -1;
            var items = GetItems();
            for (int i = 0; i < items.Count; i++) if (SameValue(GetItemValue(items[i]), value)) return i;
            return -1;
        }
        public override string GetDisplayText(object value)
        {
            int i = FindIndex(value);
            return i < 0 ? (NullText ?? "") : GetItemText(GetItems()[i]);
        }
        public override object ParseText(string text)
        {
            foreach (var item in GetItems()) if (GetItemText(item) == text) return GetItemValue(item);
            return null;
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public BorderStyles BorderStyle { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value ?? ""; OnChanged(); } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public BorderStyles BorderStyle { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }
}
