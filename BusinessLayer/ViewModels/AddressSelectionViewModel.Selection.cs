/*
 * Popup choices and typed values land here, and each setter keeps the rest of the address
 * consistent with them. Choosing a city clears the lane, transversal, highway, place and building,
 * refills the lists, raises CityChanged and starts the building load. Changing a lane drops a
 * building on another lane and an intersection crossing that no longer fits. Changing the civic
 * number refilters the buildings. Row choices from lists that span several cities first switch to
 * the row's city, because a city change clears everything that depended on the old city.
 */
using Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;
using Cause.AddressSelection.Models.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cause.AddressSelection.BusinessLayer.ViewModels;

/// <summary>
/// What the popups choose (city, lanes, intersection, highway, place, buildings) and what they
/// show when they open. A popup gives a row (Selection, or Id), a free text with NotInList, or
/// nothing; a free text keeps the name with a null id.
/// </summary>
public partial class AddressSelectionViewModel
{
    private const string DefaultBuildingPopupTitle = "Liste des bâtiments";

    private bool showLaneNotInList;
    private bool showBuildingForLanes;
    /// <summary>
    /// Set when the operator answers "not in list" in the building list, so later filters keep that
    /// list hidden; a new civic number resets it.
    /// </summary>
    private bool laneNotInListChosen;
    private string buildingForLanePopupTitle = DefaultBuildingPopupTitle;

    #region City

    public string SelectedCityId
    {
        get => selectedCityId;
        // Goes through SelectCity, so an empty string becomes null and the city's own name
        // replaces CityName.
        set => SelectCity(value);
    }

    public string CityName
    {
        get => cityName;
        // Only the displayed name changes here; no dependent field is cleared.
        set => Change(ref cityName, value);
    }

    public void SetSelectedCityId(PopupSelectionDetails details)
    {
        // A CityInfo row takes precedence over Id; with neither an id nor a not-in-list text, the
        // current city is left as it is.
        var cityId = (details.Selection as CityInfo)?.Id ?? details.Id;
        if (!string.IsNullOrEmpty(cityId))
        {
            SelectCity(cityId);
        }
        else if (details.NotInList && IsSet(details.Text))
        {
            SelectCity(null, details.Text.Trim());
        }
    }

    public PopupSelectionDetails GetSelectedCityDetails() => Details(selectedCityId, cityName);

    /// <summary>
    /// Restricts the cities to the given ids (all cities for none). A lone city is selected; a
    /// selected city that is left out is cleared.
    /// </summary>
    public void FilterCities(List<string> cityIds)
    {
        // A null or empty id list keeps every city the service returns.
        var cities = cityService.GetCities()
            .Where(city => cityIds == null || cityIds.Count == 0 || cityIds.Contains(city.Id))
            .ToList();
        Update(() =>
        {
            Refill(Cities, cities);
            if (cities.Count == 1)
            {
                SelectCity(cities[0].Id);
            }
            else if (selectedCityId != null && cities.All(city => city.Id != selectedCityId))
            {
                SelectCity(null);
            }
            else if (selectedCityId == null)
            {
                // With no selection, the lane, highway and place lists cover every listed city, so
                // they follow the new city list; a selected city that stays needs nothing.
                RefillCityLists();
            }
        });
    }

    /// <summary>
    /// Selects a city (or a free city name with no id): the lanes, highways, places and
    /// buildings follow, and what belonged to the previous city is cleared.
    /// </summary>
    private void SelectCity(string cityId, string freeName = null)
    {
        // An empty id counts as no id, so "" and null select the same thing.
        cityId = string.IsNullOrEmpty(cityId) ? null : cityId;
        // With an id the service's name wins, and the free name is used only when the service
        // returns no city.
        var name = cityId == null ? freeName : cityService.GetCity(cityId)?.Name ?? freeName;
        var cityChanged = cityId != selectedCityId;
        // Same id and same name: nothing to do, and no event or reload.
        if (!cityChanged && name == cityName)
        {
            return;
        }

        Update(() =>
        {
            SetField(ref selectedCityId, cityId, nameof(SelectedCityId));
            SetField(ref cityName, name, nameof(CityName));
            // A change of the name alone, for example a free name being retyped, keeps the lane
            // and building.
            if (cityChanged)
            {
                SetLane(null, null);
                SetTransversal(null, null);
                SetHighway(null, null);
                SetPlace(null, null);
                SetBuilding(null, null);
                ShowLaneNotInList = false;
                RefillCityLists();
                FilterBuildingsForCivicNumber();
            }
        });

        if (cityChanged)
        {
            // Raised, and the buildings reloaded, after the field updates so handlers read the
            // final id and name.
            CityChanged?.Invoke(this, new CityEventArgs(selectedCityId, cityName));
            LoadCityBuildings();
        }
    }

    /// <summary>
    /// A row chosen in a list that spans several cities brings its city along.
    /// </summary>
    private void EnsureCity(string cityId)
    {
        if (!string.IsNullOrEmpty(cityId) && cityId != selectedCityId)
        {
            SelectCity(cityId);
        }
    }

    /// <summary>
    /// The cities whose rows the lists show: the selected one, or every listed city.
    /// </summary>
    private List<string> ListedCityIds()
        => selectedCityId != null ? new List<string> { selectedCityId } : Cities.Select(city => city.Id).ToList();

    private void RefillCityLists()
    {
        var cityIds = ListedCityIds();
        // Lists of every city's rows when no city is selected, so a row can be picked first and
        // bring its city along through EnsureCity.
        Refill(AllLanesForCity, cityIds.SelectMany(cityService.GetLanes));
        Refill(AllHighwaysForCity, cityIds.SelectMany(cityService.GetHighways));
        FillPlaces();
    }

    #endregion

    #region Lane, transversal and intersection

    public string SelectedLaneId
    {
        get => selectedLaneId;
        // An id the service does not know keeps the current name, turning that name into free text
        // with an unknown id.
        set => SetLane(value, cityService.GetLane(value)?.Name ?? selectedLaneName);
    }

    public string SelectedLaneName
    {
        get => selectedLaneName;
        // Editing the text keeps the id only when it still matches the lane's name or alias; any
        // other text becomes free text.
        set { if (value != selectedLaneName) SetLane(IdIfLaneNamed(selectedLaneId, value), value); }
    }

    public string SelectedTransversalLaneId
    {
        get => selectedTransversalLaneId;
        set => SetTransversal(value, cityService.GetLane(value)?.Name ?? selectedTransversalLaneName);
    }

    public string SelectedTransversalLaneName
    {
        get => selectedTransversalLaneName;
        set { if (value != selectedTransversalLaneName) SetTransversal(IdIfLaneNamed(selectedTransversalLaneId, value), value); }
    }

    public void SetSelectedLane(PopupSelectionDetails details)
        => ChooseLane(details, lane => SetLane(lane.Id, lane.Name), text => SetLane(null, text));

    public PopupSelectionDetails GetSelectedLaneDetails() => Details(selectedLaneId, selectedLaneName);

    /// <summary>
    /// Transversal lane of a civic address (any lane of the city).
    /// </summary>
    public void SetSelectedTransversalLane(PopupSelectionDetails details)
        => ChooseLane(details, lane => SetTransversal(lane.Id, lane.Name), text => SetTransversal(null, text));

    public PopupSelectionDetails GetSelectedTransversalDetails() => Details(selectedTransversalLaneId, selectedTransversalLaneName);

    /// <summary>
    /// Second lane of an intersection, chosen among AllCrossingLanesForLane.
    /// </summary>
    public void SetSelectedIntersection(PopupSelectionDetails details) => SetSelectedTransversalLane(details);

    public PopupSelectionDetails GetSelectedIntersectionDetails() => GetSelectedTransversalDetails();

    public void ClearSelectedLane() => SetLane(null, null);

    public void ClearSelectedTransversal() => SetTransversal(null, null);

    public void ClearSelectedIntersection() => SetTransversal(null, null);

    /// <summary>
    /// The lane of a building, for the interval dialog.
    /// </summary>
    public LaneInfo GetLane(string laneId) => cityService.GetLane(laneId);

    private void ChooseLane(PopupSelectionDetails details, Action<LaneInfo> chooseRow, Action<string> chooseText)
    {
        // A row from the popup wins; otherwise the id is looked up, and a free text is used only
        // when the popup marked it not in list.
        var lane = details.Selection as LaneInfo ?? cityService.GetLane(details.Id);
        if (lane != null)
        {
            Update(() =>
            {
                // The city switch runs first: done after the choice, SelectCity would clear the
                // lane just chosen.
                EnsureCity(lane.CityId);
                chooseRow(lane);
            });
        }
        else if (details.NotInList)
        {
            chooseText(details.Text?.Trim());
        }
    }

    private void SetLane(string laneId, string laneName)
    {
        Update(() =>
        {
            // Only a change of id counts; a new name on the same id does not clear the building or
            // the crossing lane.
            var laneChanged = SetField(ref selectedLaneId, laneId, nameof(SelectedLaneId));
            SetField(ref selectedLaneName, laneName, nameof(SelectedLaneName));
            if (!laneChanged)
            {
                return;
            }

            Refill(AllCrossingLanesForLane, laneId == null ? Enumerable.Empty<LaneInfo>() : cityService.GetCrossingLanes(laneId));
            // A building is kept only while its lane is the selected lane.
            if (selectedBuildingId != null && cityService.GetBuilding(selectedBuildingId)?.LaneId != laneId)
            {
                SetBuilding(null, null);
            }
            // The crossing lane of an intersection must cross the new lane.
            if (IsIntersection && selectedTransversalLaneId != null && AllCrossingLanesForLane.All(lane => lane.Id != selectedTransversalLaneId))
            {
                SetTransversal(null, null);
            }
            UpdateIntersection();
        });
    }

    private void SetTransversal(string laneId, string laneName)
    {
        Update(() =>
        {
            SetField(ref selectedTransversalLaneId, laneId, nameof(SelectedTransversalLaneId));
            SetField(ref selectedTransversalLaneName, laneName, nameof(SelectedTransversalLaneName));
            // Recomputed on every call, so a cleared lane on either side clears the intersection
            // id.
            UpdateIntersection();
        });
    }

    private void UpdateIntersection()
        => SelectedIntersectionId = selectedLaneId == null || selectedTransversalLaneId == null
            ? null
            : cityService.GetIntersection(selectedLaneId, selectedTransversalLaneId)?.Id;

    /// <summary>
    /// Keeps the id while the name is still that lane's name (or alias); a new name is free text.
    /// </summary>
    private string IdIfLaneNamed(string laneId, string name)
        => cityService.GetLane(laneId) is { } lane && (lane.Name == name || lane.AliasName == name) ? laneId : null;

    #endregion

    #region Highway

    public string SelectedHighwayId
    {
        get => selectedHighwayId;
        // As with lanes, an unknown id keeps the typed highway name.
        set => SetHighway(value, cityService.GetLane(value)?.Name ?? selectedHighwayName);
    }

    public string SelectedHighwayName
    {
        get => selectedHighwayName;
        set { if (value != selectedHighwayName) SetHighway(IdIfLaneNamed(selectedHighwayId, value), value); }
    }

    /// <summary>
    /// The highway segment chosen in the highway-limit search; it brings its emergency numbers.
    /// </summary>
    public string SelectedHighwayLimitId
    {
        get => selectedHighwayLimitId;
        set
        {
            // An empty id counts as no segment; the emergency numbers are refreshed only when the
            // segment really changes.
            value = string.IsNullOrEmpty(value) ? null : value;
            if (Change(ref selectedHighwayLimitId, value))
            {
                SetEmergencyNumbers(cityService.GetHighwayLimit(value));
            }
        }
    }

    public void SetSelectedHighway(PopupSelectionDetails details)
        => ChooseLane(details, highway => SetHighway(highway.Id, highway.Name), text => SetHighway(null, text));

    public PopupSelectionDetails GetSelectedHighwayDetails() => Details(selectedHighwayId, selectedHighwayName);

    public void ClearSelectedHighway() => SetHighway(null, null);

    private void SetHighway(string highwayId, string highwayName)
    {
        Update(() =>
        {
            SetField(ref selectedHighwayId, highwayId, nameof(SelectedHighwayId));
            SetField(ref selectedHighwayName, highwayName, nameof(SelectedHighwayName));
            // A segment of another highway no longer applies.
            if (selectedHighwayLimitId != null && cityService.GetHighwayLimit(selectedHighwayLimitId)?.LaneId != highwayId)
            {
                SelectedHighwayLimitId = null;
            }
        });
    }

    #endregion

    #region Place

    public string PlaceId
    {
        get => placeId;
        set => SetPlace(value, FindPlace(value)?.Name ?? selectedPlaceName);
    }

    public string SelectedPlaceName
    {
        get => selectedPlaceName;
        // The id stays only while the text equals the place's name, so typing anything else makes
        // a free place.
        set { if (value != selectedPlaceName) SetPlace(FindPlace(placeId)?.Name == value ? placeId : null, value); }
    }

    /// <summary>
    /// (Re)loads the places of the city, or of every listed city while none is chosen.
    /// </summary>
    public void FillPlaces()
    {
        // Places of the selected city, or of every listed city when none is selected; the address
        // is then re-announced through OnAddressChanged.
        Refill(AllPlaces, ListedCityIds().SelectMany(cityId => cityService.GetPlaces(cityId)));
        OnAddressChanged();
    }

    public List<PlaceTypeInfo> GetPlaceTypeInfos() => cityService.GetPlaceTypes().ToList();

    public void SetSelectedPlace(PopupSelectionDetails details)
    {
        var place = details.Selection as PlaceInfo ?? FindPlace(details.Id);
        if (place != null)
        {
            Update(() =>
            {
                EnsureCity(place.CityId);
                SetPlace(place.Id, place.Name);
            });
        }
        else if (details.NotInList)
        {
            SetPlace(null, details.Text?.Trim());
        }
    }

    public PopupSelectionDetails GetSelectedPlaceDetails() => Details(placeId, selectedPlaceName);

    /// <summary>
    /// AllPlaces is searched first, then the places of every city, so a place of a city missing
    /// from the lists is still found.
    /// </summary>
    private PlaceInfo FindPlace(string id)
        => string.IsNullOrEmpty(id) ? null
            : AllPlaces.FirstOrDefault(place => place.Id == id)
              ?? cityService.GetCities().SelectMany(city => cityService.GetPlaces(city.Id)).FirstOrDefault(place => place.Id == id);

    private void SetPlace(string id, string name)
    {
        Update(() =>
        {
            SetField(ref placeId, id, nameof(PlaceId));
            SetField(ref selectedPlaceName, name, nameof(SelectedPlaceName));
            var placeTypeId = FindPlace(id)?.PlaceTypeId;
            // Drives the km field: true only when the place found has a type marked HasKm.
            selectedPlaceHasKm = cityService.GetPlaceTypes().Any(type => type.Id == placeTypeId && type.HasKm);
        });
    }

    #endregion

    #region Civic number and buildings

    public string CivicNumber
    {
        get => civicNumber;
        set => SetCivicNumber(value);
    }

    public string SelectedBuildingId
    {
        get => selectedBuildingId;
        // A known building brings its alias; an unknown id keeps the alias already typed.
        set => SetBuilding(value, cityService.GetBuilding(value) is { } building ? AliasOf(building) : selectedBuildingAliasName);
    }

    public string SelectedBuildingAliasName
    {
        get => selectedBuildingAliasName;
        set
        {
            if (value != selectedBuildingAliasName)
            {
                var building = cityService.GetBuilding(selectedBuildingId);
                // Same rule as the lane name: the id survives only while the text is still that
                // building's alias.
                SetBuilding(building != null && AliasOf(building) == value ? selectedBuildingId : null, value);
            }
        }
    }

    /// <summary>
    /// True when the lane editor lists the buildings of the civic number instead of the lanes.
    /// </summary>
    public bool ShowBuildingForLanes
    {
        get => showBuildingForLanes;
        private set => SetField(ref showBuildingForLanes, value);
    }

    /// <summary>
    /// Set while the lane popup must reopen on its lane list ("La voie n'est pas dans la liste").
    /// </summary>
    public bool ShowLaneNotInList
    {
        get => showLaneNotInList;
        // Public so the view can reset the flag once it has reopened the lane list.
        set => SetField(ref showLaneNotInList, value);
    }

    public string BuildingForLanePopupTitle
    {
        get => buildingForLanePopupTitle;
        private set => SetField(ref buildingForLanePopupTitle, value);
    }

    public string BuildingForAliasPopupTitle
        => string.IsNullOrEmpty(selectedCityId) ? DefaultBuildingPopupTitle : $"Bâtiments de {cityName} ({AllBuildingWithAlias.Count})";

    public void ClearSelectedCivicNumber() => SetCivicNumber(null);

    /// <summary>
    /// Building chosen in the lane editor's building list: its lane, civic number and id. A
    /// building that covers a civic interval asks which number (null: nothing changes). The
    /// "not in list" answer sends the operator back to the lane list.
    /// </summary>
    public void SetSelectedBuildingForLane(PopupSelectionDetails details)
    {
        if (details.NotInList)
        {
            Update(() =>
            {
                // Hides the building list and asks for the lane list; the building is emptied
                // since none of the listed buildings applies.
                laneNotInListChosen = true;
                ShowBuildingForLanes = false;
                ShowLaneNotInList = true;
                SetBuilding(null, null);
            });
            return;
        }

        var building = details.Selection as BuildingInfoForViewModel ?? cityService.GetBuilding(details.Id);
        if (building == null)
        {
            return;
        }

        // The civic number with its extension, for example 115 with "A " gives "115A".
        var civic = FullCivicNumber(building);
        if (building.HasInterval)
        {
            // The host's dialog picks a number inside the interval; a cancelled dialog (null) or a
            // missing delegate changes nothing.
            var interval = getIntervalForBuilding?.Invoke(building);
            if (interval == null)
            {
                return;
            }
            // The dialog may answer with another building of the interval.
            building = interval.Building ?? building;
            civic = interval.FullCivicNumber;
        }
        ApplyBuilding(building, civic);
    }

    public PopupSelectionDetails GetSelectedBuildingForLanesDetails()
        => new() { Id = selectedBuildingId, Text = civicNumber };

    /// <summary>
    /// Building chosen by its alias: the alias, and the building's city, lane and civic number.
    /// </summary>
    public void SetSelectedBuildingForAlias(PopupSelectionDetails details)
    {
        var building = details.Selection as BuildingInfoForViewModel ?? cityService.GetBuilding(details.Id);
        if (building != null)
        {
            ApplyBuilding(building, FullCivicNumber(building));
        }
        else if (details.NotInList)
        {
            // A free alias keeps the city, lane and civic number and only clears the building id.
            SetBuilding(null, details.Text?.Trim());
        }
    }

    public PopupSelectionDetails GetSelectedBuildingDetails() => Details(selectedBuildingId, selectedBuildingAliasName);

    private void ApplyBuilding(BuildingInfoForViewModel building, string civic)
    {
        Update(() =>
        {
            // Order matters: the city change would clear the lane, SetLane clears a building on
            // another lane and SetCivicNumber clears a building not matching the number, so the
            // building is set last.
            EnsureCity(building.CityId);
            SetLane(building.LaneId, cityService.GetLane(building.LaneId)?.Name);
            SetCivicNumber(civic);
            SetBuilding(building.Id, AliasOf(building));
        });
    }

    private void SetCivicNumber(string value)
    {
        Update(() =>
        {
            // Any different text, even "125 " after "125", refilters the buildings and forgets the
            // not-in-list answer.
            if (SetField(ref civicNumber, value, nameof(CivicNumber)))
            {
                laneNotInListChosen = false;
                FilterBuildingsForCivicNumber();
            }
        });
    }

    private void SetBuilding(string buildingId, string aliasName)
    {
        Update(() =>
        {
            SetField(ref selectedBuildingId, string.IsNullOrEmpty(buildingId) ? null : buildingId, nameof(SelectedBuildingId));
            SetField(ref selectedBuildingAliasName, aliasName, nameof(SelectedBuildingAliasName));
        });
    }

    /// <summary>
    /// The buildings of the city at the typed civic number ("125" or "125A"), exact or inside an interval.
    /// </summary>
    private void FilterBuildingsForCivicNumber()
    {
        var (number, extension) = SplitCivicNumber(civicNumber);
        // Without a city or a number the list is empty. For "125a", buildings at 125 are kept when
        // their trimmed extension is "A" in any case, and interval buildings are kept whatever the
        // extension.
        var matches = selectedCityId == null || number == null
            ? new List<BuildingInfoForViewModel>()
            : cityService.GetBuildingsForCivicNumber(selectedCityId, number)
                .Where(b => extension == null || b.HasInterval || string.Equals(b.Extension?.Trim(), extension, StringComparison.OrdinalIgnoreCase))
                .ToList();

        Refill(BuildingsFilteredForCivicNumber, matches);
        // The lane editor shows the buildings only when some match and the operator has not
        // answered "not in list" for this number.
        ShowBuildingForLanes = matches.Count > 0 && !laneNotInListChosen;
        // Matches imply a non-null civic number, so the Trim here cannot meet a null.
        BuildingForLanePopupTitle = matches.Count > 0 ? $"Bâtiments du {civicNumber.Trim()}" : DefaultBuildingPopupTitle;
        // A selected building that no longer matches the number is dropped.
        if (selectedBuildingId != null && matches.All(b => b.Id != selectedBuildingId))
        {
            SetBuilding(null, null);
        }
    }

    private static (string number, string extension) SplitCivicNumber(string text)
    {
        text = text?.Trim();
        if (string.IsNullOrEmpty(text))
        {
            return (null, null);
        }

        // Leading digits are the number and the rest, trimmed, the extension: "125 A" gives
        // ("125", "A"), "125" gives ("125", null).
        var digits = new string(text.TakeWhile(char.IsDigit).ToArray());
        if (digits.Length == 0)
        {
            // Text with no leading digit, such as "A12", is passed whole as the number with no
            // extension.
            return (text, null);
        }
        var extension = text.Substring(digits.Length).Trim();
        return (digits, extension.Length == 0 ? null : extension);
    }

    private static string FullCivicNumber(BuildingInfoForViewModel building) => building.CivicNumber + building.Extension?.Trim();

    private static string AliasOf(BuildingInfoForViewModel building)
        => IsSet(building.AliasName) ? building.AliasName : building.AliasNameIncludingChilds?.Split(';').FirstOrDefault();

    /// <summary>
    /// Buildings with neither alias are left out of the alias list when the loaded buildings are
    /// shown.
    /// </summary>
    private static bool HasAlias(BuildingInfoForViewModel building) => IsSet(AliasOf(building));

    #endregion

    private static PopupSelectionDetails Details(string id, string text)
        => new() { Id = id, Text = text, NotInList = string.IsNullOrEmpty(id) && IsSet(text) };
}
