namespace Cause.AddressSelection.Models.Entities;

/// <summary>
/// A stretch of a highway inside one city, in one direction, from KmStart to KmEnd, with the
/// emergency numbers that serve it.
/// </summary>
public class HighwayLimit
{
    public string IdHighwayLimit { get; set; }
    public string CityId { get; set; }
    public string LaneId { get; set; }
    public string DirectionInfoId { get; set; }
    public decimal KmStart { get; set; }
    public decimal KmEnd { get; set; }
    public string PolicePhoneNumber { get; set; }
    public string PolicePhoneExtension { get; set; }
    public string FiremanPhoneNumber { get; set; }
    public string FiremanPhoneExtension { get; set; }
    public string AmbulancePhoneNumber { get; set; }
    public string AmbulancePhoneExtension { get; set; }
}
