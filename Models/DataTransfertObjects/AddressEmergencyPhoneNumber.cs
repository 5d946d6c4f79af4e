/*
 * Holds the police, fire and ambulance phone numbers that serve an address.
 */
namespace Cause.AddressSelection.Models.DataTransfertObjects;

public class AddressEmergencyPhoneNumber
{
    public string PolicePhoneNumber { get; set; }
    public string FiremanPhoneNumber { get; set; }
    public string AmbulancePhoneNumber { get; set; }
}
