using Cause.AddressSelection.Models.Entities;
using Selmezo.Core.Domain.Views;
using System;

namespace Cause.AddressSelection.BusinessLayer.ViewModels.Interfaces;

/// <summary>
/// What the address view model asks of its view.
/// </summary>
public interface IViewForAddressSelection : IViewWithWait
{
    /// <summary>
    /// Shows the loading state with its text; disable also blocks the building editors.
    /// </summary>
    void StartLoading(string text, bool disable);

    void EndLoading();

    /// <summary>
    /// Brackets a bulk update of the building lists, so their grids refresh once.
    /// </summary>
    void BeginDataUpdate();

    void EndDataUpdate();

    /// <summary>
    /// Runs the action on the UI thread, unless the loading has been cancelled.
    /// </summary>
    void AsyncSafeExecuteAction(Action action);

    bool IsBuildingLoading();

    void ShowLaneList();

    void PinPointMap(Coordinate coordinate = null, string cityId = null);
}
