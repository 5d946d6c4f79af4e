using Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;
using Cause.AddressSelection.Models.Entities;
using Selmezo.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cause.AddressSelection.Models.Services.CityServices;

/// <summary>
/// The cities and what hangs from a city: lanes, highways and their limits, intersections,
/// buildings and places.
/// </summary>
public class CityService(AddressData data)
{
    public CityService() : this(AddressData.Default) { }

    public List<CityInfo> GetCities() => data.Cities;

    public CityInfo GetCity(string cityId) => data.Cities.FirstOrDefault(c => c.Id == cityId);

    /// <summary>
    /// The city whose name, with or without its designation, is the given name, ignoring case and accents.
    /// </summary>
    public CityInfo FindCityByName(string name)
        => data.Cities.FirstOrDefault(c => SameName(c.Name, name) || SameName(c.NameWithDesignation, name));

    public List<LaneInfo> GetLanes(string cityId)
        => data.Lanes.Where(l => l.CityId == cityId && !l.IsHighway).ToList();

    public List<LaneInfo> GetHighways(string cityId)
        => data.Lanes.Where(l => l.CityId == cityId && l.IsHighway).ToList();

    public LaneInfo GetLane(string laneId) => data.Lanes.FirstOrDefault(l => l.Id == laneId);

    /// <summary>
    /// The lane of the city whose name or alias is the given name, ignoring case and accents.
    /// </summary>
    public LaneInfo FindLaneByName(string cityId, string name)
        => data.Lanes.FirstOrDefault(l => l.CityId == cityId && (SameName(l.Name, name) || SameName(l.AliasName, name)));

    /// <summary>
    /// The intersections of a lane, seen from that lane: whichever side of the intersection it is on.
    /// </summary>
    public List<Intersection> GetIntersections(string laneId)
        => data.Intersections.Where(i => i.LaneId == laneId || i.CrossingLaneId == laneId).ToList();

    public List<LaneInfo> GetCrossingLanes(string laneId)
        => GetIntersections(laneId)
            .Select(i => GetLane(i.LaneId == laneId ? i.CrossingLaneId : i.LaneId))
            .Where(l => l != null)
            .ToList();

    public Intersection GetIntersection(string laneId, string crossingLaneId)
        => GetIntersections(laneId).FirstOrDefault(i => i.LaneId == crossingLaneId || i.CrossingLaneId == crossingLaneId);

    public List<BuildingInfoForViewModel> GetBuildings(string cityId)
        => data.Buildings.Where(b => b.CityId == cityId).ToList();

    public BuildingInfoForViewModel GetBuilding(string buildingId) => data.Buildings.FirstOrDefault(b => b.Id == buildingId);

    /// <summary>
    /// The buildings of the city whose civic number is the given number, or whose civic interval contains it.
    /// </summary>
    public List<BuildingInfoForViewModel> GetBuildingsForCivicNumber(string cityId, string civicNumber)
    {
        var number = civicNumber?.Trim();
        return data.Buildings
            .Where(b => b.CityId == cityId && (b.CivicNumber == number || b.IsBetweenIntervalCivicNumber(number)))
            .ToList();
    }

    /// <summary>
    /// The limits of a highway that hold the km (when given) in the direction (when given).
    /// </summary>
    public List<HighwayLimit> GetHighwayLimits(string highwayId, decimal? km, string directionId)
        => data.HighwayLimits
            .Where(h => (highwayId == null || h.LaneId == highwayId)
                && (km == null || (km >= h.KmStart && km <= h.KmEnd))
                && (string.IsNullOrEmpty(directionId) || h.DirectionInfoId == directionId))
            .ToList();

    public HighwayLimit GetHighwayLimit(string highwayLimitId)
        => data.HighwayLimits.FirstOrDefault(h => h.IdHighwayLimit == highwayLimitId);

    public List<PlaceTypeInfo> GetPlaceTypes() => data.PlaceTypes;

    public List<PlaceInfo> GetPlaces(string cityId, string placeTypeId = null)
        => data.Places.Where(p => p.CityId == cityId && (placeTypeId == null || p.PlaceTypeId == placeTypeId)).ToList();

    public List<UtilisationCodeInfo> GetUtilisationCodes() => data.UtilisationCodes;

    private static bool SameName(string name, string other)
        => name != null && other != null
            && string.Equals(name.Trim().RemoveDiacritics(), other.Trim().RemoveDiacritics(), StringComparison.OrdinalIgnoreCase);
}
