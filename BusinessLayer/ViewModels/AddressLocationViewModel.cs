using Cause.AddressSelection.Models.Entities;
using System;

namespace Cause.AddressSelection.BusinessLayer.ViewModels;

/// <summary>
/// State of the coordinate editors: one coordinate shown both in decimal degrees and in
/// degrees, minutes and seconds. Editing either form updates the other. A negative value
/// (south, west) keeps its sign on the degrees.
/// </summary>
public class AddressLocationViewModel : NotifyPropertyChangedBase
{
    private const int SecondsDecimals = 4;
    private const int DegreesDecimals = 7;

    private decimal? latitude;
    private decimal? longitude;
    private int? latitudeDegree;
    private int? latitudeMinutes;
    private decimal? latitudeSeconds;
    private int? longitudeDegree;
    private int? longitudeMinutes;
    private decimal? longitudeSeconds;
    private bool detectCityButtonEnabled;

    // Set while one form is written from the other, so that the write does not come back.
    private bool synchronizing;

    public decimal? Latitude
    {
        get => latitude;
        set
        {
            if (SetField(ref latitude, value) && !synchronizing)
            {
                Synchronize(() => (LatitudeDegree, LatitudeMinutes, LatitudeSeconds) = ToDegreesMinutesSeconds(value));
            }
            RefreshState();
        }
    }

    public decimal? Longitude
    {
        get => longitude;
        set
        {
            if (SetField(ref longitude, value) && !synchronizing)
            {
                Synchronize(() => (LongitudeDegree, LongitudeMinutes, LongitudeSeconds) = ToDegreesMinutesSeconds(value));
            }
            RefreshState();
        }
    }

    public int? LatitudeDegree
    {
        get => latitudeDegree;
        set { if (SetField(ref latitudeDegree, value)) UpdateLatitudeFromParts(); }
    }

    public int? LatitudeMinutes
    {
        get => latitudeMinutes;
        set { if (SetField(ref latitudeMinutes, value)) UpdateLatitudeFromParts(); }
    }

    public decimal? LatitudeSeconds
    {
        get => latitudeSeconds;
        set { if (SetField(ref latitudeSeconds, value)) UpdateLatitudeFromParts(); }
    }

    public int? LongitudeDegree
    {
        get => longitudeDegree;
        set { if (SetField(ref longitudeDegree, value)) UpdateLongitudeFromParts(); }
    }

    public int? LongitudeMinutes
    {
        get => longitudeMinutes;
        set { if (SetField(ref longitudeMinutes, value)) UpdateLongitudeFromParts(); }
    }

    public decimal? LongitudeSeconds
    {
        get => longitudeSeconds;
        set { if (SetField(ref longitudeSeconds, value)) UpdateLongitudeFromParts(); }
    }

    /// <summary>
    /// True when latitude and longitude are both set and within their ranges.
    /// </summary>
    public bool IsValid => latitude is >= -90m and <= 90m && longitude is >= -180m and <= 180m;

    /// <summary>
    /// The coordinate when it is valid, else null.
    /// </summary>
    public Coordinate Coordinate => IsValid ? new Coordinate(latitude.Value, longitude.Value) : null;

    /// <summary>
    /// The municipality can be looked up once there is a valid coordinate.
    /// </summary>
    public bool DetectCityButtonEnabled
    {
        get => detectCityButtonEnabled;
        private set => SetField(ref detectCityButtonEnabled, value);
    }

    public void Clear()
    {
        Latitude = null;
        Longitude = null;
    }

    /// <summary>
    /// Splits decimal degrees into degrees (signed), minutes and seconds.
    /// </summary>
    public static (int? degree, int? minutes, decimal? seconds) ToDegreesMinutesSeconds(decimal? value)
    {
        if (value == null)
        {
            return (null, null, null);
        }

        var absolute = Math.Abs(value.Value);
        var degree = (int)Math.Truncate(absolute);
        var totalMinutes = (absolute - degree) * 60m;
        var minutes = (int)Math.Truncate(totalMinutes);
        var seconds = Math.Round((totalMinutes - minutes) * 60m, SecondsDecimals);
        if (seconds >= 60m)
        {
            seconds -= 60m;
            minutes++;
        }
        if (minutes >= 60)
        {
            minutes -= 60;
            degree++;
        }
        return (value < 0 ? -degree : degree, minutes, seconds);
    }

    /// <summary>
    /// Joins degrees, minutes and seconds into decimal degrees; missing minutes or seconds count as 0.
    /// A degree of 0 carries no sign: the value is negative when it was negative before.
    /// </summary>
    public static decimal? ToDecimalDegrees(int? degree, int? minutes, decimal? seconds, bool wasNegative)
    {
        if (degree == null && minutes == null && seconds == null)
        {
            return null;
        }

        var absolute = Math.Abs(degree ?? 0) + (minutes ?? 0) / 60m + (seconds ?? 0m) / 3600m;
        return Math.Round(degree < 0 || (degree ?? 0) == 0 && wasNegative ? -absolute : absolute, DegreesDecimals);
    }

    private void UpdateLatitudeFromParts()
    {
        if (!synchronizing)
        {
            Synchronize(() => Latitude = ToDecimalDegrees(latitudeDegree, latitudeMinutes, latitudeSeconds, latitude < 0));
        }
    }

    private void UpdateLongitudeFromParts()
    {
        if (!synchronizing)
        {
            Synchronize(() => Longitude = ToDecimalDegrees(longitudeDegree, longitudeMinutes, longitudeSeconds, longitude < 0));
        }
    }

    private void Synchronize(Action action)
    {
        synchronizing = true;
        try
        {
            action();
        }
        finally
        {
            synchronizing = false;
        }
    }

    private void RefreshState() => DetectCityButtonEnabled = IsValid;
}
