namespace Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;

/// <summary>
/// What a popup accepted: a row (Id and Selection), a free text not in the list, or nothing.
/// </summary>
public class PopupSelectionDetails
{
    public string Id { get; set; }
    public string Text { get; set; }
    public bool NotInList { get; set; }
    public object Selection { get; set; }
}
