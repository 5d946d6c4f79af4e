/*
 * Handles the events and view-facing calls of the address selection user control. Keyboard and
 * popup-close events share one focus-advance routine that can open the next empty popup. Clears,
 * cancellation and city filtering are passed on to the view model. Highway limit selection goes
 * through a modal search form, and its result is copied field by field into the view model; once a
 * highway limit is selected, editing km or direction reopens that form. Popup handlers set
 * city-column visibility on their popup controls from the view model's ShowCityColumn just before
 * each popup opens.
 */
using Cause.AddressSelection.BusinessLayer.ViewModels;
using Cause.AddressSelection.BusinessLayer.ViewModels.Interfaces;
using Cause.AddressSelection.Models.Entities;
using Cause.AddressSelection.PresentationLayer.Popups;
using Cause.AddressSelection.PresentationLayer.Popups.Base;
using Selmezo.Core.Domain.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace Cause.AddressSelection.PresentationLayer;
public partial class AddressSelectionUserControl : DevExpress.XtraEditors.XtraUserControl,
 IViewForAddressSelection, IViewWithWait
{
    private void coordinateTypeRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The radio group's selected index is used directly as the tab page index, so the radio
        // items must stay in the same order as the coordinate tab pages.
        coordinateTypeTabControl.SelectedTabPageIndex = coordinateTypeRadioGroup.SelectedIndex;
    }

    private void transversalForInstersectionPopupEdit_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
        //Look for the X button only (There is no way to hide another one)
        if (e.Button.Kind == ButtonPredefines.Close)
        {
            // Other button kinds on this editor reach this handler too and are ignored, so only
            // the close button clears the intersection.
            viewModel.ClearSelectedIntersection();
        }
    }

    public bool IsBuildingLoading() => isBuildingLoading;

    /// <summary>
    /// Both arguments are optional, so the event can be raised with a null coordinate and a null
    /// city; with no subscribers nothing happens.
    /// </summary>
    public void PinPointMap(Coordinate coordinate = null, string cityId = null)
        => SetMapPositionRequested?.Invoke(this, new PinPointEventArgs(coordinate, cityId));

    private void cityPopupContainerEdit_CloseUp(object sender, CloseUpEventArgs e)
    {
        // Focus moves on only when the popup closes with a non-empty text, so clearing the city
        // leaves the user on the same editor.
        if (sender is Control control && control.Text != "")
        {
            MoveNextControlAndOpenIt();
        }
    }

    /// <summary>
    /// Moves focus forward, then opens the new editor's popup if it is a popup edit that hides its
    /// text editor and still has no text, so a chain of empty popups can be filled one after
    /// another.
    /// </summary>
    private void MoveNextControlAndOpenIt()
    {
        //INFO because PopupContainerEdit in Alias tab page return true for IsPopupEdit...
        if (ActiveControl == lanePopupContainerEdit &&
          civicNumberPopupContainerEdit.Text == "")
        {
            // When leaving the lane editor with an empty civic number, focus jumps straight to the
            // civic number instead of following tab order.
            ActiveControl = civicNumberPopupContainerEdit;
        }
        else
        {
            // Arguments are forward, tab stops only, nested controls included, and wrap around at
            // the end.
            SelectNextControl(ActiveControl, true, true, true, true);
        }

        // Editors that already hold a value, or that let the user type, are not opened
        // automatically.
        if (ActiveControl is PopupContainerEdit currentPopupEdit &&
            currentPopupEdit.Properties.TextEditStyle == TextEditStyles.HideTextEditor &&
            currentPopupEdit.Text == "")
        {
            currentPopupEdit.ShowPopup();
        }
    }

    public void CancelAsyncTask()
    {
        viewModel.CancelAsyncBuildingLoading();
    }

    public bool IsLoadingCancelled() => viewModel.IsLoadingCancelled();

    private void civicNumberPopupContainerEdit_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Both Enter and Tab advance focus and can open the next popup.
        if (e.KeyChar == '\r' || e.KeyChar == '\t')
        {
            MoveNextControlAndOpenIt();
        }
    }

    public void ShowLaneList()
    {
        // A hidden lane editor is left alone, so calling this while another address type is shown
        // does nothing.
        if (lanePopupContainerEdit.Visible)
        {
            lanePopupContainerEdit.ShowPopup();
        }
    }

    private void laneForInstersectionPopupEdit_QueryPopUp(object sender, CancelEventArgs e)
    {
        // The cast expects this popup container to host a LanePopupControl; the column visibility
        // is reapplied on every opening so it follows the current view model state.
        var lanesUserControl = (LanePopupControl)laneForIntersectionPopupContainer.UserControlForPopup;
        lanesUserControl.SetCityColumnVisibility(viewModel.ShowCityColumn);
    }

    private void highwayPopupContainerEdit_QueryPopUp(object sender, CancelEventArgs e)
    {
        var lanesUserControl = (LanePopupControl)highwayPopupContainer.UserControlForPopup;
        lanesUserControl.SetCityColumnVisibility(viewModel.ShowCityColumn);
    }

    private void aliasBuildingPopupEdit_QueryPopUp(object sender, CancelEventArgs e)
    {
        // The title and the popup control are assigned again on every opening, so the alias popup
        // always uses the building container with the current title.
        buildingForAliasPopupControl.Title = viewModel.BuildingForAliasPopupTitle;
        aliasBuildingPopupEdit.Properties.PopupControl = buildingForAliasPopupContainer;
        var buildingsUserControl = (BuildingPopupControl)buildingForAliasPopupContainer.UserControlForPopup;
        buildingsUserControl.SetCityColumnVisibility(viewModel.ShowCityColumn);
    }

    /// <summary>
    /// Only direct children of the listed containers are visited, not nested children, so each
    /// nested container is listed on its own, down to the panels that hold the editors. The
    /// municipality detection button is a plain button and is disabled separately.
    /// </summary>
    public void SetReadonly()
    {
        DisableAddressTypeButtons();
        SetControlsReadOnly(addressPanel.Controls);
        SetControlsReadOnly(phoneNumberPanelControl.Controls);
        SetControlsReadOnly(transversalPanelControl.Controls);
        SetControlsReadOnly(baseAddressPanelControl.Controls);
        SetControlsReadOnly(intersectionTabPage.Controls);
        SetControlsReadOnly(intersectionPanelControl.Controls);
        SetControlsReadOnly(placeTabPage.Controls);
        SetControlsReadOnly(placePanelControl.Controls);
        SetControlsReadOnly(buildingAliasTabPage.Controls);
        SetControlsReadOnly(aliasPanelControl.Controls);
        SetControlsReadOnly(highwayTabPage.Controls);
        SetControlsReadOnly(highwayPanelControl.Controls);
        SetControlsReadOnly(coordinateTabPage.Controls);
        SetControlsReadOnly(coordinatePanelControl.Controls);
        SetControlsReadOnly(longitudeLatitudeGroupBox.Controls);
        SetControlsReadOnly(longitudeLatitudeTabPage.Controls);
        SetControlsReadOnly(MinuteSecondTabPage.Controls);
        detectMunicipalityFromCoordinateButton.Enabled = false;
    }

    private void SetControlsReadOnly(Control.ControlCollection controls)
    {
        foreach (Control control in controls)
        {
            // Any control with a public property named ReadOnly gets it set to true; controls
            // without one are passed over by this step.
            PropertyInfo prop = control.GetType().GetProperty("ReadOnly");
            if (prop != null)
            {
                prop.SetValue(control, true);
            }

            // ButtonEdit also covers popup editors, so their dropdown and clear buttons are
            // disabled as well as their text.
            if(control is ButtonEdit buttonEdit)
            {
                DisableButtonEdit(buttonEdit);
            }
        }
    }

    private void DisableButtonEdit(ButtonEdit buttonEdit)
    {
        foreach (EditorButton editorButton in buttonEdit.Properties.Buttons)
        {
            editorButton.Enabled = false;
        }
    }

    private void DisableAddressTypeButtons()
    {
        addressCheckButton.Enabled = false;
        buildingAliasCheckButton.Enabled = false;
        intersectionCheckButton.Enabled = false;
        highwayCheckButton.Enabled = false;
        coordinateCheckButton.Enabled = false;
        placeCheckButton.Enabled = false;
    }

    private void searchHighwayLimitCityButton_Click(object sender, EventArgs e)
    {
        // The dialog starts from the km and direction currently held by the view model.
        SearchAndSelectHighwayLimit(viewModel.Km, viewModel.DirectionId);
    }

    /// <summary>
    /// Returns true only when the dialog closes with OK; on any other result nothing in the view
    /// model changes.
    /// </summary>
    private bool SearchAndSelectHighwayLimit(decimal? km, string directionInfoId = null, int? cursorPosition = null)
    {
        using var highwaySearchLocationForm = new HighwayLimitSearchForm(viewModel.SelectedHighwayLimitId, km, directionInfoId, cursorPosition)
        {
            StartPosition = FormStartPosition.CenterParent
        };

        var result = highwaySearchLocationForm.ShowDialog();
        if (result == DialogResult.OK)
        {
            var selectedHighwayLimit = highwaySearchLocationForm.GetSelectedHighwayLimit();
            // The km and direction are read from the form, which may differ from the values the
            // dialog was opened with.
            SetHighwayWithHighwayLimit(selectedHighwayLimit, highwaySearchLocationForm.GetKm(),
                highwaySearchLocationForm.GetDirectionInfoId());
            return true;
        }

        return false;
    }

    private void SetHighwayWithHighwayLimit(HighwayLimit highwayLimit, decimal? km, string directionInfoId)
    {
        // A null highway limit leaves the view model untouched, even though the caller still
        // returns true.
        if (highwayLimit != null)
        {
            viewModel.SelectedCityId = highwayLimit.CityId;
            viewModel.SelectedHighwayId = highwayLimit.LaneId;
            viewModel.Km = km;
            // The limit's own direction wins; the form's direction is used only when the limit's
            // is null or empty, e.g. an empty DirectionInfoId with "N" chosen in the form gives
            // "N".
            viewModel.DirectionId = string.IsNullOrEmpty(highwayLimit.DirectionInfoId)
                ? directionInfoId : highwayLimit.DirectionInfoId;
            viewModel.PolicePhoneNumber = highwayLimit.PolicePhoneNumber;
            viewModel.FiremanPhoneNumber = highwayLimit.FiremanPhoneNumber;
            viewModel.AmbulancePhoneNumber = highwayLimit.AmbulancePhoneNumber;
            viewModel.PolicePhoneExtension = highwayLimit.PolicePhoneExtension;
            viewModel.FiremanPhoneExtension = highwayLimit.FiremanPhoneExtension;
            viewModel.AmbulancePhoneExtension = highwayLimit.AmbulancePhoneExtension;
            // The limit id is written last, after the city, highway, km, direction and phone
            // values it belongs with.
            viewModel.SelectedHighwayLimitId = highwayLimit.IdHighwayLimit;
        }
    }

    public void FilterCities(List<string> cityIds)
    {
        viewModel.FilterCities(cityIds);
    }

    private void transversalPopupContainerEdit_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
        //We Look for the X button only (There is no way to hide the another one)
        if (e.Button.Kind == ButtonPredefines.Close)
        {
            viewModel.ClearSelectedTransversal();
        }
    }

    private void AddressDirectionLookupEdit_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            MoveNextControlAndOpenIt();
        }
    }

    private void AddressDirectionLookupEdit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
        if (e.KeyCode == Keys.Tab)
        {
            MoveNextControlAndOpenIt();
        }
    }

    private void phoneNumberTextEdit_MouseDown(object sender, MouseEventArgs e)
    {
        //INFO This is there in case of the mask we are using is PhoneNumberWithExtensionMask
        if (phoneNumberTextEdit.EditValue == null || phoneNumberTextEdit.EditValue.ToString() == "")
        {
            phoneNumberTextEdit.SelectionStart = 0;
            phoneNumberTextEdit.SelectionLength = 0;
        }
    }

    private void kmTextEdit_EditValueChanging(object sender, ChangingEventArgs e)
    {
        // Without a selected highway limit, km edits are applied as usual and no search opens.
        if (string.IsNullOrWhiteSpace(viewModel.SelectedHighwayLimitId))
        {
            return;
        }

        // Captured when the change starts, so it can be restored if the search is cancelled.
        var oldValue = viewModel.Km;

        // BeginInvoke runs the search after this changing event returns, not inside it, and passes
        // the caret position to the form; cancelling the dialog puts the km back, e.g. from a
        // typed 125 back to 12.5.
        BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
        {
            if (!SearchAndSelectHighwayLimit(viewModel.Km, viewModel.DirectionId,
                    kmTextEdit.SelectionStart))
            {
                viewModel.Km = oldValue;
            }
        }));
    }

    private void DirectionLookupEdit_EditValueChanging(object sender, ChangingEventArgs e)
    {
        if (string.IsNullOrWhiteSpace(viewModel.SelectedHighwayLimitId))
        {
            return;
        }

        // The edit is cancelled, so the lookup keeps its old value; the new direction reaches the
        // view model only through a confirmed search.
        e.Cancel = true;
        SearchAndSelectHighwayLimit(viewModel.Km, e.NewValue as string);
    }

    private void searchModeTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
    {
        // The transversal panel shows only on the address tab and only while ShowTransversal is
        // true.
        transversalPanelControl.Visible = ShowTransversal && e.Page == addressTabPage;
    }

    private void locationTypeLookup_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (EnterOrTabIsPress(e))
        {
            // Unlike MoveNextControlAndOpenIt, this only moves focus and never opens a popup.
            SelectNextControl(ActiveControl, true, true, true, true);
        }
    }

    private void locationNumberTextEdit_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (EnterOrTabIsPress(e))
        {
            SelectNextControl(ActiveControl, true, true, true, true);
        }
    }

    private bool EnterOrTabIsPress(KeyPressEventArgs e) => e.KeyChar == '\r' || e.KeyChar == '\t';
}
