/*
 * Location precisions, each with a description and an English one, read from the given address
 * data or the shared default; the list returned is that data's own.
 */
using System.Collections.Generic;

namespace Cause.AddressSelection.Models.Services.LocationPrecisionServices;

public class LocationPrecisionInfo
{
    public string Id { get; set; }
    public string Description { get; set; }
    public string DescriptionEnglish { get; set; }
}

public class LocationPrecisionService(AddressData data)
{
    public LocationPrecisionService() : this(AddressData.Default) { }

    public List<LocationPrecisionInfo> GetLocationPrecisions() => data.LocationPrecisions;
}
