/*
 * Direction names by id, read from the given address data or, by default, the shared default data.
 */
using System.Collections.Generic;

namespace Cause.AddressSelection.Models.Services.DirectionServices;

public class DirectionInfo
{
    public string Id { get; set; }
    public string Name { get; set; }
}

public class DirectionService(AddressData data)
{
    public DirectionService() : this(AddressData.Default) { }

    public List<DirectionInfo> GetDirections() => data.Directions;
}
