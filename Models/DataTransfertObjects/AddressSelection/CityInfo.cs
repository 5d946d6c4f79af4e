namespace Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;

public class CityInfo
{
    public string Id { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    /// <summary>
    /// Kind of municipality ("Ville", "Municipalité", ...), shown after the name.
    /// </summary>
    public string Designation { get; set; }
    public string NameWithDesignation => string.IsNullOrEmpty(Designation) ? Name : $"{Name} ({Designation})";
}
