using Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;
using Cause.AddressSelection.Models.Entities;
using Cause.AddressSelection.Models.Services.DirectionServices;
using Cause.AddressSelection.Models.Services.LocationPrecisionServices;
using Cause.AddressSelection.Models.Services.LocationTypeServices;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace Cause.AddressSelection.Models;

/// <summary>
/// The address data that the services read: the file AddressData.json next to this assembly.
/// </summary>
public class AddressData
{
    public const string FileName = "AddressData.json";

    // CodeBase, not Location: a shadow-copied assembly (test runners, some hosts) is loaded from a
    // cache folder that holds no data file.
    private static readonly Lazy<AddressData> defaultData = new(() =>
        Load(Path.Combine(Path.GetDirectoryName(new Uri(typeof(AddressData).Assembly.CodeBase).LocalPath), FileName)));

    public static AddressData Default => defaultData.Value;

    public List<CityInfo> Cities { get; set; } = new();
    public List<LaneInfo> Lanes { get; set; } = new();
    public List<Intersection> Intersections { get; set; } = new();
    public List<HighwayLimit> HighwayLimits { get; set; } = new();
    public List<BuildingInfoForViewModel> Buildings { get; set; } = new();
    public List<PlaceTypeInfo> PlaceTypes { get; set; } = new();
    public List<PlaceInfo> Places { get; set; } = new();
    public List<UtilisationCodeInfo> UtilisationCodes { get; set; } = new();
    public List<DirectionInfo> Directions { get; set; } = new();
    public List<LocationPrecisionInfo> LocationPrecisions { get; set; } = new();
    public List<LocationTypeInfo> LocationTypes { get; set; } = new();

    public static AddressData Load(string path)
        => JsonConvert.DeserializeObject<AddressData>(File.ReadAllText(path));
}
