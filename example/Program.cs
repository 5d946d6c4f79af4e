/*
 * Runs a Windows Forms host for the address selection control: it builds a form with the control
 * over an OK button, subscribes to the control's events and prints each one to the console. The
 * control's map client gets four municipality areas, each a rectangle of latitude and longitude
 * bounds. Pressing OK reads the current selection, prints every public property of it by
 * reflection, then prints the preview and the emergency phone numbers.
 */
using Cause.AddressSelection.PresentationLayer;
using Selmezo.SurviCarto.Client;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AddressSelectionExample;

/// <summary>
/// A host for the address selection control: it plays the host's part and prints every event of
/// the control to the console.
/// </summary>
internal static class Program
{
    /// <summary>
    /// Windows Forms needs a single-threaded apartment on its UI thread.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.Run(CreateForm());
    }

    internal static Form CreateForm()
    {
        // The form scales with its font as the control does, so the control's parts stay inside it.
        var form = new Form { Text = "Sélection d'adresse", ClientSize = new Size(894, 421), AutoScaleDimensions = new SizeF(6F, 13F), AutoScaleMode = AutoScaleMode.Font };
        var control = new AddressSelectionUserControl
        {
            Dock = DockStyle.Fill,
            ShowTransversal = true,
            ShowHighwayKmSearch = true,
            ShowMapPinPointButton = true,
            // The SurviCarto stand-in answers from these areas of the sample cities.
            SurviCartoClient = new SurviCartoClientStandIn(new[]
            {
                new MunicipalityArea("C1", 45.25m, 45.40m, -73.35m, -73.15m),
                new MunicipalityArea("C2", 46.70m, 46.85m, -71.30m, -71.05m),
                new MunicipalityArea("C3", 45.30m, 45.42m, -73.55m, -73.40m),
                new MunicipalityArea("C4", 46.00m, 46.20m, -70.80m, -70.55m),
            }),
        };
        // The control gets two callbacks, one for the start and one for the end of a loading; here
        // both only print.
        control.SetLoadingsAction(() => Print("ParentStartLoading"), () => Print("ParentEndLoading"));
        control.AddressPreviewChanged += (s, e) => Print($"AddressPreviewChanged: {e.Preview}");
        control.AddressValidityChanged += (s, e) => Print($"AddressValidityChanged: {e.IsValid}");
        control.AddressPhoneNumberChanged += (s, e) => Print($"AddressPhoneNumberChanged: {e.PhoneNumber} #{e.PhoneExtension}");
        control.AddressEmergencyPhoneNumberChanged += (s, e) => Print(
            $"AddressEmergencyPhoneNumberChanged: police {e.PolicePhoneNumber} #{e.PolicePhoneExtension}, " +
            $"pompiers {e.FiremanPhoneNumber} #{e.FiremanPhoneExtension}, ambulance {e.AmbulancePhoneNumber} #{e.AmbulancePhoneExtension}");
        control.PinPointVisibilityChanged += (s, e) => Print($"PinPointVisibilityChanged: {e.ShowPinPoint}");
        control.SetMapPositionRequested += (s, e) => Print($"SetMapPositionRequested: {e.Coordinate} {e.CityId}");
        control.LoadingStatusChanged += (s, e) => Print($"LoadingStatusChanged: {e.Text}");
        control.CityIdChanged += (s, e) => Print($"CityIdChanged: {e.CityId}");
        control.CityGotFocus += (s, e) => Print("CityGotFocus");
        control.CityLostFocus += (s, e) => Print("CityLostFocus");
        control.PhoneNumberGotFocus += (s, e) => Print("PhoneNumberGotFocus");
        control.PhoneNumberLostFocus += (s, e) => Print("PhoneNumberLostFocus");

        var okButton = new Button { Text = "OK", Dock = DockStyle.Bottom };
        okButton.Click += (s, e) => PrintSelection(control);
        // Windows Forms docks in reverse z-order, so the button, added last, takes the bottom
        // first and the filled control gets the space that is left.
        form.Controls.Add(control);
        form.Controls.Add(okButton);
        return form;
    }

    private static void PrintSelection(AddressSelectionUserControl control)
    {
        var result = control.GetAddressSelected();
        // Reflection lists the properties of the selection's runtime type, so the printed list
        // follows that type rather than a declared interface.
        foreach (var property in result.AddressSelection.GetType().GetProperties())
        {
            Print($"  {property.Name} = {property.GetValue(result.AddressSelection)}");
        }
        Print($"Aperçu: {result.AddressPreview}");
        // Only the numbers are printed here; the extensions, shown by the event handler above, are
        // left out.
        var phone = control.GetPhoneNumber();
        Print($"Téléphones: police {phone.PolicePhoneNumber}, pompiers {phone.FiremanPhoneNumber}, ambulance {phone.AmbulancePhoneNumber}");
    }

    private static void Print(string text) => Console.WriteLine(text);
}
