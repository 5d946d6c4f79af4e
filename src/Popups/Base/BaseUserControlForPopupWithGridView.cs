/*
 * Runs a popup selection list backed by a grid. A user either picks a row or, through an optional
 * check box, types a value that is not in the list. InitBaseControl must run first: it stores the
 * grid, buttons, binding source and optional controls, and wires their events, which Dispose later
 * unhooks. Each time the control becomes visible, it reads the current value through the
 * GetDetails delegate, focuses the matching row, and rebuilds the find panel with startText
 * prefixed. Enter, double-click and OK all go through SetValueAndClose. That method builds a
 * PopupSelectionDetails in GetSelectedValue, hands it to AcceptAction and closes the owner popup.
 * Both delegates, set by SetGetDetails and SetAcceptAction, are called directly.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;
using Cause.AddressSelection.PresentationLayer.GridExtensions.GridFilterAndSorting;
using Cause.AddressSelection.PresentationLayer.GridWithCustomFiltering;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace Cause.AddressSelection.PresentationLayer.Popups.Base
{
    internal class BaseUserControlForPopupWithGridView : UserControl
    {
        /// <summary>
        /// Assigned in InitBaseControl; nearly every other member reads it.
        /// </summary>
        private GridViewWithCustomFiltering gridView;
        private BindingSource bindingSource;
        private CheckEdit notIntListCheckEdit;
        private TextEdit notInListTextBox;
        /// <summary>
        /// Null when the parameterless constructor is used, in which case CloseEdit does nothing.
        /// </summary>
        private readonly PopupContainerEdit ownerEdit;
        private SimpleButton oKButton;
        private SimpleButton cancelButton;
        /// <summary>
        /// Remembered so Dispose removes the CustomRowFilter handler only when InitBaseControl
        /// added it.
        /// </summary>
        private bool useCustomRowFilter;
        private string keyFieldName;
        protected Action<PopupSelectionDetails> AcceptAction;
        protected BasePopupContainerControlWithGridView.GetDetailsDelegate GetDetails;
        /// <summary>
        /// Keeps the list passed to SetBindingSource so RestoreBindingSource can reattach it after
        /// RemoveBindingSource.
        /// </summary>
        private object bindingList;
        /// <summary>
        /// Prepended to the find editor's text the next time the find panel is set up;
        /// SetValueAndClose resets it.
        /// </summary>
        private string startText = "";

        public BaseUserControlForPopupWithGridView(PopupContainerEdit ownerEdit)
        {
            this.ownerEdit = ownerEdit;
        }
        public BaseUserControlForPopupWithGridView()
        {
        }

        /// <summary>
        /// Enter is caught here before child controls see it. Returning true marks it handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                SetValueAndClose();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Needs at least one column in the view. The custom sort mode routes sorting of that
        /// column through gridView_CustomColumnSort.
        /// </summary>
        protected void SetFirstColumnSorting()
        {
            gridView.Columns[0].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;//necessaire pour que le tri soit déclenché malgré la valeur affctée au filterText
            gridView.Columns[0].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;//nécessaire pour que le tri soit gérer en client
        }

        /// <summary>
        /// The view, both buttons and the binding source are used without checks, while the check
        /// box and text box may be null. Passing false for useCustomRowFilter leaves find filtering
        /// to the grid alone.
        /// </summary>
        protected void InitBaseControl(string keyField, GridViewWithCustomFiltering view,
SimpleButton buttonOk, SimpleButton buttonCancel, BindingSource currentBindingSource,
 CheckEdit checkEditNotInList = null, TextEdit textBoxNotInList = null, bool useCustomRowFilter = true)
        {
            oKButton = buttonOk;
            cancelButton = buttonCancel;
            this.useCustomRowFilter = useCustomRowFilter;

            keyFieldName = keyField;
            gridView = view;


            bindingSource = currentBindingSource;
            notIntListCheckEdit = checkEditNotInList;
            notInListTextBox = textBoxNotInList;

            // FindDelay is in milliseconds, so filtering starts 100 ms after typing stops.
            gridView.OptionsFind.FindDelay = 100;//config la recherche
            // Hooked so every showing of the popup refreshes the focused row and the find panel.
            VisibleChanged += PopupControl_VisibleChanged;

            cancelButton.Click += cancelButton_Click;
            oKButton.Click += oKButton_Click;
            gridView.DoubleClick += gridView_DoubleClick;

            gridView.KeyDown += GridViewOnKeyDown;
            gridView.CustomColumnSort += gridView_CustomColumnSort;
            if (useCustomRowFilter)
            {
                gridView.CustomRowFilter += GridViewOnCustomRowFilter;
            }

            gridView.CustomDrawCell += gridView_CustomDrawCell;
            gridView.CustomDrawColumnHeader += GridViewOnCustomDrawColumnHeader;


            // The two optional controls are hooked independently. However, the check-box handler
            // writes to the text box, so a check box also needs its text box.
            if (notIntListCheckEdit != null)
            {
                notIntListCheckEdit.CheckedChanged += notIntListCheckEdit_CheckedChanged;
            }
            if (notInListTextBox != null)
            {
                notInListTextBox.KeyDown += notInListTextBox_KeyDown;
            }
            gridView.UserCellPadding = new Padding(2);
        }

        /// <summary>
        /// Relies on the fields set by InitBaseControl. Removing the binding-source handlers is
        /// harmless if SetBindingSource never added them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            cancelButton.Click -= cancelButton_Click;
            oKButton.Click -= oKButton_Click;
            gridView.DoubleClick -= gridView_DoubleClick;

            gridView.KeyDown -= GridViewOnKeyDown;
            gridView.CustomColumnSort -= gridView_CustomColumnSort;
            if (useCustomRowFilter)
            {
                gridView.CustomRowFilter -= GridViewOnCustomRowFilter;
            }

            gridView.CustomDrawCell -= gridView_CustomDrawCell;
            gridView.CustomDrawColumnHeader -= GridViewOnCustomDrawColumnHeader;


            if (notIntListCheckEdit != null)
            {
                notIntListCheckEdit.CheckedChanged -= notIntListCheckEdit_CheckedChanged;
            }
            if (notInListTextBox != null)
            {
                notInListTextBox.KeyDown -= notInListTextBox_KeyDown;
            }
            bindingSource.ListChanged -= BindingSourceOnListChanged;
            bindingSource.BindingComplete -= BindingSourceOnBindingComplete;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Clears the header's inner elements and shrinks the caption area by 5 px left and right
        /// and 3 px top and bottom. For example, a 100×20 rectangle becomes 90×14.
        /// </summary>
        private void GridViewOnCustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            e.Info.InnerElements.Clear();
            var r = e.Info.CalcRectangle(e.Bounds);
            r.Inflate(-5, -3);
            e.Info.CaptionRect = r;
        }

        private void GridViewOnCustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            // The helper is used only while find text exists; with an empty find box, rows are
            // left to the grid's normal filtering.
            if (gridView.FindFilterText != "")
                GridFindWithPhoneticFixHelper.gridView_CustomRowFilter(sender, e);
        }

        private void notInListTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SetValueAndClose();
            }
        }

        private void GridViewOnKeyDown(object sender, KeyEventArgs keyEventArgs)
        {
            if (keyEventArgs.KeyCode == Keys.Enter)
            {
                SetValueAndClose();
            }
        }

        /// <summary>
        /// AcceptAction gets the value before the find text is cleared, because GetSelectedValue
        /// reads FindFilterText and the focused row. Clearing first would hand over an empty text.
        /// </summary>
        protected void SetValueAndClose()
        {
            AcceptAction(GetSelectedValue());
            CloseEdit();
            gridView.FindFilterText = "";
            this.startText = "";
        }

        /// <summary>
        /// A checked check box wins and returns NotInList with the text box's contents, or an empty
        /// text if the check box is hidden. Without rows, the find text itself becomes the
        /// not-in-list text. With rows, the focused row is returned.
        /// </summary>
        public virtual PopupSelectionDetails GetSelectedValue()
        {
            if (notIntListCheckEdit != null && notIntListCheckEdit.Checked)
            {
                return new PopupSelectionDetails()
                {
                    NotInList = true,
                    Text = notIntListCheckEdit.Visible ? notInListTextBox.Text : ""
                };
            }
            // Example: the user typed "ABC", no row matched, and the check box is visible; the
            // result is NotInList with Text "ABC".
            if (gridView.RowCount == 0)
            {
                if (notIntListCheckEdit != null)
                {
                    if (notIntListCheckEdit.Visible || notIntListCheckEdit.Checked)
                    {
                        return new PopupSelectionDetails()
                        {
                            NotInList = true,
                            Text = notIntListCheckEdit.Visible ? gridView.FindFilterText : ""
                        };
                    }
                }

                // Reached with a hidden, unchecked check box: typed text that matched nothing
                // still yields NotInList, but with no text.
                if (notIntListCheckEdit != null && !notIntListCheckEdit.Visible
                    && gridView.FindFilterText != ""
                    )
                {
                    return new PopupSelectionDetails()
                    {
                        NotInList = true,
                        Text = ""
                    };
                }
                return new PopupSelectionDetails();
            }

            // Negative handles, such as group rows or no focus, fall through to an empty result.
            if (gridView.FocusedRowHandle >= 0)
            {
                return new PopupSelectionDetails()
                {
                    Id = gridView.GetRowCellValue(gridView.FocusedRowHandle, keyFieldName).ToString(),
                    Selection = gridView.GetRow(gridView.FocusedRowHandle)
                };
            }
            return new PopupSelectionDetails();
        }

        protected void CloseEdit()
        {
            ownerEdit?.ClosePopup();
        }

        private void PopupControl_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                RefreshCurrentValue();
                FocusFindText();
            }
        }

        public void FocusFindText()
        {
            // Hiding then showing rebuilds the find panel. BeginInvoke posts the editor setup to
            // the UI message loop instead of running it inside this call.
            gridView.HideFindPanel();
            gridView.ShowFindPanel();
            BeginInvoke(new MethodInvoker(SetFindControlCharacterCasingToUpperAndFocusAndInsertCharaceter));
        }

        public void BeginLoadData()
        {
            // Must be paired with EndLoadData; the view suspends updates between the two calls.
            gridView.BeginDataUpdate();
        }

        public void EndLoadData()
        {
            gridView.EndDataUpdate();
        }

        public virtual void RefreshCurrentValue()
        {

            // Requires SetGetDetails to have been called.
            var currentValue = GetDetails();
            FocusRowForId(currentValue.Id);
            if (notIntListCheckEdit != null)
                notIntListCheckEdit.Checked = currentValue.NotInList;
            if (notInListTextBox != null)
                notInListTextBox.Text = currentValue.Text;
        }

        public void FocusRowForId(string id)
        {
            // LocateByValue gives a negative handle when no row has this key, and the first
            // visible row is focused instead.
            var handle = gridView.LocateByValue(keyFieldName, id);
            if (handle < 0)
            {
                handle = gridView.GetVisibleRowHandle(0);
            }
            gridView.FocusedRowHandle = handle;
        }

        /// <summary>
        /// Looks for the FindControl among the grid control's children; if there is none, nothing
        /// changes. Focusing the grid before the editor and then prepending startText means that
        /// with startText "R" and an empty editor, the editor shows "R" with the focus in it.
        /// </summary>
        private void SetFindControlCharacterCasingToUpperAndFocusAndInsertCharaceter()
        {
            Console.WriteLine("validate findedit");
            var findEdit = gridView.GridControl.Controls.OfType<FindControl>().FirstOrDefault()?.FindEdit;
            if (findEdit != null)
            {
                Console.WriteLine("findedit != null");
                findEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10, System.Drawing.FontStyle.Bold);
                Console.WriteLine("findedit " + findEdit.Name);
                findEdit.Properties.CharacterCasing = CharacterCasing.Upper;
                findEdit.GotFocus += FindEditOnGotFocus;
                findEdit.LostFocus += FindEdit_LostFocus;
                gridView.Focus();
                if (!string.IsNullOrEmpty(startText))
                    findEdit.Text = startText + findEdit.Text;
                findEdit.Focus();
            }
        }

        private void FindEdit_LostFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves the caret to the end so typing appends to prefilled text rather than replacing a
        /// selection.
        /// </summary>
        private void FindEditOnGotFocus(object sender, EventArgs eventArgs)
        {
            if (sender is DevExpress.XtraEditors.MRUEdit textEdit)
                textEdit.SelectionStart = textEdit.Text.Length;
        }


        public void SetAcceptAction(Action<PopupSelectionDetails> acceptAction)
        {
            AcceptAction = acceptAction;
        }
        private void oKButton_Click(object sender, EventArgs e)
        {
            SetValueAndClose();
        }

        /// <summary>
        /// Closes without calling AcceptAction, so FindFilterText and startText keep their values.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            CloseEdit();
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            SetValueAndClose();
        }

        /// <summary>
        /// Each call adds the two binding-source handlers again; Dispose removes one of each.
        /// </summary>
        public void SetBindingSource<T>(BindingList<T> list)
        {
            bindingList = list;
            bindingSource.DataSource = list;
            bindingSource.ListChanged += BindingSourceOnListChanged;
            bindingSource.BindingComplete += BindingSourceOnBindingComplete;//problème combobox qui ne vérifie pas le thread
        }
        /// <summary>
        /// When binding completes off the UI thread, that binding is cancelled and redone on the UI
        /// thread through a blocking Invoke.
        /// </summary>
        private void BindingSourceOnBindingComplete(object sender, BindingCompleteEventArgs bindingCompleteEventArgs)
        {
            if (InvokeRequired)
            {
                bindingCompleteEventArgs.Cancel = true;
                Invoke(new Action(() =>
                {
                    bindingSource.ResetBindings(false);
                }));
            }
        }

        private void BindingSourceOnListChanged(object sender, ListChangedEventArgs listChangedEventArgs)
        {

        }

        /// <summary>
        /// Checking moves input from the grid to the text box: the grid is disabled, the current
        /// find text is copied over, and the caret goes to its end. Unchecking swaps the enabled
        /// states back but keeps the text.
        /// </summary>
        private void notIntListCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            notInListTextBox.Enabled = notIntListCheckEdit.Checked;
            gridView.GridControl.Enabled = !notIntListCheckEdit.Checked;
            if (notIntListCheckEdit.Checked)
            {
                notInListTextBox.Focus();
                notInListTextBox.Text = gridView.FindFilterText;
                notInListTextBox.SelectionStart = notInListTextBox.Text.Length;
            }
        }

        public void SetGetDetails(BasePopupContainerControlWithGridView.GetDetailsDelegate getDetails)
        {
            GetDetails = getDetails;
        }

        /// <summary>
        /// Sorting is handed entirely to CustomColumnSortingStartingWithNumberHelper.
        /// </summary>
        private void gridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            CustomColumnSortingStartingWithNumberHelper.CustomColumnSortingStartingWithNumber(gridView, e);
        }



        /// <summary>
        /// Runs for every painted cell of a filterable column. The view's filter passes through
        /// ReplaceFilterToSearchAllWords and then Substitute, and the result drives the highlight.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.OptionsFilter.AllowFilter)
                HighLightCustomFilterHelper.HighLightOnCustomDrawCell(gridView, e,
                    GridFilterSubstitutor.Substitute(
                        FilterCriteriaHelper.ReplaceFilterToSearchAllWords(gridView)));
        }

        /// <summary>
        /// Read by the next find-panel setup and reset by SetValueAndClose.
        /// </summary>
        public void SetStartText(string text)
        {
            this.startText = text;
        }

        /// <summary>
        /// Detaches the list; RestoreBindingSource puts back the list stored by SetBindingSource.
        /// </summary>
        public void RemoveBindingSource()
        {
            bindingSource.DataSource = null;
        }

        public void RestoreBindingSource()
        {
            this.Cursor = Cursors.WaitCursor;
            gridView.ShowLoadingPanel();
            // DoEvents lets the wait cursor and loading panel paint before the rebinding blocks
            // the UI thread.
            Application.DoEvents();
            bindingSource.DataSource = this.bindingList;
            gridView.HideLoadingPanel();
            this.Cursor = Cursors.Default;
        }
    }
}
