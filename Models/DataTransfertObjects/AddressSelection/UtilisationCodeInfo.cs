/*
 * An id and description pair for a building's utilisation code.
 */
namespace Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;

public class UtilisationCodeInfo
{
    public string Id { get; set; }
    public string Description { get; set; }
}
