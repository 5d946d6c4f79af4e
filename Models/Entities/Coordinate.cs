/*
 * An immutable latitude and longitude pair whose text form does not depend on culture.
 */
using System.Globalization;

namespace Cause.AddressSelection.Models.Entities;

/// <summary>
/// A point in decimal degrees (WGS 84).
/// </summary>
public class Coordinate
{
    public Coordinate(decimal latitude, decimal longitude)
    {
        Latitude = latitude;
        Longitude = longitude;
    }

    public decimal Latitude { get; }
    public decimal Longitude { get; }

    /// <summary>
    /// The invariant culture keeps a dot as separator; the format shows one to seven decimals, so
    /// 45.30 prints as 45.3.
    /// </summary>
    public override string ToString()
        => string.Format(CultureInfo.InvariantCulture, "{0:0.0######}, {1:0.0######}", Latitude, Longitude);
}
