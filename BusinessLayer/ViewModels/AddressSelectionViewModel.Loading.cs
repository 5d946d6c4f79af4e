using Cause.AddressSelection.BusinessLayer.ViewModels.Interfaces;
using Cause.AddressSelection.Models.DataTransfertObjects;
using Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;
using Cause.AddressSelection.Models.Entities;
using Selmezo.Core.Domain.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Cause.AddressSelection.BusinessLayer.ViewModels;

/// <summary>
/// Work that goes through the view or takes a whole address: the asynchronous loading of a
/// city's buildings, the municipality of a coordinate, and the pre-filled addresses.
/// </summary>
public partial class AddressSelectionViewModel
{
    private const string BuildingLoadingText = "Recherche des bâtiments en cours...";
    private const string DetectCityTitle = "Trouver la municipalité";

    private volatile CancellationTokenSource buildingLoading;

    /// <summary>
    /// The latest building load (completed when none runs), for callers that must wait for it.
    /// </summary>
    internal Task BuildingLoadingTask { get; private set; } = Task.FromResult(0);

    #region Buildings of the city

    /// <summary>
    /// True once the running building load has been cancelled; the view then drops its late work.
    /// </summary>
    public bool IsLoadingCancelled() => buildingLoading?.IsCancellationRequested == true;

    public void CancelAsyncBuildingLoading() => buildingLoading?.Cancel();

    /// <summary>
    /// Loads the buildings of the selected city on a worker thread, then refills the building
    /// lists on the UI thread. A newer load supersedes a running one.
    /// </summary>
    private void LoadCityBuildings()
    {
        var previous = buildingLoading;
        var wasLoading = previous != null && !BuildingLoadingTask.IsCompleted;
        previous?.Cancel();
        Refill(AllBuildingWithAlias, Enumerable.Empty<BuildingInfoForViewModel>());

        var cityId = selectedCityId;
        if (cityId == null)
        {
            buildingLoading = null;
            if (wasLoading)
            {
                view.EndLoading();
            }
            return;
        }

        var loading = new CancellationTokenSource();
        buildingLoading = loading;
        view.StartLoading(BuildingLoadingText, false);
        BuildingLoadingTask = Task.Run(() => cityService.GetBuildings(cityId), loading.Token)
            .ContinueWith(load => ShowLoadedBuildings(load, loading), TaskScheduler.Default);
    }

    private void ShowLoadedBuildings(Task<List<BuildingInfoForViewModel>> load, CancellationTokenSource loading)
    {
        if (loading != buildingLoading)
        {
            // Superseded: the newer load ends the loading state.
            return;
        }

        var shown = false;
        if (load.Status == TaskStatus.RanToCompletion)
        {
            view.AsyncSafeExecuteAction(() =>
            {
                if (loading != buildingLoading || loading.IsCancellationRequested)
                {
                    return;
                }

                view.BeginDataUpdate();
                try
                {
                    Refill(AllBuildingWithAlias, load.Result.Where(HasAlias));
                    FilterBuildingsForCivicNumber();
                }
                finally
                {
                    view.EndDataUpdate();
                }
                OnAddressChanged();
                view.EndLoading();
                shown = true;
            });
        }

        // Cancelled or failed: AsyncSafeExecuteAction dropped the work, the loading still ends.
        if (!shown && loading == buildingLoading)
        {
            view.ExecuteOnUiThread(() =>
            {
                view.EndLoading();
                if (load.IsFaulted)
                {
                    view.ShowMessage("Bâtiments", "La recherche des bâtiments a échoué : " + load.Exception?.GetBaseException().Message, MessageType.Error);
                }
            });
        }
    }

    #endregion

    #region Coordinate

    public void ClearLatitude() => LocationViewModel.Latitude = null;

    public void ClearLongitude() => LocationViewModel.Longitude = null;

    /// <summary>
    /// Asks the map server which municipality holds the coordinate and selects it, as if it had
    /// been chosen in the city list. The operator is told when that cannot be done.
    /// </summary>
    public async Task DetectCityFromCoordinateAsync()
    {
        var client = SurviCartoClient;
        var coordinate = Coordinate;
        if (client == null)
        {
            view.ShowMessage(DetectCityTitle, "Le service de cartographie n'est pas disponible.", MessageType.Warning);
            return;
        }
        if (coordinate == null)
        {
            view.ShowMessage(DetectCityTitle, "Entrez une latitude et une longitude valides pour trouver la municipalité.", MessageType.Warning);
            return;
        }

        string cityId;
        try
        {
            cityId = await client.GetMunicipalityIdAsync(coordinate.Latitude, coordinate.Longitude);
        }
        catch (Exception exception)
        {
            view.ShowMessage(DetectCityTitle, "La recherche de la municipalité a échoué : " + exception.Message, MessageType.Error);
            return;
        }

        var city = Cities.FirstOrDefault(c => c.Id == cityId);
        if (city == null)
        {
            var message = string.IsNullOrEmpty(cityId)
                ? $"Aucune municipalité n'a été trouvée à la coordonnée {coordinate}."
                : $"La municipalité trouvée ({cityService.GetCity(cityId)?.Name ?? cityId}) ne fait pas partie des municipalités offertes.";
            view.ShowMessage(DetectCityTitle, message, MessageType.Information);
            return;
        }

        if (!string.IsNullOrEmpty(selectedCityId) && selectedCityId != city.Id
            && !view.AskConfirmation(DetectCityTitle, $"La coordonnée est située à {city.Name}. Remplacer {cityName} ?"))
        {
            return;
        }
        SetSelectedCityId(new PopupSelectionDetails { Id = city.Id, Selection = city });
    }

    #endregion

    #region Pre-filled addresses

    /// <summary>
    /// Loads a whole address, with its search mode. A highway address may carry its highway id
    /// in SelectedLaneId (as a copy does).
    /// </summary>
    public void SetInitialAddress(IAddressSelection address)
    {
        var highwayInLane = address.Highway && string.IsNullOrEmpty(address.SelectedHighwayId);
        var highwayId = highwayInLane ? address.SelectedLaneId : address.SelectedHighwayId;
        Update(() =>
        {
            CurrentSearchMode = address.Highway ? AddressSearchMode.Highway
                : address.IsIntersection ? AddressSearchMode.Intersection
                : address.CurrentSearchMode;
            SelectCity(address.SelectedCityId, address.CityName);
            if (string.IsNullOrEmpty(cityName))
            {
                CityName = address.CityName;
            }
            CityAliasName = address.CityAliasName;
            SetLane(highwayInLane ? null : address.SelectedLaneId, address.SelectedLaneName);
            SetTransversal(address.SelectedTransversalLaneId, address.SelectedTransversalLaneName);
            SelectedIntersectionId = address.SelectedIntersectionId;
            SetCivicNumber(address.CivicNumber);
            SetBuilding(address.SelectedBuildingId, address.SelectedBuildingAliasName);
            UnitTypeSelected = address.UnitTypeSelected;
            UnitNumber = address.UnitNumber;
            SetHighway(highwayId, address.SelectedHighwayName ?? cityService.GetLane(highwayId)?.Name);
            SelectedHighwayLimitId = address.SelectedHighwayLimitId;
            Km = address.Km;
            DirectionId = address.DirectionId;
            SetPlace(address.PlaceId, address.SelectedPlaceName);
            LocationId = address.LocationId ?? DefaultLocationId;
            LocationViewModel.Latitude = address.Latitude;
            LocationViewModel.Longitude = address.Longitude;
            PhoneNumber = address.PhoneNumber;
            PhoneNumberExtension = address.PhoneNumberExtension;
        });
    }

    /// <summary>
    /// Loads an address known only by its names: the city and lanes are matched by name in the
    /// address data, else kept as typed (not in list).
    /// </summary>
    public void SetAddressFromExternalSource(ExternalAddressSelection address)
    {
        var city = cityService.FindCityByName(address.CityName);
        city = Cities.Contains(city) ? city : null;
        var lane = city == null ? null : cityService.FindLaneByName(city.Id, address.LaneName);
        var transversal = city == null ? null : cityService.FindLaneByName(city.Id, address.TransversalLaneName);
        Update(() =>
        {
            SelectCity(city?.Id, city == null ? address.CityName?.Trim() : null);
            SetLane(lane?.Id, lane?.Name ?? address.LaneName?.Trim());
            SetTransversal(transversal?.Id, transversal?.Name ?? address.TransversalLaneName?.Trim());
            SetCivicNumber(address.CivicNumber?.Trim());
            UnitNumber = address.UnitNumber;
            // What the external address does not carry is emptied, as SetInitialAddress does.
            SetBuilding(null, null);
            UnitTypeSelected = null;
            SetHighway(null, null);
            SelectedHighwayLimitId = null;
            Km = null;
            DirectionId = null;
            SetPlace(null, null);
            LocationId = DefaultLocationId;
            LocationViewModel.Latitude = address.Latitude;
            LocationViewModel.Longitude = address.Longitude;
            PhoneNumber = address.PhoneNumber;
            PhoneNumberExtension = address.PhoneNumberExtension;

            // A single building of that number on that lane is the building of the address.
            var buildings = BuildingsFilteredForCivicNumber.Where(b => lane != null && b.LaneId == lane.Id && !b.HasInterval).ToList();
            if (buildings.Count == 1)
            {
                SetBuilding(buildings[0].Id, AliasOf(buildings[0]));
            }

            CurrentSearchMode = IsSet(address.LaneName) && IsSet(address.TransversalLaneName) && !IsSet(address.CivicNumber)
                ? AddressSearchMode.Intersection
                : !IsSet(address.LaneName) && CoordinateValid ? AddressSearchMode.Coordinate
                : AddressSearchMode.Address;
        });
    }

    #endregion
}
