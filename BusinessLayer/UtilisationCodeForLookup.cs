namespace Cause.AddressSelection.BusinessLayer;

/// <summary>
/// A row of the utilisation-code lookup of the building popups.
/// </summary>
public class UtilisationCodeForLookup
{
    public string Id { get; set; }
    public string Description { get; set; }
}
