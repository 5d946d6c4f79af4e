using System.Collections.Generic;

namespace Cause.AddressSelection.Models.Services.LocationTypeServices;

/// <summary>
/// A type of unit inside a building (appartement, bureau, local...).
/// </summary>
public class LocationTypeInfo
{
    public string Id { get; set; }
    public string Description { get; set; }
}

public class LocationTypeService(AddressData data)
{
    public LocationTypeService() : this(AddressData.Default) { }

    public List<LocationTypeInfo> GetLocationTypes() => data.LocationTypes;
}
