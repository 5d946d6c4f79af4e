using Cause.AddressSelection.Models.Entities;
using System;

namespace Cause.AddressSelection.BusinessLayer.ViewModels;

/// <summary>
/// A request to show a coordinate (or a city) on the map.
/// </summary>
public class PinPointEventArgs(Coordinate coordinate, string cityId) : EventArgs
{
    public Coordinate Coordinate { get; } = coordinate;
    public string CityId { get; } = cityId;
}

public class AddressPreviewEventArgs(string preview, bool isValid) : EventArgs
{
    /// <summary>
    /// The address as one line of text.
    /// </summary>
    public string Preview { get; } = preview;
    public bool IsValid { get; } = isValid;
}

public class AddressValidityEventArgs(bool isValid) : EventArgs
{
    public bool IsValid { get; } = isValid;
}

public class AddressPhoneNumberEventArgs(string phoneNumber, string phoneExtension) : EventArgs
{
    public string PhoneNumber { get; } = phoneNumber;
    public string PhoneExtension { get; } = phoneExtension;
}

/// <summary>
/// The police, fireman and ambulance numbers of the address (from the highway limit), with their extensions.
/// </summary>
public class AddressEmergencyPhoneNumberEventArgs(string policePhoneNumber, string firemanPhoneNumber, string ambulancePhoneNumber,
    string policePhoneExtension, string firemanPhoneExtension, string ambulancePhoneExtension) : EventArgs
{
    public string PolicePhoneNumber { get; } = policePhoneNumber;
    public string FiremanPhoneNumber { get; } = firemanPhoneNumber;
    public string AmbulancePhoneNumber { get; } = ambulancePhoneNumber;
    public string PolicePhoneExtension { get; } = policePhoneExtension;
    public string FiremanPhoneExtension { get; } = firemanPhoneExtension;
    public string AmbulancePhoneExtension { get; } = ambulancePhoneExtension;
}

/// <summary>
/// Whether the map pin button can be used, that is whether the coordinate is valid.
/// </summary>
public class PinPointVisibilityEventArgs(bool showPinPoint) : EventArgs
{
    public bool ShowPinPoint { get; } = showPinPoint;
}

public class LoadingStatusEventArgs : EventArgs
{
    /// <summary>
    /// What is loading; empty when the loading is over.
    /// </summary>
    public string Text { get; set; }
}

public class CityEventArgs(string cityId, string cityName) : EventArgs
{
    public string CityId { get; } = cityId;
    public string CityName { get; } = cityName;
}
