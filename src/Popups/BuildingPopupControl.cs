/*
 * A popup that lists buildings in a grid, filters and sorts them, and lets the user pick one or
 * say the building is not in the list. The owner sets Lanes, UtilisationCodes and the cities
 * before the control loads, because the Load handler and SetCitiesBindingSource copy them into the
 * lookup binding sources that turn ids into names. The grid's filter and sort callbacks show and
 * hide a centred waiting panel around each long operation. Filtering adds phonetic matching and
 * civic-number interval matching to the grid's own find, and cell drawing highlights the same
 * matches.
 */
using Cause.AddressSelection.BusinessLayer;
using Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;
using Cause.AddressSelection.PresentationLayer.Popups.Base;
using Cause.AddressSelection.PresentationLayer.GridExtensions.GridFilterAndSorting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Cause.AddressSelection.PresentationLayer.GridWithCustomFiltering;
using DevExpress.XtraGrid.Columns;


namespace Cause.AddressSelection.PresentationLayer.Popups
{
    internal partial class BuildingPopupControl : BaseUserControlForPopupWithGridView, INotifyPropertyChanged
    {
        BindingList<LaneInfo> lanes;
        BindingList<UtilisationCodeForLookup> utilisationCodes;
        /// <summary>
        /// Risk levels are loaded here, so RiskLevelInfos is set before Load. The filter callbacks
        /// and sort events are hooked after InitBaseControl, so the waiting panel wraps every later
        /// find and sort.
        /// </summary>
        public BuildingPopupControl(PopupContainerEdit ownerEdit) : base(ownerEdit)
        {
            InitializeComponent();
            RiskLevelInfos = RiskLevelInfo.GetAllRiskLevels(true);
            InitBaseControl("Id", gridView, oKButton, cancelButton, buildingsBindingSource, notIntListCheckEdit, civicNumberTextBox, false);
            gridView.BeforeActiveFilterChanged = GridView_BeforeActiveFilterChanged;
            gridView.AfterActiveFilterChanged = GridView_AfterActiveFilterChanged;
            gridView.StartSorting += GridView_StartSorting;
            gridView.EndSorting += GridView_EndSorting;
        }

        public void SetCitiesBindingSource(BindingList<CityInfo> cities)
        {
            citiesBindingSource.DataSource = cities;
        }

        private void GridView_EndSorting(object sender, EventArgs e)
        {
            RunWithInvokeIfRequired(waitingPanel, () => { waitingPanel.Visible = false; });
        }

        private void GridView_StartSorting(object sender, EventArgs e)
        {
            // Application.DoEvents lets the waiting panel paint before the sort holds the UI
            // thread.
            RunWithInvokeIfRequired(waitingMessageLabel, () =>
            {
                waitingMessageLabel.Text = "Affichage des bâtiments en cours...";
                waitingPanel.Visible = true;
                Application.DoEvents();
            });
        }

        /// <summary>
        /// Turning off ColumnAutoWidth keeps the columns at their set widths, so the grid can
        /// scroll sideways. Once colCityId is visible, VisibleColumns.Count includes it, so Count -
        /// 1 puts it last.
        /// </summary>
        public void SetCityColumnVisibility(bool visible)
        {
            if (visible)
            {
                colCityId.Visible = true;
                colCityId.VisibleIndex = gridView.VisibleColumns.Count - 1;
                gridView.OptionsView.ColumnAutoWidth = false;
            }
            else
            {
                colCityId.Visible = false;
                gridView.OptionsView.ColumnAutoWidth = true;
            }
        }

        private void GridView_AfterActiveFilterChanged()
        {
            RunWithInvokeIfRequired(waitingPanel, () => { waitingPanel.Visible = false; });
        }

        private void GridView_BeforeActiveFilterChanged()
        {
            RunWithInvokeIfRequired(waitingMessageLabel, () =>
            {
                // The message repeats the user's find text so they can see what is being searched.
                waitingMessageLabel.Text = "Recherche \"" + gridView.FindFilterText + "\" en cours...";
                waitingPanel.Visible = true;
                Application.DoEvents();
            });
        }

        /// <summary>
        /// Setting this raises PropertyChanged, but the lane lookup reads it only in the Load
        /// handler, so it must be set before the control loads.
        /// </summary>
        [Bindable(true)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public BindingList<LaneInfo> Lanes
        {
            get
            {
                return lanes;
            }

            set
            {
                lanes = value;
                OnPropertyChanged();
            }
        }
        [Bindable(true)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public BindingList<UtilisationCodeForLookup> UtilisationCodes
        {
            get
            {
                return utilisationCodes;
            }

            set
            {
                utilisationCodes = value;
                OnPropertyChanged();
            }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public string NotInListCheckboxText
        {
            get { return notIntListCheckEdit.Text; }
            set { notIntListCheckEdit.Text = value; }
        }

        [Bindable(true)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public string Title
        {
            get { return titleLabel.Text; }
            set { titleLabel.Text = value; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public List<RiskLevelInfo> RiskLevelInfos { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;


        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// All three lookup sources are read here, so values set after Load do not reach the
        /// lookups. The forced sort runs once the lookups can resolve names.
        /// </summary>
        private void BuildingPopupControl_Load(object sender, EventArgs e)
        {
            laneInfoBindingSource.DataSource = Lanes;
            riskLevelInfoBindingSource.DataSource = RiskLevelInfos;
            utilisationCodeBindingSource.DataSource = UtilisationCodes;

            CenterWaitingPanel();
            ForceSortRefresh();
        }

        /// <summary>
        /// The BeginSort and EndSort pair re-applies the current sort without changing it.
        /// </summary>
        private void ForceSortRefresh()
        {
            gridView.BeginSort();
            gridView.EndSort();
        }

        /// <summary>
        /// Only WaitCursor shows the panel and disables the grid; any other cursor hides the panel
        /// and enables the grid again. The Created check keeps focus calls off a control whose
        /// window does not yet exist.
        /// </summary>
        public void SetCursor(Cursor cursor)
        {
            if (cursor == Cursors.WaitCursor)
            {
                waitingMessageLabel.Text = "Recherche des bâtiments en cours...";
                waitingPanel.Visible = true;
                civicNumberGridControl.Enabled = false;
                Application.DoEvents();
            }

            else
            {
                waitingPanel.Visible = false;
                civicNumberGridControl.Enabled = true;
            }

            if (Created)
                FocusFindText();
        }

        /// <summary>
        /// Dividing by 2m keeps the panel centred: a 1759 by 564 control and a 463 by 84 panel give
        /// Left 648 and Top 240.
        /// </summary>
        private void CenterWaitingPanel()
        {
            waitingPanel.Left = (int)((Width - waitingPanel.Width) / 2m);
            waitingPanel.Top = (int)((Height - waitingPanel.Height) / 2m);
        }

        public void UseButtonIfNotInList()
        {
            notIntListCheckEdit.Visible = false;
            civicNumberTextBox.Visible = false;
            notInListButton.Visible = true;
        }

        /// <summary>
        /// A row stays visible if the grid's own find kept it, if the phonetic find matches it, or
        /// if the find text falls inside its civic-number interval. Setting Handled makes the grid
        /// use this result. Rows without a valid handle (below zero) are left to the grid's
        /// default.
        /// </summary>
        private void gridView_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            var rowHandle = gridView.GetRowHandle(e.ListSourceRow);
            if (rowHandle < 0)
                return;

            e.Visible = e.Visible
                || GridFindWithPhoneticFixHelper.FindWithPhoneticFix(rowHandle, gridView)
                || ((BuildingInfoForViewModel)gridView.GetRow(rowHandle)).IsBetweenIntervalCivicNumber(gridView.FindFilterText);
            e.Handled = true;
        }

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            HighLightCustomFilterHelper.HighLightOnCustomDrawCell(gridView, e, GridFilterSubstitutor.Substitute(FilterCriteriaHelper.ReplaceFilterToSearchAllWords(gridView)));
            // Civic-number cells whose interval contains the find text get a yellow background, on
            // top of the normal match highlight.
            if (e.Column == colCivicNumber || e.Column == colCivicNumberSup)
                if (gridView.GetRow(e.RowHandle) != null && ((BuildingInfoForViewModel)gridView.GetRow(e.RowHandle)).IsBetweenIntervalCivicNumber(gridView.FindFilterText))
                    e.Appearance.BackColor = System.Drawing.Color.Yellow;
        }

        /// <summary>
        /// ClearSorting first makes alias the only sort column.
        /// </summary>
        public void SortByAlias()
        {
            gridView.ClearSorting();
            colAliasName.SortIndex = 0;
        }

        /// <summary>
        /// The sort runs by lane, then by the subdivision flag, then by civic number, then by the
        /// sortable apartment number. The last two columns are hidden but still sort.
        /// </summary>
        public void SortByLane()
        {
            colLaneId.SortIndex = 0;
            colIsSubdivision.SortIndex = 1;
            colCivicNumber.SortIndex = 2;
            colUnitTypeNumber.SortIndex = 3;
        }

        public void SortByCivicNumber()
        {
            colCivicNumber.SortIndex = 0;
            colLaneId.SortIndex = 1;
        }

        /// <summary>
        /// The check box is ticked first, so SetValueAndClose sees the "not in list" choice.
        /// </summary>
        private void notInListButton_Click(object sender, EventArgs e)
        {
            notIntListCheckEdit.Checked = true;
            SetValueAndClose();
        }

        /// <summary>
        /// Every visible column gets a new index, so alias comes first and the others keep their
        /// order after it.
        /// </summary>
        public void SetAliasAsFirstColumn()
        {
            colAliasName.VisibleIndex = 0;
            colCivicNumber.VisibleIndex = 1;
            colExtension.VisibleIndex = 2;
            colCivicNumberSup.VisibleIndex = 3;
            colExtensionSup.VisibleIndex = 4;
            colLaneId.VisibleIndex = 5;
            colRiskLevel.VisibleIndex = 6;
        }

        /// <summary>
        /// If the control's thread is not this one, the lambda runs there and the direct
        /// assignments are skipped.
        /// </summary>
        public void ShowLoading()
        {
            if (ControlInvokeRequired(this, () => { Cursor = Cursors.WaitCursor; Enabled = false; }))
                return;
            Cursor = Cursors.WaitCursor;
            Enabled = false;
        }
        public void HideLoading()
        {
            if (ControlInvokeRequired(this, () => { Cursor = Cursors.Default; Enabled = true; }))
                return;
            Cursor = Cursors.Default;
            Enabled = true;
        }

        /// <summary>
        /// Runs the action on the control's thread, marshalled there or run here.
        /// </summary>
        private void RunWithInvokeIfRequired(Control c, Action a)
        {
            if (!ControlInvokeRequired(c, a))
                a();
        }

        /// <summary>
        /// Returns true only when the action was marshalled with the synchronous Invoke and has
        /// already run there. On false the action has not run, and the caller must run it itself.
        /// </summary>
        public bool ControlInvokeRequired(Control c, Action a)
        {
            if (c.InvokeRequired)
                c.Invoke(a);
            else
                return false;
            return true;
        }
    }
}
