using Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;

namespace Cause.AddressSelection.BusinessLayer.Records;

/// <summary>
/// The civic number that the operator chose inside a building's civic interval.
/// </summary>
public class BuildingIntervalInfo(BuildingInfoForViewModel building, string civicNumber, string extension = null)
{
    public BuildingInfoForViewModel Building { get; } = building;
    public string CivicNumber { get; } = civicNumber;
    public string Extension { get; } = extension;

    /// <summary>
    /// The civic number followed by its extension, as the address shows it ("115A").
    /// </summary>
    public string FullCivicNumber => CivicNumber + Extension?.Trim();
}
