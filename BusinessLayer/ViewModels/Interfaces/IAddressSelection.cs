using Cause.AddressSelection.Models.Entities;

namespace Cause.AddressSelection.BusinessLayer.ViewModels.Interfaces;

/// <summary>
/// A selected address: every field that the control fills, for each search mode.
/// </summary>
public interface IAddressSelection
{
    string SelectedCityId { get; set; }
    string CityName { get; set; }
    string CityAliasName { get; set; }
    string CivicNumber { get; set; }
    string SelectedBuildingId { get; set; }
    string SelectedLaneId { get; set; }
    string SelectedLaneName { get; set; }
    string SelectedTransversalLaneId { get; set; }
    string SelectedTransversalLaneName { get; set; }
    string SelectedIntersectionId { get; set; }
    string UnitTypeSelected { get; set; }
    string UnitNumber { get; set; }
    string SelectedHighwayId { get; set; }
    string SelectedHighwayName { get; set; }
    string SelectedHighwayLimitId { get; set; }
    string SelectedBuildingAliasName { get; set; }
    string PlaceId { get; set; }
    string SelectedPlaceName { get; set; }
    decimal? Km { get; set; }
    string DirectionId { get; set; }
    string LocationId { get; set; }
    decimal? Latitude { get; set; }
    decimal? Longitude { get; set; }
    string PhoneNumber { get; set; }
    string PhoneNumberExtension { get; set; }
    AddressSearchMode CurrentSearchMode { get; set; }

    /// <summary>
    /// Name of the direction whose id is DirectionId.
    /// </summary>
    string Direction { get; }

    /// <summary>
    /// Description of the location precision whose id is LocationId.
    /// </summary>
    string LocationPrecisionSelected { get; }

    /// <summary>
    /// True for a highway address; its highway id then stands for the lane.
    /// </summary>
    bool Highway { get; }

    bool IsIntersection { get; }

    Coordinate Coordinate { get; }
}
