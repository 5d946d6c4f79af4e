namespace Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;

/// <summary>
/// A lane of a city; highways are lanes whose IsHighway is true and are listed in the same grid.
/// </summary>
public class LaneInfo
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string AliasName { get; set; }
    /// <summary>
    /// Every other name of the lane, separated by ";"; hidden in the grid but searched.
    /// </summary>
    public string Aliases { get; set; }
    public string CityCode { get; set; }
    public string CityId { get; set; }
    public bool IsHighway { get; set; }
}
