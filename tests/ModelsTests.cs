/*
 * Checks the model rules against the sample data served through CityService: which civic numbers a
 * building interval holds, which buildings of a city match a civic number, which highway limits
 * hold a km in a direction, and how cities and lanes are found by name. Each test reads the data
 * and asserts on the result.
 */
using System.Linq;
using Cause.AddressSelection.Models;
using Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;
using Cause.AddressSelection.Models.Services.CityServices;
using Xunit;

namespace Cause.AddressSelection.Tests;

/// <summary>
/// The model rules that the control rests on, through the shipped sample data (AddressData.json).
/// </summary>
public class ModelsTests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so each test gets its own service over the
    /// same default data.
    /// </summary>
    private readonly CityService cities = new(AddressData.Default);

    /// <summary>
    /// Sorting the ids makes the comparisons independent of the order the service returns buildings
    /// in.
    /// </summary>
    private static string[] Ids(System.Collections.Generic.IEnumerable<BuildingInfoForViewModel> buildings)
        => buildings.Select(b => b.Id).OrderBy(id => id).ToArray();

    [Fact]
    public void CivicIntervalHoldsNumbersFromFirstToLast()
    {
        var interval = cities.GetBuilding("B1"); // 100 to 120

        Assert.True(interval.IsBetweenIntervalCivicNumber("110"));
        // Spaces around the number are accepted, and both bounds of the 100 to 120 interval are
        // inside it.
        Assert.True(interval.IsBetweenIntervalCivicNumber(" 100 "));
        Assert.True(interval.IsBetweenIntervalCivicNumber("120"));
        Assert.False(interval.IsBetweenIntervalCivicNumber("99"));
        Assert.False(interval.IsBetweenIntervalCivicNumber("121"));
        // A letter O in place of a zero is not read as 110, so the number is rejected.
        Assert.False(interval.IsBetweenIntervalCivicNumber("11O"));
        // A null civic number gives false instead of throwing.
        Assert.False(interval.IsBetweenIntervalCivicNumber(null));
        Assert.False(cities.GetBuilding("B2").IsBetweenIntervalCivicNumber("125"));
    }

    [Fact]
    public void CivicNumberMatchesTheBuildingsOfTheCityOnly()
    {
        // One civic number can match two buildings of the same city.
        Assert.Equal(new[] { "B8", "B9" }, Ids(cities.GetBuildingsForCivicNumber("C1", "200")));
        Assert.Equal(new[] { "B1" }, Ids(cities.GetBuildingsForCivicNumber("C1", "110")));
        Assert.Equal(new[] { "B1" }, Ids(cities.GetBuildingsForCivicNumber("C1", "100")));
        // The same number 100 gives B1 in C1 but B15 in C2, so the city restricts the match.
        Assert.Equal(new[] { "B15" }, Ids(cities.GetBuildingsForCivicNumber("C2", "100")));
        // No match gives an empty result, not null.
        Assert.Empty(cities.GetBuildingsForCivicNumber("C1", "9999"));
    }

    [Fact]
    public void HighwayLimitIsTheOneHoldingTheKmInTheDirection()
    {
        // Assert.Single fails unless exactly one limit holds km 310 going East.
        var limit = Assert.Single(cities.GetHighwayLimits("H20-C2", 310, "E"));
        Assert.Equal("HL1", limit.IdHighwayLimit);
        Assert.Equal("C2", limit.CityId);
        Assert.Equal("4185550101", limit.PolicePhoneNumber);

        Assert.Equal("HL4", Assert.Single(cities.GetHighwayLimits("H20-C2", 335.5m, "O")).IdHighwayLimit);
        // With a null direction, the limits of both directions at km 310 are returned, two here.
        Assert.Equal(2, cities.GetHighwayLimits("H20-C2", 310, null).Count);
        Assert.Empty(cities.GetHighwayLimits("H20-C2", 350, "E"));
        // The same km on another city's highway finds nothing.
        Assert.Empty(cities.GetHighwayLimits("H35-C1", 310, "E"));
    }

    [Fact]
    public void CityAndLaneAreFoundByNameIgnoringAccentsAndCase()
    {
        Assert.Equal("C2", cities.FindCityByName("LEVIS").Id);
        Assert.Equal("C2", cities.FindCityByName("lévis (ville)").Id);
        // A prefix of the name is not enough to find the city.
        Assert.Null(cities.FindCityByName("Lévi"));

        Assert.Equal("L2", cities.FindLaneByName("C1", "boulevard du seminaire").Id);
        // The abbreviated form of the lane name also finds L1.
        Assert.Equal("L1", cities.FindLaneByName("C1", "RUE ST-JACQUES").Id);
        // Lane lookup is limited to the given city, so C2 has no such lane.
        Assert.Null(cities.FindLaneByName("C2", "Rue Saint-Jacques"));
    }
}
