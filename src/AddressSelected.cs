/*
 * Holds one chosen address as a flat set of nullable fields and serves it as both an
 * IAddressSelection and an IPreviewAddress. It is built either empty through the primary
 * constructor, where only the intersection flag can be given, or as a field-by-field copy of
 * another IAddressSelection. Several properties are get-only, so within this class they are filled
 * only when copying. IsValid then reports whether a city is known.
 */
using Cause.AddressSelection.BusinessLayer.ViewModels.Interfaces;
using Cause.AddressSelection.Models.DataTransfertObjects;
using Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;
using Cause.AddressSelection.Models.Entities;

namespace Cause.AddressSelection.PresentationLayer;

public class AddressSelected(bool isIntersection = false) : IAddressSelection, IPreviewAddress
{
    public string? SelectedCityId { get; set; }
    /// <summary>
    /// Get-only, like LocationPrecisionSelected, Highway and Coordinate: it stays null when the
    /// object is built through the primary constructor and is set only by the copy constructor.
    /// </summary>
    public string? Direction { get; }
    public string? CivicNumber { get; set; }
    public decimal? Km { get; set; }
    public string? SelectedBuildingId { get; set; }
    public string? SelectedLaneId { get; set; }
    public string? SelectedTransversalLaneId { get; set; }
    public string? SelectedIntersectionId { get; set; }
    public string? LocationPrecisionSelected { get; }
    public string? UnitTypeSelected { get; set; }
    public string? UnitNumber { get; set; }
    public string? CityName { get; set; }
    public string? CityAliasName { get; set; }
    public string? SelectedLaneName { get; set; }
    public string? SelectedTransversalLaneName { get; set; }
    

    public string? SelectedHighwayId { get; set; }

    public string? SelectedHighwayLimitId { get; set; }

    public string? SelectedHighwayName { get; set; }

    /// <summary>
    /// False unless copied from a source address; the copy constructor reads the source's own
    /// Highway flag, not this one, when choosing the lane id.
    /// </summary>
    public bool Highway { get; } 
    
    public string? SelectedBuildingAliasName { get; set; }

    public string? LocationId { get; set; }
    public string? DirectionId { get; set; }
    /// <summary>
    /// Set from the primary constructor parameter; the copy constructor calls this() with no
    /// argument, so it starts false and is then overwritten with the source's value.
    /// </summary>
    public bool IsIntersection { get; } = isIntersection;

    public string? PlaceId { get; set; }
    public string? SelectedPlaceName { get; set; }

    public decimal? Latitude { get; set; }
    public decimal? Longitude { get; set; }
    public string? PhoneNumber { get; set; }
    public string? PhoneNumberExtension { get; set; }
    
    public AddressSearchMode CurrentSearchMode { get; set; }
    public Coordinate? Coordinate { get; }
    /// <summary>
    /// Null when Coordinate is null; otherwise the text produced by the Coordinate's ToString.
    /// </summary>
    public string? CoordinateFormatted => Coordinate?.ToString();
    
    /// <summary>
    /// Chaining to this() runs the primary constructor first, so IsIntersection starts false before
    /// the source's values replace each default below.
    /// </summary>
    public AddressSelected(IAddressSelection address) : this()
    {
        SelectedCityId = address.SelectedCityId;
        Direction = address.Direction;
        CivicNumber = address.CivicNumber;
        SelectedBuildingId = address.SelectedBuildingId;
        // When the source is a highway, its highway id is stored in SelectedLaneId, so lane and
        // highway ids share one field here; SelectedHighwayId itself is not copied and stays null.
        // A source that is itself a copy already holds its highway id in SelectedLaneId.
        SelectedLaneId = address.Highway && address is not AddressSelected ? address.SelectedHighwayId : address.SelectedLaneId;
        SelectedTransversalLaneId = address.SelectedTransversalLaneId;
        SelectedIntersectionId = address.SelectedIntersectionId;
        LocationPrecisionSelected = address.LocationPrecisionSelected;
        UnitTypeSelected = address.UnitTypeSelected;
        UnitNumber = address.UnitNumber;
        CityName = address.CityName;
        CityAliasName = address.CityAliasName;
        SelectedLaneName = address.SelectedLaneName;
        SelectedHighwayName = address.SelectedHighwayName;
        SelectedHighwayLimitId = address.SelectedHighwayLimitId;
        SelectedTransversalLaneName = address.SelectedTransversalLaneName;
        SelectedBuildingAliasName = address.SelectedBuildingAliasName;
        Highway = address.Highway;
        Km = address.Km;
        SelectedPlaceName = address.SelectedPlaceName;
        DirectionId = address.DirectionId;
        IsIntersection = address.IsIntersection;
        PlaceId = address.PlaceId;
        Latitude = address.Latitude;
        Longitude = address.Longitude;
        CurrentSearchMode = address.CurrentSearchMode;
        Coordinate = address.Coordinate;
        PhoneNumber = address.PhoneNumber;
        PhoneNumberExtension = address.PhoneNumberExtension;
        LocationId = address.LocationId;
    }
    /// <summary>
    /// True when either the city id or the city name is non-empty. For example, a null id with a
    /// non-empty name gives true, while both null or empty gives false. No lane, civic number or
    /// coordinate is checked.
    /// </summary>
    public bool IsValid()
    {
        return !string.IsNullOrEmpty(SelectedCityId) || !string.IsNullOrEmpty(CityName);
    }

}
