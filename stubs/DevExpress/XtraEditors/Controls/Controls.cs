// Stand-in for the DevExpress WinForms library (not the real product): DevExpress.XtraEditors.Controls (editor buttons, event args, enums, radio and lookup items).
using System;
using System.Collections.ObjectModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Ellipsis, Delete, Close }
    public enum TextEditStyles { Standard, HideTextEditor }
    public enum BorderStyles { Default, NoBorder }
    public enum BestFitMode { None, BestFitResizePopup }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum CameraMenuItemVisibility { Auto }

    public class EditorButtonImageOptions { }

    public class EditorButton
    {
        bool enabled = true, visible = true;
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, object superTip, ToolTipAnchor toolTipAnchor)
        {
            // The caption, image options, shortcut, appearances, tool tip, tag and super tip are
            // dropped in this stub, whereas DevExpress keeps them on the button, for example as
            // Caption, Tag and ToolTip.
            Kind = kind; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft;
        }
        public ButtonPredefines Kind { get; }
        public int Width { get; } = -1;
        public bool IsLeft { get; }
        public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler Changed;
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler CollectionChanged;
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        void Raise() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        /// <summary>
        /// Only insertions raise CollectionChanged here; removing or clearing buttons raises
        /// nothing, unlike DevExpress collections.
        /// </summary>
        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); Raise(); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class CloseUpEventArgs : EventArgs { }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class ClosedEventArgs : EventArgs { }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class ChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public ChangingEventArgs(object newValue) { NewValue = newValue; }
        public object NewValue { get; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; }
        public string Description { get; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public event EventHandler CollectionChanged;
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class LookUpColumnInfo
    {
        /// <summary>
        /// All arguments are dropped in this stub, whereas DevExpress keeps them as the column's
        /// FieldName, Caption, Width and other settings.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment) { }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
    }
}
