namespace Cause.AddressSelection.Models.Entities;

/// <summary>
/// Where two lanes of a city cross.
/// </summary>
public class Intersection
{
    public string Id { get; set; }
    public string CityId { get; set; }
    public string LaneId { get; set; }
    public string CrossingLaneId { get; set; }
}
