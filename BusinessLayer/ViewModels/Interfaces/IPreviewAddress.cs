namespace Cause.AddressSelection.BusinessLayer.ViewModels.Interfaces;

/// <summary>
/// The little that a preview of a selected address needs.
/// </summary>
public interface IPreviewAddress
{
    string CityName { get; }

    string CoordinateFormatted { get; }

    bool IsValid();
}
