namespace Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;

/// <summary>
/// A building as the building popups list it. A building whose CivicNumberSup is set covers the
/// civic interval from CivicNumber to CivicNumberSup.
/// </summary>
public class BuildingInfoForViewModel
{
    public string Id { get; set; }
    public string CityId { get; set; }
    public string LaneId { get; set; }
    public string CivicNumber { get; set; }
    public string Extension { get; set; }
    public string CivicNumberSup { get; set; }
    public string ExtensionSup { get; set; }
    public string AliasName { get; set; }
    /// <summary>
    /// The alias of the building followed by those of its units.
    /// </summary>
    public string AliasNameIncludingChilds { get; set; }
    public string Aliases { get; set; }
    public int? RiskLevel { get; set; }
    public string AppartmentNumberDescriptionInFirstList { get; set; }
    public string AppartmentNumberForSort { get; set; }
    public bool IsSubdivision { get; set; }
    public string UtilisationCode { get; set; }
    public string UtilisationDescription { get; set; }

    public bool HasInterval => !string.IsNullOrEmpty(CivicNumberSup);

    /// <summary>
    /// True when the text is a civic number inside this building's civic interval.
    /// </summary>
    public bool IsBetweenIntervalCivicNumber(string findText)
    {
        return HasInterval
            && int.TryParse(findText?.Trim(), out var number)
            && int.TryParse(CivicNumber, out var first)
            && int.TryParse(CivicNumberSup, out var last)
            && number >= first && number <= last;
    }
}
