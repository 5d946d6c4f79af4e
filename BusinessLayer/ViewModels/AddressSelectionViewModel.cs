/*
 * Keeps the address being chosen and reports its changes to the view and the host. Each address
 * setter goes through Change, which stores the value, notifies the property and calls
 * OnAddressChanged. That method recomputes the display-state properties, notifying only those
 * whose value moved, then raises the preview and validity events only when they differ from what
 * was last reported. Update wraps several changes so they are reported once, at the end.
 * Coordinates live in LocationViewModel and are forwarded through its PropertyChanged event, while
 * phone and emergency numbers raise their own events and bypass the preview.
 */
using Cause.AddressSelection.BusinessLayer.Records;
using Cause.AddressSelection.BusinessLayer.ViewModels.Interfaces;
using Cause.AddressSelection.Models;
using Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;
using Cause.AddressSelection.Models.Entities;
using Cause.AddressSelection.Models.Services.CityServices;
using Cause.AddressSelection.Models.Services.DirectionServices;
using Cause.AddressSelection.Models.Services.LocationPrecisionServices;
using Cause.AddressSelection.Models.Services.LocationTypeServices;
using Selmezo.SurviCarto.Client;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Cause.AddressSelection.BusinessLayer.ViewModels;

/// <summary>
/// State and rules of the address selection control: the address being chosen in each search
/// mode, the lists its popups show, and the events the control passes on to its host.
/// </summary>
public partial class AddressSelectionViewModel : NotifyPropertyChangedBase, IAddressSelection, IAddressSelector, IPreviewAddress
{
    /// <summary>
    /// The location precision that the view sets on every mode change ("Adresse civique").
    /// </summary>
    public const string DefaultLocationId = "SELMEZO26052009-3";

    private readonly Func<BuildingInfoForViewModel, BuildingIntervalInfo> getIntervalForBuilding;
    private readonly IViewForAddressSelection view;
    private readonly CityService cityService;

    private string selectedCityId, cityName, cityAliasName;
    private string civicNumber, unitTypeSelected, unitNumber;
    private string selectedBuildingId, selectedBuildingAliasName;
    private string selectedLaneId, selectedLaneName;
    private string selectedTransversalLaneId, selectedTransversalLaneName, selectedIntersectionId;
    private string selectedHighwayId, selectedHighwayName, selectedHighwayLimitId;
    private string placeId, selectedPlaceName;
    private bool selectedPlaceHasKm;
    private decimal? km;
    private string directionId;
    /// <summary>
    /// Starts at the civic-address precision, so a new view model has a location precision before
    /// any mode change sets one.
    /// </summary>
    private string locationId = DefaultLocationId;
    private string phoneNumber, phoneNumberExtension;
    private string policePhoneNumber, firemanPhoneNumber, ambulancePhoneNumber;
    private string policePhoneExtension, firemanPhoneExtension, ambulancePhoneExtension;
    /// <summary>
    /// Address mode has no arm of its own in GetAddressPreview and IsValid; it uses their default
    /// arm, the civic address.
    /// </summary>
    private AddressSearchMode currentSearchMode = AddressSearchMode.Address;

    // Address-change bookkeeping: nested updates report once, at the end.
    private int updateDepth;
    /// <summary>
    /// Raised by SetEmergencyNumbers while it writes the six numbers, so the setters' own
    /// single-number events are held back.
    /// </summary>
    private bool emergencyNumbersChanging;
    /// <summary>
    /// Last preview and validity sent to the host; the events fire only when a recomputed value
    /// differs from these.
    /// </summary>
    private string lastPreview;
    private bool lastValidity;
    /// <summary>
    /// Last value notified for each display-state property; a missing key counts as never notified,
    /// so the constructor's first refresh notifies every one of them.
    /// </summary>
    private readonly Dictionary<string, object> displayedValues = new();

    /// <summary>
    /// Uses AddressData.Default as the data source.
    /// </summary>
    public AddressSelectionViewModel(Func<BuildingInfoForViewModel, BuildingIntervalInfo> getIntervalForBuilding, IViewForAddressSelection view)
        : this(getIntervalForBuilding, view, AddressData.Default)
    {
    }

    /// <summary>
    /// Works on the given address data instead of the data file.
    /// </summary>
    public AddressSelectionViewModel(Func<BuildingInfoForViewModel, BuildingIntervalInfo> getIntervalForBuilding, IViewForAddressSelection view, AddressData data)
    {
        this.getIntervalForBuilding = getIntervalForBuilding;
        this.view = view;
        // Only the city service is kept; the direction, precision and type services are built just
        // to fill one list each.
        cityService = new CityService(data);

        // The view is not ready yet (its popups do not exist): nothing here may call it.
        Refill(Cities, cityService.GetCities());
        Refill(DirectionInfos, new DirectionService(data).GetDirections());
        Refill(LocationPrecisionInfos, new LocationPrecisionService(data).GetLocationPrecisions());
        Refill(UnitTypeInfos, new LocationTypeService(data).GetLocationTypes());
        Refill(UtilisationCodesForLookups, cityService.GetUtilisationCodes()
            .Select(code => new UtilisationCodeForLookup { Id = code.Id, Description = code.Description }));
        RefillCityLists();

        // Coordinate editors write to LocationViewModel directly; this handler brings their
        // changes into the preview and validity.
        LocationViewModel.PropertyChanged += LocationViewModel_PropertyChanged;
        // Takes the empty state as the baseline, so the constructor itself raises no preview or
        // validity event and only later changes are reported.
        lastPreview = GetAddressPreview();
        lastValidity = IsValid();
        RefreshDisplayedValues();
    }

    #region Events

    public event EventHandler<AddressPreviewEventArgs> AddressPreviewChanged;
    public event EventHandler<AddressValidityEventArgs> AddressValidityChanged;
    public event EventHandler<AddressPhoneNumberEventArgs> AddressPhoneNumberChanged;
    public event EventHandler<AddressEmergencyPhoneNumberEventArgs> AddressEmergencyPhoneNumberChanged;
    public event EventHandler<PinPointVisibilityEventArgs> PinPointVisibilityChanged;
    public event EventHandler<CityEventArgs> CityChanged;

    #endregion

    #region Lists (created once: the popups keep these instances)

    public BindingList<CityInfo> Cities { get; } = new();
    public BindingList<LaneInfo> AllLanesForCity { get; } = new();
    /// <summary>
    /// The lanes that cross the selected lane: the second lane of an intersection.
    /// </summary>
    public BindingList<LaneInfo> AllCrossingLanesForLane { get; } = new();
    public BindingList<LaneInfo> AllHighwaysForCity { get; } = new();
    public BindingList<PlaceInfo> AllPlaces { get; } = new();
    public BindingList<BuildingInfoForViewModel> AllBuildingWithAlias { get; } = new();
    public BindingList<BuildingInfoForViewModel> BuildingsFilteredForCivicNumber { get; } = new();
    public BindingList<UtilisationCodeForLookup> UtilisationCodesForLookups { get; } = new();
    public BindingList<DirectionInfo> DirectionInfos { get; } = new();
    public BindingList<LocationPrecisionInfo> LocationPrecisionInfos { get; } = new();
    public BindingList<LocationTypeInfo> UnitTypeInfos { get; } = new();

    public AddressLocationViewModel LocationViewModel { get; } = new();

    #endregion

    /// <summary>
    /// Set by the host; while it is null, DetectCityFromCoordinateAsync only shows a warning.
    /// </summary>
    public ISurviCartoClient SurviCartoClient { get; set; }

    #region Address fields

    public AddressSearchMode CurrentSearchMode
    {
        get => currentSearchMode;
        // Change reports the address only when the value really differs, so setting the same mode
        // twice raises nothing.
        set => Change(ref currentSearchMode, value);
    }

    public string CityAliasName
    {
        get => cityAliasName;
        set => Change(ref cityAliasName, value);
    }

    public string UnitTypeSelected
    {
        get => unitTypeSelected;
        set => Change(ref unitTypeSelected, value);
    }

    public string UnitNumber
    {
        get => unitNumber;
        set => Change(ref unitNumber, value);
    }

    public string SelectedIntersectionId
    {
        get => selectedIntersectionId;
        set => Change(ref selectedIntersectionId, value);
    }

    public decimal? Km
    {
        get => km;
        set => Change(ref km, value);
    }

    public string DirectionId
    {
        get => directionId;
        set => Change(ref directionId, value);
    }

    public string LocationId
    {
        get => locationId;
        set => Change(ref locationId, value);
    }

    /// <summary>
    /// Looked up on each read; null when no direction is set or its id is not in DirectionInfos,
    /// and Join then drops it from the highway preview.
    /// </summary>
    public string Direction => DirectionInfos.FirstOrDefault(d => d.Id == directionId)?.Name;

    public string LocationPrecisionSelected => LocationPrecisionInfos.FirstOrDefault(p => p.Id == locationId)?.Description;

    /// <summary>
    /// Derived from the mode rather than stored, so it cannot disagree with CurrentSearchMode.
    /// </summary>
    public bool Highway => currentSearchMode == AddressSearchMode.Highway;

    public bool IsIntersection => currentSearchMode == AddressSearchMode.Intersection;

    public decimal? Latitude
    {
        // No field here: a write goes to LocationViewModel, whose change comes back through
        // LocationViewModel_PropertyChanged.
        get => LocationViewModel.Latitude;
        set => LocationViewModel.Latitude = value;
    }

    public decimal? Longitude
    {
        get => LocationViewModel.Longitude;
        set => LocationViewModel.Longitude = value;
    }

    public Coordinate Coordinate => LocationViewModel.Coordinate;

    public string CoordinateFormatted => Coordinate?.ToString();

    public string PhoneNumber
    {
        get => phoneNumber;
        // SetField rather than Change: phone numbers are not part of the preview or validity, so
        // only AddressPhoneNumberChanged is raised, carrying both number and extension.
        set { if (SetField(ref phoneNumber, value)) OnAddressPhoneNumberChanged(); }
    }

    public string PhoneNumberExtension
    {
        get => phoneNumberExtension;
        set { if (SetField(ref phoneNumberExtension, value)) OnAddressPhoneNumberChanged(); }
    }

    #endregion

    #region Emergency numbers (from the highway limit)

    public string PolicePhoneNumber { get => policePhoneNumber; set => ChangeEmergencyNumber(ref policePhoneNumber, value); }
    public string FiremanPhoneNumber { get => firemanPhoneNumber; set => ChangeEmergencyNumber(ref firemanPhoneNumber, value); }
    public string AmbulancePhoneNumber { get => ambulancePhoneNumber; set => ChangeEmergencyNumber(ref ambulancePhoneNumber, value); }
    public string PolicePhoneExtension { get => policePhoneExtension; set => ChangeEmergencyNumber(ref policePhoneExtension, value); }
    public string FiremanPhoneExtension { get => firemanPhoneExtension; set => ChangeEmergencyNumber(ref firemanPhoneExtension, value); }
    public string AmbulancePhoneExtension { get => ambulancePhoneExtension; set => ChangeEmergencyNumber(ref ambulancePhoneExtension, value); }

    private void ChangeEmergencyNumber(ref string field, string value, [CallerMemberName] string propertyName = null)
    {
        // A single number set from outside raises the event at once; inside SetEmergencyNumbers
        // the flag defers it to one event.
        if (SetField(ref field, value, propertyName) && !emergencyNumbersChanging)
        {
            OnAddressEmergencyPhoneNumberChanged();
        }
    }

    /// <summary>
    /// Takes the six numbers of a highway limit (all cleared for null), with one event.
    /// </summary>
    private void SetEmergencyNumbers(HighwayLimit limit)
    {
        emergencyNumbersChanging = true;
        // Tuple equality compares the six strings pairwise, so exactly one event is raised when
        // any number changed, and none when the limit carries the numbers already shown, for
        // example a null limit while all six are already null.
        var before = (policePhoneNumber, firemanPhoneNumber, ambulancePhoneNumber, policePhoneExtension, firemanPhoneExtension, ambulancePhoneExtension);
        try
        {
            PolicePhoneNumber = limit?.PolicePhoneNumber;
            FiremanPhoneNumber = limit?.FiremanPhoneNumber;
            AmbulancePhoneNumber = limit?.AmbulancePhoneNumber;
            PolicePhoneExtension = limit?.PolicePhoneExtension;
            FiremanPhoneExtension = limit?.FiremanPhoneExtension;
            AmbulancePhoneExtension = limit?.AmbulancePhoneExtension;
        }
        finally
        {
            // Reset in finally so a failure cannot leave every later emergency-number change
            // silent.
            emergencyNumbersChanging = false;
        }

        if (before != (policePhoneNumber, firemanPhoneNumber, ambulancePhoneNumber, policePhoneExtension, firemanPhoneExtension, ambulancePhoneExtension))
        {
            OnAddressEmergencyPhoneNumberChanged();
        }
    }

    #endregion

    #region Display state (one-way bindings: get-only, notified when they change)

    /// <summary>
    /// A city counts whether chosen from the list (an id) or typed freely (a name); a name of
    /// spaces only does not count.
    /// </summary>
    private bool HasCity => !string.IsNullOrEmpty(selectedCityId) || !string.IsNullOrWhiteSpace(cityName);

    /// <summary>
    /// Also enabled with no city as long as lanes are loaded.
    /// </summary>
    public bool EnabledLane => HasCity || AllLanesForCity.Count > 0;

    public bool EnabledCivicNumber => HasCity;

    public bool EnabledDirection => !string.IsNullOrWhiteSpace(selectedLaneName);

    public bool EnabledTransversal => !string.IsNullOrWhiteSpace(selectedLaneName);

    /// <summary>
    /// Needs a listed city, not a typed one: buildings are loaded by city id, and no id means no
    /// load.
    /// </summary>
    public bool EnabledBuildingAlias => !string.IsNullOrEmpty(selectedCityId);

    public bool ShowPlaceKm => selectedPlaceHasKm;

    public bool CoordinateValid => LocationViewModel.IsValid;

    /// <summary>
    /// Popup rows can come from several cities while no city is chosen.
    /// </summary>
    public bool ShowCityColumn => string.IsNullOrEmpty(selectedCityId) && Cities.Count > 1;

    /// <summary>
    /// Light yellow while the civic address rests on names that are not in the address data
    /// (a city or a lane typed freely), so that the operator sees it is not validated.
    /// </summary>
    public Color AddressBackColor
        => (!string.IsNullOrWhiteSpace(cityName) && string.IsNullOrEmpty(selectedCityId))
            || (!string.IsNullOrWhiteSpace(selectedLaneName) && string.IsNullOrEmpty(selectedLaneId))
            ? Color.LightYellow
            : Color.Empty;

    /// <summary>
    /// Order matters only for CoordinateValid, whose change also raises PinPointVisibilityChanged.
    /// The others just notify their bound controls.
    /// </summary>
    private void RefreshDisplayedValues()
    {
        RefreshDisplayed(nameof(EnabledLane), EnabledLane);
        RefreshDisplayed(nameof(EnabledCivicNumber), EnabledCivicNumber);
        RefreshDisplayed(nameof(EnabledDirection), EnabledDirection);
        RefreshDisplayed(nameof(EnabledTransversal), EnabledTransversal);
        RefreshDisplayed(nameof(EnabledBuildingAlias), EnabledBuildingAlias);
        RefreshDisplayed(nameof(ShowPlaceKm), ShowPlaceKm);
        RefreshDisplayed(nameof(ShowCityColumn), ShowCityColumn);
        RefreshDisplayed(nameof(AddressBackColor), AddressBackColor);
        RefreshDisplayed(nameof(BuildingForAliasPopupTitle), BuildingForAliasPopupTitle);
        // The event fires only on a flip, for example when latitude goes from 45 to 95 and the
        // coordinate turns invalid, not on every coordinate edit.
        if (RefreshDisplayed(nameof(CoordinateValid), CoordinateValid))
        {
            PinPointVisibilityChanged?.Invoke(this, new PinPointVisibilityEventArgs(CoordinateValid));
        }
    }

    private bool RefreshDisplayed(string propertyName, object value)
    {
        // Equals compares the boxed bools, strings and Color values by value, so a recomputed
        // equal value raises no notification.
        if (displayedValues.TryGetValue(propertyName, out var shown) && Equals(shown, value))
        {
            return false;
        }

        displayedValues[propertyName] = value;
        OnPropertyChanged(propertyName);
        return true;
    }

    #endregion

    #region Preview and validity

    /// <summary>
    /// The address as one line of text, for the current search mode.
    /// </summary>
    public string GetAddressPreview()
    {
        // Default arm, for example: unit "3", civic "115", lane "Rue Principale" gives "3-115 Rue
        // Principale". The unit shows only with a civic number, so the unit alone gives "Rue
        // Principale". A transversal lane adds " (coin …)".
        var location = currentSearchMode switch
        {
            AddressSearchMode.Intersection => Join(" / ", selectedLaneName, selectedTransversalLaneName),
            AddressSearchMode.Place => Join(" ", selectedPlaceName, selectedPlaceHasKm ? KmText : null),
            AddressSearchMode.BuildingAlias => selectedBuildingAliasName,
            AddressSearchMode.Highway => Join(" ", selectedHighwayName, KmText, Direction),
            AddressSearchMode.Coordinate => CoordinateFormatted,
            _ => Join(" ", Join("-", IsSet(civicNumber) ? unitNumber : null, civicNumber), selectedLaneName)
                + (string.IsNullOrWhiteSpace(selectedTransversalLaneName) ? "" : $" (coin {selectedTransversalLaneName.Trim()})"),
        };
        // The city is appended in every mode when it is set, as in "3-115 Rue Principale, Québec";
        // a blank city adds no comma.
        return Join(", ", location, cityName);
    }

    /// <summary>
    /// True when the address is complete for the current search mode.
    /// </summary>
    public bool IsValid() => currentSearchMode switch
    {
        AddressSearchMode.Intersection => HasCity && IsSet(selectedLaneName) && IsSet(selectedTransversalLaneName),
        AddressSearchMode.Place => HasCity && IsSet(selectedPlaceName),
        AddressSearchMode.BuildingAlias => IsSet(selectedBuildingId) || IsSet(selectedBuildingAliasName),
        AddressSearchMode.Highway => IsSet(selectedHighwayName) && km != null,
        AddressSearchMode.Coordinate => CoordinateValid,
        _ => HasCity && IsSet(selectedLaneName) && IsSet(civicNumber),
    };

    /// <summary>
    /// Up to three decimals with trailing zeros dropped, in the current culture: 12.50 gives "km
    /// 12.5", or "km 12,5" with a comma culture. A null km gives null, which Join skips.
    /// </summary>
    private string KmText => km == null ? null : "km " + km.Value.ToString("0.###", CultureInfo.CurrentCulture);

    private static bool IsSet(string text) => !string.IsNullOrWhiteSpace(text);

    /// <summary>
    /// Skips null or blank parts and trims the others, so no separator is doubled or left hanging:
    /// Join(", ", "", "X") gives "X".
    /// </summary>
    private static string Join(string separator, params string[] parts)
        => string.Join(separator, parts.Where(IsSet).Select(part => part.Trim()));

    #endregion

    #region Change notification

    /// <summary>
    /// Stores a field of the address, notifies, and reports the address change.
    /// </summary>
    private bool Change<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
    {
        // Unchanged value: no notification and no address report.
        if (!SetField(ref field, value, propertyName))
        {
            return false;
        }

        OnAddressChanged();
        return true;
    }

    /// <summary>
    /// Runs several changes of the address and reports them once.
    /// </summary>
    private void Update(Action changes)
    {
        // A counter, not a flag, so an Update inside another Update still reports only once, when
        // the outermost one ends; finally restores the depth even if a change throws.
        updateDepth++;
        try
        {
            changes();
        }
        finally
        {
            updateDepth--;
        }
        // If a change throws, the exception propagates past finally and this report does not run.
        // At an inner level it returns at once, since the depth is still positive.
        OnAddressChanged();
    }

    private void OnAddressChanged()
    {
        // Inside Update each Change call's report is dropped here; the call at the end of the
        // outermost Update covers them all.
        if (updateDepth > 0)
        {
            return;
        }

        // Display state first, so bound controls are updated before the host hears of the new
        // preview.
        RefreshDisplayedValues();
        var preview = GetAddressPreview();
        var valid = IsValid();
        if (preview != lastPreview)
        {
            lastPreview = preview;
            // The preview event carries the validity of the same moment; the validity event below
            // is raised only when validity flips, so a preview change alone raises just this one.
            AddressPreviewChanged?.Invoke(this, new AddressPreviewEventArgs(preview, valid));
        }
        if (valid != lastValidity)
        {
            lastValidity = valid;
            AddressValidityChanged?.Invoke(this, new AddressValidityEventArgs(valid));
        }
    }

    private void OnAddressPhoneNumberChanged()
        => AddressPhoneNumberChanged?.Invoke(this, new AddressPhoneNumberEventArgs(phoneNumber, phoneNumberExtension));

    private void OnAddressEmergencyPhoneNumberChanged()
        => AddressEmergencyPhoneNumberChanged?.Invoke(this, new AddressEmergencyPhoneNumberEventArgs(policePhoneNumber, firemanPhoneNumber,
            ambulancePhoneNumber, policePhoneExtension, firemanPhoneExtension, ambulancePhoneExtension));

    /// <summary>
    /// Degree, minute and second edits arrive here too, as Latitude or Longitude changes made by
    /// LocationViewModel's own setters.
    /// </summary>
    private void LocationViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName is nameof(AddressLocationViewModel.Latitude) or nameof(AddressLocationViewModel.Longitude))
        {
            // Re-raised under the same names, since this class exposes Latitude and Longitude too.
            OnPropertyChanged(e.PropertyName);
            OnPropertyChanged(nameof(Coordinate));
            OnAddressChanged();
        }
    }

    /// <summary>
    /// Replaces the contents of a list that a popup keeps, with one reset for its grid.
    /// </summary>
    private static void Refill<T>(BindingList<T> list, IEnumerable<T> items)
    {
        // The items are read once and before Clear, so a query that depends on the list's old
        // contents still sees them.
        var newItems = items.ToList();
        var raiseEvents = list.RaiseListChangedEvents;
        // List events are switched off so the grid does not get one event per item; the previous
        // setting comes back even if filling throws.
        list.RaiseListChangedEvents = false;
        try
        {
            list.Clear();
            newItems.ForEach(list.Add);
        }
        finally
        {
            list.RaiseListChangedEvents = raiseEvents;
        }
        // One reset lets the popup grid reload the whole list at once.
        list.ResetBindings();
    }

    #endregion
}
