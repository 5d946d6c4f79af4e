namespace Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;

/// <summary>
/// A place of a city (school, park, rest area...); a place whose type takes a km is on a highway.
/// </summary>
public class PlaceInfo
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string PlaceTypeId { get; set; }
    public string CityId { get; set; }
    public string LaneId { get; set; }
    public string CivicNumber { get; set; }
}

public class PlaceTypeInfo
{
    public string Id { get; set; }
    public string Description { get; set; }
    public bool HasKm { get; set; }
}
