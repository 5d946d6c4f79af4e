namespace Cause.AddressSelection.Models.DataTransfertObjects;

/// <summary>
/// An address that comes from outside (another system, a call): names without the ids of the
/// address data.
/// </summary>
public class ExternalAddressSelection
{
    public string CityName { get; set; }
    public string CivicNumber { get; set; }
    public string LaneName { get; set; }
    public string TransversalLaneName { get; set; }
    public string UnitNumber { get; set; }
    public decimal? Latitude { get; set; }
    public decimal? Longitude { get; set; }
    public string PhoneNumber { get; set; }
    public string PhoneNumberExtension { get; set; }
}
