/*
 * Wires the address-selection control's search fields to grid popups and lets the view model drive
 * this control's UI from any thread. BasePopupContainerControlWithGridViewFactory builds each
 * popup, and its selection and detail callbacks go straight to view-model methods. The lane editor
 * owns two containers and swaps between a lane list and a building list each time it opens. The
 * mode check buttons go through SelectTabPage, which picks the tab and search mode, detaches both
 * building popups' binding sources and restores at most the one the new mode uses. The popup
 * builders need viewModel to exist first, and the Disposed handler unsubscribes from the view
 * model and disposes every popup.
 */
using Selmezo.Core.Domain.Views;
using Selmezo.SurviCarto.Client;
using Cause.AddressSelection.BusinessLayer.Records;
using Cause.AddressSelection.BusinessLayer.ViewModels;
using Cause.AddressSelection.BusinessLayer.ViewModels.Interfaces;
using Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;
using Cause.AddressSelection.Models.Entities;
using Cause.AddressSelection.PresentationLayer.Popups;
using Cause.AddressSelection.PresentationLayer.Popups.Base;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using LanePopupControl = Cause.AddressSelection.PresentationLayer.Popups.LanePopupControl;

namespace Cause.AddressSelection.PresentationLayer
{
    public partial class AddressSelectionUserControl : DevExpress.XtraEditors.XtraUserControl, IViewForAddressSelection, IViewWithWait
    {
        /// <summary>
        /// Runs action synchronously on the calling thread; when a splash manager exists, the wait
        /// form is shown around it, and without one the action just runs. The form is opened only
        /// if not already visible, so a nested call reuses it and replaces its text, but every
        /// call's finally block hides it, so a nested call closes it when its own action ends. If
        /// action throws, the form is still hidden and the exception propagates.
        /// </summary>
        public void ExecuteWithWaitForm(string message, string title, Action action)
        {
            if (splash != null)
            {
                if (!splash.IsSplashFormVisible)
                {
                    splash.ShowWaitForm();
                }

                SetWaitFormDescriptionAndCaption(description: message, caption: title);
            }

            try
            {
                action();
            }
            finally
            {
                if (splash != null)
                {
                    HideWaitForm();
                }
            }
        }

        /// <summary>
        /// A null caption leaves the caption already on screen, while the description is always
        /// replaced; SelectTabPage passes an empty string, which does overwrite the caption.
        /// </summary>
        private void SetWaitFormDescriptionAndCaption(string description, string caption)
        {
            if (caption != null)
            {
                splash.SetWaitFormCaption(caption);
            }
            splash.SetWaitFormDescription(description);
        }

        /// <summary>
        /// Closes the form only when it is visible, so repeated calls do nothing; splash must be
        /// non-null here.
        /// </summary>
        public void HideWaitForm()
        {
            if (splash.IsSplashFormVisible == true)
            {
                splash.CloseWaitForm();
            }
        }

        /// <summary>
        /// Modal: blocks until the user closes the box, and a message type with no mapping shows no
        /// icon.
        /// </summary>
        public void ShowMessage(string title, string message, Selmezo.Core.Domain.Views.MessageType messageType)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(owner: ParentForm,
               text: message,
               caption: title,
               buttons: MessageBoxButtons.OK,
               icon: GetIconForMessageType(messageType));
        }

        /// <summary>
        /// Any result other than Yes, including closing the box without pressing a button, returns
        /// false.
        /// </summary>
        public bool AskConfirmation(string title, string question)
        {
            return (DevExpress.XtraEditors.XtraMessageBox.Show(owner: ParentForm,
              text: question,
              caption: title,
              buttons: MessageBoxButtons.YesNo,
              icon: MessageBoxIcon.Question) == DialogResult.Yes);
        }

        /// <summary>
        /// Every value other than the three listed maps to MessageBoxIcon.None.
        /// </summary>
        private static MessageBoxIcon GetIconForMessageType(Selmezo.Core.Domain.Views.MessageType messageType)
        {
            return messageType switch
            {
                Selmezo.Core.Domain.Views.MessageType.Information => MessageBoxIcon.Information,
                Selmezo.Core.Domain.Views.MessageType.Error => MessageBoxIcon.Error,
                Selmezo.Core.Domain.Views.MessageType.Warning => MessageBoxIcon.Warning,
                _ => MessageBoxIcon.None,
            };
        }

        /// <summary>
        /// Invoke is synchronous, so a worker-thread caller waits until action has run on the UI
        /// thread, and an exception thrown by action surfaces in that caller; on the UI thread
        /// action runs inline.
        /// </summary>
        public void ExecuteOnUiThread(Action action)
        {
            if (InvokeRequired)
            {
                Invoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// The BuildingPopupControl is kept in a field because SelectTabPage, the cursor and
        /// data-update methods, and the Disposed handler use it directly. Lanes and utilisation
        /// codes are set after the container exists and serve as lookup sources for the grid;
        /// SortByAlias and SetAliasAsFirstColumn make the alias the leading sort and column.
        /// </summary>
        private void CreatePopupControlForBuildingAlias()
        {
            buildingForAliasPopupControl = new BuildingPopupControl(aliasBuildingPopupEdit);
            buildingForAliasPopupControl.SetCitiesBindingSource(viewModel.Cities);

            buildingForAliasPopupContainer = BasePopupContainerControlWithGridViewFactory.CreatePopupContainer(popupControl: buildingForAliasPopupControl,
                    itemsForPopup: viewModel.AllBuildingWithAlias,
                    setSelectedItemAction: viewModel.SetSelectedBuildingForAlias,
                    getSelectedDetailsAction: viewModel.GetSelectedBuildingDetails);
            aliasBuildingPopupEdit.Properties.PopupControl = buildingForAliasPopupContainer;

            buildingForAliasPopupControl.Lanes = viewModel.AllLanesForCity;
            buildingForAliasPopupControl.UtilisationCodes = viewModel.UtilisationCodesForLookups;
            buildingForAliasPopupControl.SortByAlias();
            buildingForAliasPopupControl.SetAliasAsFirstColumn();
        }

        /// <summary>
        /// Each of the five city edits gets its own CityPopupControl and container over the same
        /// viewModel.Cities list, and all write through SetSelectedCityId, so picking a city on any
        /// tab sets the one selected city. The containers are not stored in fields; the Disposed
        /// handler reaches them through each edit's PopupControl.
        /// </summary>
        private void CreatePopupControlForCity()
        {
            cityPopupContainerEdit.Properties.PopupControl = BasePopupContainerControlWithGridViewFactory.CreatePopupContainer(popupControl: new CityPopupControl(cityPopupContainerEdit),
                itemsForPopup: viewModel.Cities,
                setSelectedItemAction: viewModel.SetSelectedCityId,
                getSelectedDetailsAction: viewModel.GetSelectedCityDetails);

            cityForIntersectionPopupEdit.Properties.PopupControl = BasePopupContainerControlWithGridViewFactory.CreatePopupContainer(popupControl: new CityPopupControl(cityForIntersectionPopupEdit),
                itemsForPopup: viewModel.Cities,
                setSelectedItemAction: viewModel.SetSelectedCityId,
                getSelectedDetailsAction: viewModel.GetSelectedCityDetails);

            cityForHighwayPopupEdit.Properties.PopupControl = BasePopupContainerControlWithGridViewFactory.CreatePopupContainer(popupControl: new CityPopupControl(cityForHighwayPopupEdit),
               itemsForPopup: viewModel.Cities,
               setSelectedItemAction: viewModel.SetSelectedCityId,
               getSelectedDetailsAction: viewModel.GetSelectedCityDetails);

            cityForBuildingAliasPopupEdit.Properties.PopupControl = BasePopupContainerControlWithGridViewFactory.CreatePopupContainer(popupControl: new CityPopupControl(cityForBuildingAliasPopupEdit),
               itemsForPopup: viewModel.Cities,
               setSelectedItemAction: viewModel.SetSelectedCityId,
               getSelectedDetailsAction: viewModel.GetSelectedCityDetails);

            cityForCoordinatePopupEdit.Properties.PopupControl = BasePopupContainerControlWithGridViewFactory.CreatePopupContainer(popupControl: new CityPopupControl(cityForCoordinatePopupEdit),
                itemsForPopup: viewModel.Cities,
                setSelectedItemAction: viewModel.SetSelectedCityId,
                getSelectedDetailsAction: viewModel.GetSelectedCityDetails);
        }

        /// <summary>
        /// Both address-tab lane popups list AllLanesForCity; they differ only in their edit and in
        /// writing to the main lane or to the transversal lane. lanePopupContainer is kept in a
        /// field so QueryPopUp can put it back after the building list has been shown in the same
        /// edit.
        /// </summary>
        private void CreatePopupControlsForLanes()
        {
            LanePopupControl lanePopupControl = new LanePopupControl(lanePopupContainerEdit);
            lanePopupControl.SetCitiesBindingSource(viewModel.Cities);
            lanePopupContainer = BasePopupContainerControlWithGridViewFactory.CreatePopupContainer(
                popupControl: lanePopupControl,
               itemsForPopup: viewModel.AllLanesForCity,
               setSelectedItemAction: viewModel.SetSelectedLane,
               getSelectedDetailsAction: viewModel.GetSelectedLaneDetails);
            lanePopupContainerEdit.Properties.PopupControl = lanePopupContainer;

            LanePopupControl transversalLanePopupControl = new LanePopupControl(transversalPopupContainerEdit);
            transversalLanePopupControl.SetCitiesBindingSource(viewModel.Cities);
            transversalLanePopupContainer = BasePopupContainerControlWithGridViewFactory.CreatePopupContainer(
                popupControl: transversalLanePopupControl,
              itemsForPopup: viewModel.AllLanesForCity,
               setSelectedItemAction: viewModel.SetSelectedTransversalLane,
               getSelectedDetailsAction: viewModel.GetSelectedTransversalDetails);
            transversalPopupContainerEdit.Properties.PopupControl = transversalLanePopupContainer;

            // Must come after lanePopupContainer is built, since both popups share
            // lanePopupContainerEdit.
            CreatePopupBuildingForLanes();
        }

        /// <summary>
        /// Reuses the lane popup control over AllHighwaysForCity and relabels its not-in-list check
        /// box for highways.
        /// </summary>
        private void CreatePopupControlsForHighways()
        {
            LanePopupControl highwayPopupControl = new LanePopupControl(highwayPopupContainerEdit);
            highwayPopupControl.SetCitiesBindingSource(viewModel.Cities);
            highwayPopupControl.SetNotInListCheckEditText("L'autoroute n'est pas dans la liste");
            highwayPopupContainer = BasePopupContainerControlWithGridViewFactory.CreatePopupContainer(
                popupControl: highwayPopupControl,
               itemsForPopup: viewModel.AllHighwaysForCity,
               setSelectedItemAction: viewModel.SetSelectedHighway,
               getSelectedDetailsAction: viewModel.GetSelectedHighwayDetails);
            highwayPopupContainerEdit.Properties.PopupControl = highwayPopupContainer;
        }

        /// <summary>
        /// The containers are stored in fields that are used here only for disposal.
        /// </summary>
        private void CreatePopupControlsForIntersections()
        {
            // The intersection lane picks the lane as on the address tab; the crossing lane lists
            // only the lanes that cross it, and picking one selects the intersection.
            LanePopupControl laneForIntersectionPopupControl = new LanePopupControl(laneForInstersectionPopupEdit);
            laneForIntersectionPopupControl.SetCitiesBindingSource(viewModel.Cities);
            laneForIntersectionPopupContainer = BasePopupContainerControlWithGridViewFactory.CreatePopupContainer(
                popupControl: laneForIntersectionPopupControl,
               itemsForPopup: viewModel.AllLanesForCity,
               setSelectedItemAction: viewModel.SetSelectedLane,
               getSelectedDetailsAction: viewModel.GetSelectedLaneDetails);
            laneForInstersectionPopupEdit.Properties.PopupControl = laneForIntersectionPopupContainer;

            LanePopupControl laneTransversalForIntersectionPopupControl = new LanePopupControl(transversalForInstersectionPopupEdit);
            laneTransversalForIntersectionPopupControl.SetCitiesBindingSource(viewModel.Cities);
            laneTransversalForIntersectionPopupContainer = BasePopupContainerControlWithGridViewFactory.CreatePopupContainer(
                popupControl: laneTransversalForIntersectionPopupControl,
               itemsForPopup: viewModel.AllCrossingLanesForLane,
               setSelectedItemAction: viewModel.SetSelectedIntersection,
               getSelectedDetailsAction: viewModel.GetSelectedIntersectionDetails);
            transversalForInstersectionPopupEdit.Properties.PopupControl = laneTransversalForIntersectionPopupContainer;
        }

        /// <summary>
        /// Place type infos are fetched once, at construction, and handed to the control; the
        /// container is reachable only through placePopupEdit.Properties.PopupControl, which the
        /// Disposed handler disposes.
        /// </summary>
        private void CreatePopupControlForPlaces()
        {
            PlacePopupControl placePopupControl = new PlacePopupControl(placePopupEdit, viewModel.GetPlaceTypeInfos());
            placePopupControl.SetCitiesBindingSource(viewModel.Cities);
            var placePopupContainer = BasePopupContainerControlWithGridViewFactory.CreatePopupContainer(
                popupControl: placePopupControl,
               itemsForPopup: viewModel.AllPlaces,
               setSelectedItemAction: viewModel.SetSelectedPlace,
               getSelectedDetailsAction: viewModel.GetSelectedPlaceDetails);
            placePopupEdit.Properties.PopupControl = placePopupContainer;
        }

        /// <summary>
        /// Built over lanePopupContainerEdit, like the lane popup, but not assigned to it:
        /// lanePopupContainerEdit_QueryPopUp picks one of the two containers on every opening. Its
        /// rows are BuildingsFilteredForCivicNumber, and selection goes through
        /// SetSelectedBuildingForLane.
        /// </summary>
        private void CreatePopupBuildingForLanes()
        {
            buildingForLanePopupControl = new BuildingPopupControl(lanePopupContainerEdit);
            buildingForLanePopupControl.SetCitiesBindingSource(viewModel.Cities);
            buildingForLanePopupContainer = BasePopupContainerControlWithGridViewFactory.CreatePopupContainer(popupControl: buildingForLanePopupControl,
                itemsForPopup: viewModel.BuildingsFilteredForCivicNumber,
                setSelectedItemAction: viewModel.SetSelectedBuildingForLane,
                getSelectedDetailsAction: viewModel.GetSelectedBuildingForLanesDetails);


            buildingForLanePopupControl.Lanes = viewModel.AllLanesForCity;
            buildingForLanePopupControl.UtilisationCodes = viewModel.UtilisationCodesForLookups;
            buildingForLanePopupControl.SortByLane();
            // The text is set before UseButtonIfNotInList is called.
            buildingForLanePopupControl.NotInListCheckboxText = "La voie n'est pas dans la liste";
            buildingForLanePopupControl.UseButtonIfNotInList();
        }

        /// <summary>
        /// Enter or Tab in a popup edit that already holds text moves focus to the next control and
        /// opens it, and the character is not forwarded. Otherwise, when the edit hides its text
        /// editor, the character goes to the popup grid through Edit_OnKeyDown, because there is no
        /// text box to receive it. Example: Tab in an empty edit whose text editor is hidden skips
        /// the first branch and reaches the grid.
        /// </summary>
        private void popupContainerEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            PopupContainerEdit popupContainerEdit = sender as PopupContainerEdit;
            if (popupContainerEdit != null && popupContainerEdit.Text != "")
            {
                if (e.KeyChar == '\r' || e.KeyChar == '\t')
                {
                    MoveNextControlAndOpenIt();
                    return;
                }
            }

            if (popupContainerEdit?.Properties.TextEditStyle == DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor)
            {
                (popupContainerEdit.Properties.PopupControl as BasePopupContainerControlWithGridView)?.Edit_OnKeyDown(popupContainerEdit, e.KeyChar);
            }
        }

        /// <summary>
        /// Runs before each opening of the lane edit. When viewModel.ShowBuildingForLanes is set,
        /// the building list is shown; otherwise the lane list is. Either way, the chosen control's
        /// city column follows viewModel.ShowCityColumn, and the building popup's title is
        /// refreshed even when the lane list is shown.
        /// </summary>
        private void lanePopupContainerEdit_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (viewModel.ShowBuildingForLanes)
            {
                lanePopupContainerEdit.Properties.PopupControl = buildingForLanePopupContainer;
                ((BuildingPopupControl)buildingForLanePopupContainer.UserControlForPopup).SetCityColumnVisibility(viewModel.ShowCityColumn);
            }
            else
            {
                lanePopupContainerEdit.Properties.PopupControl = lanePopupContainer;
                ((LanePopupControl)lanePopupContainer.UserControlForPopup).SetCityColumnVisibility(viewModel.ShowCityColumn);
            }

            buildingForLanePopupControl.Title = viewModel.BuildingForLanePopupTitle;

            // Clearing the flag on each opening means lanePopupContainerEdit_Closed reopens the
            // popup only when the flag was set again while this opening was up.
            viewModel.ShowLaneNotInList = false;
        }

        /// <summary>
        /// Only the Delete button clears the lane; the same Delete-only check is used for the civic
        /// number and highway edits below, so their other buttons, such as the drop-down, do
        /// nothing here.
        /// </summary>
        private void lanePopupContainerEdit_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                viewModel.ClearSelectedLane();
            }
        }

        private void civicNumberPopupContainerEdit_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                viewModel.ClearSelectedCivicNumber();
            }
        }

        private void highwayPopupContainerEdit_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                viewModel.ClearSelectedHighway();
            }
        }

        /// <summary>
        /// The five view-model events are unsubscribed first, so a view model that outlives this
        /// control no longer calls its handlers. The inner user controls are disposed before their
        /// containers. The building ones are reached through fields, while the city and place ones
        /// are reached by casting each edit's PopupControl; the as-cast and ?. skip an edit whose
        /// popup is not a grid container.
        /// </summary>
        private void AddressSelectionUserControl_Disposed(object sender, EventArgs e)
        {
            viewModel.AddressPreviewChanged -= ViewModel_AddressPreviewChanged;
            viewModel.AddressValidityChanged -= ViewModelAddressValidityChanged;
            viewModel.AddressPhoneNumberChanged -= ViewModel_AddressPhoneNumberChanged;
            viewModel.PinPointVisibilityChanged -= ViewModel_PinPointVisibilityChanged;
            viewModel.CityChanged -= ViewModel_CityChanged;

            buildingForLanePopupControl.Dispose();
            buildingForAliasPopupControl.Dispose();
            (cityPopupContainerEdit.Properties.PopupControl as BasePopupContainerControlWithGridView)?.UserControlForPopup.Dispose();
            (cityForIntersectionPopupEdit.Properties.PopupControl as BasePopupContainerControlWithGridView)?.UserControlForPopup.Dispose();
            (cityForHighwayPopupEdit.Properties.PopupControl as BasePopupContainerControlWithGridView)?.UserControlForPopup.Dispose();
            (cityForBuildingAliasPopupEdit.Properties.PopupControl as BasePopupContainerControlWithGridView)?.UserControlForPopup.Dispose();
            (cityForCoordinatePopupEdit.Properties.PopupControl as BasePopupContainerControlWithGridView)?.UserControlForPopup.Dispose();
            (placePopupEdit.Properties.PopupControl as BasePopupContainerControlWithGridView)?.UserControlForPopup.Dispose();
            cityPopupContainerEdit.Properties.PopupControl?.Dispose();
            cityForIntersectionPopupEdit.Properties.PopupControl?.Dispose();
            cityForHighwayPopupEdit.Properties.PopupControl?.Dispose();
            cityForBuildingAliasPopupEdit.Properties.PopupControl?.Dispose();
            cityForCoordinatePopupEdit.Properties.PopupControl?.Dispose();
            lanePopupContainer.PopupContainerProperties.PopupControl?.Dispose();
            transversalLanePopupContainer.PopupContainerProperties.PopupControl?.Dispose();
            highwayPopupContainer.PopupContainerProperties.PopupControl?.Dispose();
            placePopupEdit.Properties.PopupControl?.Dispose();
            laneForIntersectionPopupContainer.PopupContainerProperties.PopupControl?.Dispose();
            laneTransversalForIntersectionPopupContainer.PopupContainerProperties.PopupControl?.Dispose();
            buildingForLanePopupContainer.PopupContainerProperties?.PopupControl?.Dispose();
            aliasBuildingPopupEdit.Properties.PopupControl?.Dispose();
            // The containers held in fields are disposed last, after whatever their
            // PopupContainerProperties pointed to.
            lanePopupContainer.Dispose();
            transversalLanePopupContainer.Dispose();
            highwayPopupContainer.Dispose();
            laneForIntersectionPopupContainer.Dispose();
            laneTransversalForIntersectionPopupContainer.Dispose();
            buildingForLanePopupContainer.Dispose();
        }

        /// <summary>
        /// The lane passed to the dialog is looked up by buildingInfo.LaneId. The selection is
        /// returned only on OK and null on any other dialog result, and the using block disposes
        /// the form in both cases.
        /// </summary>
        public BuildingIntervalInfo GetIntervalForBuilding(BuildingInfoForViewModel buildingInfo)
        {
            using (IntervalSelectionForm intervalSelectionForm = new IntervalSelectionForm(buildingInfo, viewModel.GetLane(buildingInfo.LaneId)))
            {
                return intervalSelectionForm.ShowDialog() == DialogResult.OK ? intervalSelectionForm.GetSelectedInfo() : null;
            }
        }

        /// <summary>
        /// BeginInvoke posts ShowPopup to the message queue, so the lane popup reopens after the
        /// Closed event has returned rather than during it.
        /// </summary>
        private void lanePopupContainerEdit_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            if (viewModel.ShowLaneNotInList)
                BeginInvoke(new Action(() => { lanePopupContainerEdit.ShowPopup(); }));
        }

        /// <summary>
        /// The sender is ignored: SelectTabPage reads every mode button's Checked state, so the
        /// unchecking of a button goes through the same evaluation.
        /// </summary>
        private void modeCheckButton_CheckedChanged(object sender, EventArgs e)
        {
            SelectTabPage();
        }

        /// <summary>
        /// The buttons are tested in a fixed order (intersection, place, building alias, highway,
        /// coordinate), and address is the fallback when none is checked, so if two were checked
        /// the first in that order wins. Each branch sets the tab, CurrentSearchMode and focus;
        /// focus goes to the city field while its text is empty, and otherwise to the field after
        /// it.
        /// </summary>
        private void SelectTabPage()
        {
            if (!isLoadingExistingCardAddress)
            {
                // Outside the loading of an existing card address, LocationId is reset to this
                // fixed value on every mode change; while such an address is loading, the loaded
                // value is kept.
                viewModel.LocationId = "SELMEZO26052009-3";
            }

            // Both building popups lose their binding sources before the switch; only the
            // building-alias and address branches restore one, so the other modes leave both
            // detached.
            DisableUserControlBindingSources();

            if (intersectionCheckButton.Checked)
            {
                searchModeTabControl.SelectedTabPage = intersectionTabPage;
                viewModel.CurrentSearchMode = AddressSearchMode.Intersection;
                ActiveControl = string.IsNullOrEmpty(cityForIntersectionPopupEdit.Text)
                    ? cityForIntersectionPopupEdit
                    : laneForInstersectionPopupEdit;
            }
            else if (placeCheckButton.Checked)
            {
                searchModeTabControl.SelectedTabPage = placeTabPage;
                viewModel.CurrentSearchMode = AddressSearchMode.Place;
                ActiveControl = placePopupEdit;
                // Focus is set before the place list is refilled, and the refill happens on every
                // entry into place mode.
                viewModel.FillPlaces();
            }
            else if (buildingAliasCheckButton.Checked)
            {
                searchModeTabControl.SelectedTabPage = buildingAliasTabPage;
                viewModel.CurrentSearchMode = AddressSearchMode.BuildingAlias;
                ActiveControl = string.IsNullOrEmpty(cityForBuildingAliasPopupEdit.Text)
                    ? cityForBuildingAliasPopupEdit
                    : aliasBuildingPopupEdit;
                // Restoring the alias binding runs under the wait form with an empty caption.
                // ExecuteWithWaitForm is synchronous, so the restore has finished before
                // DisableTabStopOnModeButton runs.
                ExecuteWithWaitForm("Affichage des alias en cours...", "", () =>
                {
                    RunWithInvokeIfRequired(buildingForAliasPopupControl, () =>
                    {
                        buildingForAliasPopupControl.RestoreBindingSource();
                    });
                });
            }
            else if (highwayCheckButton.Checked)
            {
                searchModeTabControl.SelectedTabPage = highwayTabPage;
                viewModel.CurrentSearchMode = AddressSearchMode.Highway;
                ActiveControl = string.IsNullOrEmpty(cityForHighwayPopupEdit.Text)
                    ? cityForHighwayPopupEdit
                    : highwayPopupContainerEdit;
            }
            else if (coordinateCheckButton.Checked)
            {
                searchModeTabControl.SelectedTabPage = coordinateTabPage;
                viewModel.CurrentSearchMode = AddressSearchMode.Coordinate;
                ActiveControl = latitudeTextEdit;
            }
            else
            {
                searchModeTabControl.SelectedTabPage = addressTabPage;
                viewModel.CurrentSearchMode = AddressSearchMode.Address;
                ActiveControl = string.IsNullOrEmpty(cityPopupContainerEdit.Text)
                    ? cityPopupContainerEdit
                    : civicNumberPopupContainerEdit;
                // Unlike the alias branch, the lane building binding is restored without a wait
                // form.
                RunWithInvokeIfRequired(buildingForLanePopupControl, () =>
                {
                    buildingForLanePopupControl.RestoreBindingSource();
                });
            }

            // Run after every switch, so Tab skips the mode buttons and moves through the search
            // fields.
            DisableTabStopOnModeButton();
        }

        private void DisableUserControlBindingSources()
        {
            buildingForLanePopupControl.RemoveBindingSource();
            buildingForAliasPopupControl.RemoveBindingSource();
        }

        private void DisableTabStopOnModeButton()
        {
            addressCheckButton.TabStop = false;
            highwayCheckButton.TabStop = false;
            intersectionCheckButton.TabStop = false;
            coordinateCheckButton.TabStop = false;
            placeCheckButton.TabStop = false;
            buildingAliasCheckButton.TabStop = false;
        }

        /// <summary>
        /// With disable set, both building popups show the wait cursor and isBuildingLoading
        /// becomes true; without it, only the status text and the parent callback fire.
        /// LoadingStatusChanged is raised before the optional ParentStartLoading callback runs.
        /// </summary>
        public void StartLoading(string text, bool disable)
        {
            if (disable)
            {
                SetCivicNumberCursor(Cursors.WaitCursor);
                isBuildingLoading = true;
            }

            OnLoadingStatusChanged(text);
            if (ParentStartLoading != null)
            {
                ParentStartLoading();
            }
        }

        /// <summary>
        /// Each popup's cursor is set on that popup's own thread, so this can be called from a
        /// worker thread.
        /// </summary>
        private void SetCivicNumberCursor(Cursor cursor)
        {
            RunWithInvokeIfRequired(buildingForAliasPopupControl, () =>
            {
                buildingForAliasPopupControl.SetCursor(cursor);
            });

            RunWithInvokeIfRequired(buildingForLanePopupControl, () =>
            {
                buildingForLanePopupControl.SetCursor(cursor);
            });
        }

        /// <summary>
        /// Same pattern as ExecuteOnUiThread, but it tests the given control's thread instead of
        /// this control's; Invoke blocks until action has finished.
        /// </summary>
        private void RunWithInvokeIfRequired(Control control, Action action)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Pair each call with EndDataUpdate, which ends the load on the same two controls.
        /// </summary>
        public void BeginDataUpdate()
        {
            buildingForAliasPopupControl.BeginLoadData();
            buildingForLanePopupControl.BeginLoadData();
        }

        public void EndDataUpdate()
        {
            buildingForAliasPopupControl.EndLoadData();
            buildingForLanePopupControl.EndLoadData();
        }

        private void OnLoadingStatusChanged(string text)
        {
            LoadingStatusChanged?.Invoke(this, new LoadingStatusEventArgs() { Text = text });
        }

        /// <summary>
        /// Runs the parent callback first, then clears isBuildingLoading, hides the lane building
        /// popup's loading indicator, raises an empty status text and restores the default cursor.
        /// The cursor is reset even when StartLoading was called with disable false.
        /// </summary>
        public void EndLoading()
        {
            if (ParentEndLoading != null)
            {
                ParentEndLoading();
            }
            isBuildingLoading = false;

            buildingForLanePopupControl.HideLoading();
            OnLoadingStatusChanged("");

            SetCivicNumberCursor(Cursors.Default);
        }

        /// <summary>
        /// Returns true when it had to marshal a onto c's thread and ran it there. When the caller
        /// is already on that thread, it returns false without running a, leaving the caller to run
        /// it. Example: from a worker thread, a runs through Invoke and the result is true; from
        /// the UI thread nothing runs and the result is false.
        /// </summary>
        public bool ControlInvokeRequired(Control c, Action a)
        {
            if (c.InvokeRequired)
            {
                c.Invoke(a);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// AddressSelected is built from the whole view model, and the preview is taken from
        /// GetAddressPreview at the moment of the call.
        /// </summary>
        public AddressSelectionResult GetAddressSelected()
        {
            return new AddressSelectionResult(addressSelection: new AddressSelected(viewModel), addressPreview: viewModel.GetAddressPreview());
        }

        /// <summary>
        /// Once the view model reports that loading was cancelled, the action is dropped without
        /// running. Otherwise it runs on the UI thread, and a worker caller is blocked until it
        /// finishes.
        /// </summary>
        public void AsyncSafeExecuteAction(Action action)
        {
            if (viewModel.IsLoadingCancelled())
                return;

            if (InvokeRequired)
            {
                Invoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// The button kind is not checked here, unlike the Delete-only handlers, so any button on
        /// the longitude or latitude edit clears its value.
        /// </summary>
        private void longitudeTextEdit_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            viewModel.ClearLongitude();
        }

        private void latitudeTextEdit_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            viewModel.ClearLatitude();
        }

        private void showMapButton_Click(object sender, EventArgs e)
        {
            OnPinPointButtonClick();
        }

        /// <summary>
        /// Sends the current coordinate and the selected city id to subscribers; with no
        /// subscriber, nothing happens.
        /// </summary>
        private void OnPinPointButtonClick()
        {
            SetMapPositionRequested?.Invoke(this, new PinPointEventArgs(viewModel.Coordinate, viewModel.SelectedCityId));
        }

        /// <summary>
        /// Because the handler is async void, control returns to the message loop at the await, and
        /// an exception from DetectCityFromCoordinateAsync is raised on the UI synchronization
        /// context rather than to a caller.
        /// </summary>
        private async void detectCityFromCoordinateButton_Click(object sender, EventArgs e)
        {
            await viewModel.DetectCityFromCoordinateAsync();
        }

        /// <summary>
        /// These raisers forward view-model changes as this control's public events with this as
        /// sender; each does nothing when no handler is attached.
        /// </summary>
        private void OnAddressPreviewChanged(AddressPreviewEventArgs args)
        {
            AddressPreviewChanged?.Invoke(this, args);
        }

        private void OnAddressPhoneNumberChanged(string phoneNumber, string phoneExtension)
        {
            AddressPhoneNumberChanged?.Invoke(this, new AddressPhoneNumberEventArgs(phoneNumber, phoneExtension));
        }

        /// <summary>
        /// The six strings are passed on in the order police, fireman, ambulance numbers, then the
        /// three extensions; swapping any two would still compile.
        /// </summary>
        private void OnAddressEmergencyPhoneNumberChanged(string policePhoneNumber, string firemanPhoneNumber, string ambulancePhoneNumber, 
            string policePhoneExtension, string firemanPhoneExtension, string ambulancePhoneExtension)
        {
            AddressEmergencyPhoneNumberChanged?.Invoke(this, new AddressEmergencyPhoneNumberEventArgs(policePhoneNumber, firemanPhoneNumber, ambulancePhoneNumber,
              policePhoneExtension, firemanPhoneExtension, ambulancePhoneExtension));
        }

        private void OnAddressValidityChanged(AddressValidityEventArgs args)
        {
            AddressValidityChanged?.Invoke(this, args);
        }

        private void OnPinPointVisibilityChanged(bool show)
        {
            PinPointVisibilityChanged?.Invoke(this, new PinPointVisibilityEventArgs(show));
        }

        /// <summary>
        /// Any key outside the listed ranges has its key press suppressed, so its character never
        /// reaches the edit. Example: main-row minus is OemMinus, which falls between OemSemicolon
        /// and Oemtilde and so passes; Backspace, Delete and the arrow keys match no range and are
        /// suppressed as well.
        /// </summary>
        private void cityPopupContainerEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Allows the top-row digits, Space, Enter, the letters, the numeric keypad keys and
            // operators, and the punctuation keys.
            if ((e.KeyValue < (int)Keys.D0 || e.KeyValue > (int)Keys.D9)
                && e.KeyValue != (int)Keys.Space
                && e.KeyValue != (int)Keys.Enter
                && (e.KeyValue < (int)Keys.A || e.KeyValue > (int)Keys.Z)
                && (e.KeyValue < (int)Keys.NumPad0 || e.KeyValue > (int)Keys.Divide)
                && (e.KeyValue < (int)Keys.OemSemicolon || e.KeyValue > (int)Keys.Oemtilde)
                && (e.KeyValue < (int)Keys.OemOpenBrackets || e.KeyValue > (int)Keys.OemQuotes))
            {
                e.SuppressKeyPress = true;
            }

        }
    }
}
