namespace Cause.AddressSelection.BusinessLayer.ViewModels.Interfaces;

/// <summary>
/// The address being selected, as a host sees it.
/// </summary>
public interface IAddressSelector
{
    /// <summary>
    /// The address as one line of text, for the current search mode.
    /// </summary>
    string GetAddressPreview();

    /// <summary>
    /// True when the address is complete for the current search mode.
    /// </summary>
    bool IsValid();
}
