using Cause.AddressSelection.BusinessLayer.ViewModels.Interfaces;

namespace Cause.AddressSelection.BusinessLayer.Records;

/// <summary>
/// What the control hands back to its host: a copy of the selection and its one-line preview.
/// </summary>
public class AddressSelectionResult(IAddressSelection addressSelection, string addressPreview)
{
    public IAddressSelection AddressSelection { get; } = addressSelection;
    public string AddressPreview { get; } = addressPreview;
}
