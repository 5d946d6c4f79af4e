/*
 * Lists the ways an address can be searched and entered.
 */
namespace Cause.AddressSelection.Models.Entities;

public enum AddressSearchMode
{
    Address,
    Intersection,
    Place,
    BuildingAlias,
    Highway,
    Coordinate
}
