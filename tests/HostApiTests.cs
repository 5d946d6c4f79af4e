/*
 * Checks, through ControlHost, what a host program sees of the control: phone and focus events,
 * pre-filled and external addresses, the city filter and display options. It also covers the view
 * services for wait forms, messages and cross-thread work. Each test builds and disposes its own
 * host and touches controls only inside UiThread calls. Editors are reached by their private field
 * names.
 */
using Cause.AddressSelection.Models.DataTransfertObjects;
using Cause.AddressSelection.Models.Entities;
using Cause.AddressSelection.PresentationLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DevExpress.XtraWaitForm;
using Selmezo.Core.Domain.Views;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Cause.AddressSelection.Tests;

/// <summary>What a host does with the control: phones and focus, pre-fill, city filter, options, and the view services.</summary>
public class HostApiTests
{
    private const string SaintJean = "Saint-Jean-sur-Richelieu";
    /// <summary>
    /// Same order as Phones: index i names one mode's check button and that page's phone editors.
    /// </summary>
    private static readonly string[] Modes = { "address", "intersection", "place", "buildingAlias", "highway", "coordinate" };
    private static readonly string[] Phones = { "phoneNumber", "intersectionPhoneNumber", "placePhoneNumber", "aliasPhoneNumber", "highwayPhoneNumber", "coordinatePhoneNumber" };

    /// <summary>
    /// Copies the events under the host's lock, so queries run on a snapshot while events keep
    /// arriving.
    /// </summary>
    private static string[] Events(ControlHost host) { lock (host.Events) return host.Events.ToArray(); }

    private static string[] CityRows(ControlHost host, string editor)
    {
        var rows = ControlHost.Rows(ControlHost.Grid(host.OpenPopup(editor)));
        // Closes the popup again so that later steps start with it shut.
        UiThread.Do(() => host.Field<PopupContainerEdit>(editor).ClosePopup());
        return rows;
    }

    [Fact]
    public void PhoneNumberAndExtensionReachTheHostFromEveryPage()
    {
        using var host = new ControlHost();
        for (var i = 0; i < Modes.Length; i++)
        {
            var phone = host.Field<TextEdit>(Phones[i] + "TextEdit");
            var extension = host.Field<TextEdit>(Phones[i] + "ExtensionTextEdit");
            UiThread.Do(() =>
            {
                // Each page is opened by its check button. The phone gets focus twice and the
                // extension once, with the extension typed between the two phone focuses.
                host.Field<CheckButton>(Modes[i] + "CheckButton").PerformClick();
                phone.Focus();
                phone.Text = $"(418) 555-010{i}";
                extension.Focus();
                extension.Text = $"{i}";
                phone.Focus();
            });
            // The sent number is digits only: (418) 555-0100 with extension 0 gives 4185550100#0.
            Assert.Equal($"Phone:418555010{i}#{i}", host.Last("Phone:"));
        }
        // Every page's phone editor shows the last number typed, so the pages share one phone
        // number.
        Assert.All(Phones, p => Assert.Equal("(418) 555-0105", host.Text(p + "TextEdit")));
        // Focusing the extension also counts as phone focus, giving three gains per page. There is
        // one loss fewer because the last phone focus is still held.
        Assert.Equal(Modes.Length * 3, Events(host).Count(e => e == "PhoneGotFocus"));
        Assert.Equal(Modes.Length * 3 - 1, Events(host).Count(e => e == "PhoneLostFocus"));
    }

    [Fact]
    public void CityLostFocusIsNotRaisedWhileTheCityPopupIsOpen()
    {
        using var host = new ControlHost();
        var city = host.Field<PopupContainerEdit>("cityPopupContainerEdit");
        string CityFocus() => string.Join(",", Events(host).Where(e => e.StartsWith("City") && e.EndsWith("Focus")));
        // The city editor has focus when the form is shown, so moving to the phone and back
        // records got, lost, got.
        UiThread.Do(() => host.Field<TextEdit>("phoneNumberTextEdit").Focus());
        UiThread.Do(() => city.Focus());
        Assert.Equal("CityGotFocus,CityLostFocus,CityGotFocus", CityFocus());

        // Opening the popup takes the focus off the editor, yet no CityLostFocus is recorded. Idle
        // lets pending messages run before the check.
        host.OpenPopup("cityPopupContainerEdit");
        UiThread.Idle(100);
        Assert.False(UiThread.Get(() => city.Focused));
        Assert.Equal("CityGotFocus,CityLostFocus,CityGotFocus", CityFocus());

        UiThread.Do(() => city.ClosePopup());
        // Once the popup is closed, leaving the editor records CityLostFocus again.
        UiThread.Do(() => host.Field<TextEdit>("phoneNumberTextEdit").Focus());
        Assert.EndsWith("CityLostFocus", CityFocus());
    }

    [Fact]
    public void AnInitialAddressChecksItsModeAndFillsTheEditors()
    {
        using var host = new ControlHost();
        var tabs = host.Field<XtraTabControl>("searchModeTabControl");
        // A highway address checks the highway button, shows its page and fills city, highway, km
        // and direction, with N shown as Nord; it also raises City:C1.
        UiThread.Do(() => host.Control.SetInitialAddress(new AddressSelected
        {
            CurrentSearchMode = AddressSearchMode.Highway, SelectedCityId = "C1", SelectedHighwayId = "H35-C1", Km = 12, DirectionId = "N",
        }));
        Assert.True(UiThread.Get(() => host.Field<CheckButton>("highwayCheckButton").Checked));
        Assert.Same(host.Field<XtraTabPage>("highwayTabPage"), UiThread.Get(() => tabs.SelectedTabPage));
        Assert.Equal((SaintJean, "Autoroute 35", "12", "Nord"),
            (host.Text("cityForHighwayPopupEdit"), host.Text("highwayPopupContainerEdit"), host.Text("kmTextEdit"), host.Text("DirectionLookupEdit")));
        Assert.Contains("City:C1", Events(host));

        // An intersection address switches the page and unchecks highway; the digits-only phone
        // number is shown formatted.
        UiThread.Do(() => host.Control.SetInitialAddress(new AddressSelected(isIntersection: true)
        {
            SelectedCityId = "C1", SelectedLaneId = "L1", SelectedLaneName = "Rue Saint-Jacques",
            SelectedTransversalLaneId = "L2", SelectedTransversalLaneName = "Boulevard du Séminaire", PhoneNumber = "4185550199",
        }));
        Assert.Same(host.Field<XtraTabPage>("intersectionTabPage"), UiThread.Get(() => tabs.SelectedTabPage));
        Assert.False(UiThread.Get(() => host.Field<CheckButton>("highwayCheckButton").Checked));
        Assert.Equal(("Rue Saint-Jacques", "Boulevard du Séminaire", "(418) 555-0199"),
            (host.Text("laneForInstersectionPopupEdit"), host.Text("transversalForInstersectionPopupEdit"), host.Text("intersectionPhoneNumberTextEdit")));

        // Changing the view model's mode directly moves the tab only after RefreshSearchMode.
        host.ViewModel.CurrentSearchMode = AddressSearchMode.Place;
        UiThread.Do(() => host.Control.RefreshSearchMode());
        Assert.Same(host.Field<XtraTabPage>("placeTabPage"), UiThread.Get(() => tabs.SelectedTabPage));
    }

    [Fact]
    public void AnExternalAddressIsMatchedByNameAndSetCityIdChangesTheCity()
    {
        using var host = new ControlHost();
        // Names match regardless of case and accents, and the civic number is trimmed; the unknown
        // crossing lane is kept as text with no id.
        UiThread.Do(() => host.Control.SetAddressFromExternalSource(new ExternalAddressSelection
        {
            CityName = "levis", LaneName = "rue saint-laurent", TransversalLaneName = "Rue Inconnue", CivicNumber = " 100 ",
        }));
        Assert.Equal(("C2", "L8", null, "100"), (host.ViewModel.SelectedCityId, host.ViewModel.SelectedLaneId, host.ViewModel.SelectedTransversalLaneId, host.ViewModel.CivicNumber));
        Assert.Equal(("Lévis", "Rue Saint-Laurent", "Rue Inconnue"),
            (host.Text("cityPopupContainerEdit"), host.Text("lanePopupContainerEdit"), host.Text("transversalPopupContainerEdit")));
        Assert.True(UiThread.Get(() => host.Field<CheckButton>("addressCheckButton").Checked));

        // A city that is not offered is kept as typed, with no id.
        UiThread.Do(() => host.Control.FilterCities(new List<string> { "C1", "C3" }));
        // The lane loses its id along with the city.
        UiThread.Do(() => host.Control.SetAddressFromExternalSource(new ExternalAddressSelection { CityName = "Lévis", LaneName = "Rue Saint-Laurent" }));
        Assert.Equal((null, null, "Lévis"), (host.ViewModel.SelectedCityId, host.ViewModel.SelectedLaneId, host.Text("cityPopupContainerEdit")));

        // SetCityId raises City:C3, and the highway page shows the same city.
        UiThread.Do(() => host.Control.SetCityId("C3"));
        Assert.Equal("City:C3", host.Last("City:"));
        Assert.Equal("Saint-Philippe", host.Text("cityForHighwayPopupEdit"));
    }

    [Fact]
    public void FilteredCitiesAreTheOnlyOnesListed()
    {
        using var host = new ControlHost();
        // With C2 selected, filtering to C1 and C3 lists those two with their kind in parentheses.
        // It also clears the city, which raises City: with an empty id.
        UiThread.Do(() => host.Control.SetCityId("C2"));
        UiThread.Do(() => host.Control.FilterCities(new List<string> { "C1", "C3" }));
        Assert.Equal(new[] { SaintJean + " (Ville)", "Saint-Philippe (Municipalité)" }, CityRows(host, "cityPopupContainerEdit").OrderBy(n => n));
        Assert.Equal("City:", host.Last("City:"));
        Assert.Equal("", host.Text("cityPopupContainerEdit"));

        // A filter that leaves a single city selects that city on its own, as the intersection
        // page shows.
        UiThread.Do(() => host.Control.FilterCities(new List<string> { "C3" }));
        Assert.Equal(("City:C3", "Saint-Philippe"), (host.Last("City:"), host.Text("cityForIntersectionPopupEdit")));

        // A null filter lists all four cities again.
        UiThread.Do(() => host.Control.FilterCities(null));
        Assert.Equal(4, CityRows(host, "cityForHighwayPopupEdit").Length);
    }

    [Fact]
    public void SetReadonlyLocksTheEditorsInsideTheNestedPanels()
    {
        using var host = new ControlHost();
        // Editors nested in panels on every page are locked, as the list below spans all the
        // pages.
        UiThread.Do(() => host.Control.SetReadonly());
        foreach (var editor in new[] { "cityPopupContainerEdit", "civicNumberPopupContainerEdit", "lanePopupContainerEdit", "transversalPopupContainerEdit", "phoneNumberTextEdit",
            "laneForInstersectionPopupEdit", "placePopupEdit", "aliasBuildingPopupEdit", "highwayPopupContainerEdit", "kmTextEdit", "latitudeTextEdit", "LatitudeDegreeButtonEdit" })
        {
            Assert.True(UiThread.Get(() => host.Field<TextBox>(editor).ReadOnly), editor);
        }
        var city = host.Field<PopupContainerEdit>("cityPopupContainerEdit");
        // The read-only city editor does not open its popup, the latitude button is disabled, and
        // no mode button can be clicked.
        UiThread.Do(() => city.ShowPopup());
        Assert.False(UiThread.Get(() => city.IsPopupOpen));
        Assert.False(UiThread.Get(() => host.Field<ButtonEdit>("latitudeTextEdit").Properties.Buttons[0].Enabled));
        Assert.All(Modes, mode => Assert.False(UiThread.Get(() => host.Field<CheckButton>(mode + "CheckButton").Enabled)));
    }

    [Fact]
    public void DisplayOptionsReachTheirEditors()
    {
        using var host = new ControlHost();
        var cities = new[] { "cityPopupContainerEdit", "cityForIntersectionPopupEdit", "cityForHighwayPopupEdit", "cityForBuildingAliasPopupEdit", "cityForCoordinatePopupEdit" };
        // ReadOnlyCity reaches all five city editors and no other editor, and can be turned back
        // off.
        UiThread.Do(() => host.Control.ReadOnlyCity = true);
        Assert.All(cities, c => Assert.True(UiThread.Get(() => host.Field<TextBox>(c).ReadOnly)));
        Assert.False(UiThread.Get(() => host.Field<TextBox>("civicNumberPopupContainerEdit").ReadOnly));
        UiThread.Do(() => host.Control.ReadOnlyCity = false);
        Assert.False(UiThread.Get(() => host.Field<TextBox>("cityForCoordinatePopupEdit").ReadOnly));

        var map = host.Field<SimpleButton>("showMapButton");
        Assert.True(UiThread.Get(() => map.Visible));
        UiThread.Do(() => host.Control.ShowMapPinPointButton = false);
        Assert.False(UiThread.Get(() => map.Visible));

        var extension = host.Field<TextEdit>("phoneNumberExtensionTextEdit");
        var before = UiThread.Get(() => extension.BackColor);
        // The focused editor takes the color set by SetFocusedBackColor and gets its earlier color
        // back once the focus leaves.
        UiThread.Do(() => { host.Control.SetFocusedBackColor(Color.Khaki); extension.Focus(); });
        Assert.Equal(Color.Khaki, UiThread.Get(() => extension.BackColor));
        UiThread.Do(() => host.Field<TextEdit>("phoneNumberTextEdit").Focus());
        Assert.Equal(before, UiThread.Get(() => extension.BackColor));
    }

    [Fact]
    public void TheWaitFormShowsDuringTheActionAndClosesEvenWhenItThrows()
    {
        using var host = new ControlHost();
        string shown = null;
        // Inside the action exactly one WaitForm1 is open and visible, with the title as caption
        // and the message as description.
        UiThread.Do(() => host.Control.ExecuteWithWaitForm("Recherche...", "Patientez", () =>
        {
            var form = Application.OpenForms.OfType<WaitForm1>().Single();
            var panel = (ProgressPanel)ControlHost.Member(form, "progressPanel1");
            shown = $"{form.Visible}|{panel.Caption}|{panel.Description}";
        }));
        Assert.Equal("True|Patientez|Recherche...", shown);
        // Waits for the wait form to close, as closing may finish after the call returns.
        UiThread.WaitFor(() => !Application.OpenForms.OfType<WaitForm1>().Any());

        // A throwing action's exception comes out unchanged, and the splash is hidden afterwards.
        var error = UiThread.Get(() => Record.Exception(() => host.Control.ExecuteWithWaitForm("Échec", null, () => throw new InvalidOperationException("échec"))));
        Assert.IsType<InvalidOperationException>(error);
        Assert.False(UiThread.Get(() => ((SplashScreenManager)ControlHost.Member(host.Control, "splash")).IsSplashFormVisible));
        UiThread.WaitFor(() => !Application.OpenForms.OfType<WaitForm1>().Any());
    }

    [Fact]
    public void MessagesAndConfirmationsGoToTheOperatorOverTheHostForm()
    {
        using var host = new ControlHost();
        var asked = new List<string>();
        var answer = DialogResult.No;
        // ShowOverride intercepts each XtraMessageBox and records its owner, caption, text,
        // buttons and icon instead of showing it.
        XtraMessageBox.ShowOverride = (owner, text, caption, buttons, icon) =>
        {
            asked.Add($"{owner == host.Form}|{caption}|{text}|{buttons}|{icon}");
            return answer;
        };
        try
        {
            UiThread.Do(() => host.Control.ShowMessage("Titre", "Message", MessageType.Warning));
            Assert.False(UiThread.Get(() => host.Control.AskConfirmation("Titre", "Remplacer ?")));
            answer = DialogResult.Yes;
            Assert.True(UiThread.Get(() => host.Control.AskConfirmation("Titre", "Remplacer ?")));
        }
        finally
        {
            // Reset in finally, so a failing assertion does not leave the override in place for
            // later tests.
            XtraMessageBox.ShowOverride = null;
        }
        // Messages use OK with the icon of the given type. Confirmations use Yes/No with the
        // question icon, and only Yes answers true.
        Assert.Equal(new[] { "True|Titre|Message|OK|Warning", "True|Titre|Remplacer ?|YesNo|Question", "True|Titre|Remplacer ?|YesNo|Question" }, asked);
    }

    [Fact]
    public void WorkFromOtherThreadsRunsOnTheUiThreadUntilTheLoadingIsCancelled()
    {
        using var host = new ControlHost();
        var uiThread = UiThread.Get(() => Thread.CurrentThread.ManagedThreadId);
        int ranOn = 0, safeRanOn = 0;
        // Called from the test thread, both methods run the action on the UI thread.
        host.Control.ExecuteOnUiThread(() => ranOn = Thread.CurrentThread.ManagedThreadId);
        host.Control.AsyncSafeExecuteAction(() => safeRanOn = Thread.CurrentThread.ManagedThreadId);
        Assert.Equal((uiThread, uiThread), (ranOn, safeRanOn));

        UiThread.Do(() =>
        {
            void Add(string text) { lock (host.Events) host.Events.Add(text); }
            // The loading actions, city change and cancel run in one UI call, so the cancel comes
            // right after the building load starts.
            host.Control.SetLoadingsAction(() => Add("ParentStart"), () => Add("ParentEnd"));
            host.Control.SetCityId("C1");
            host.Control.CancelAsyncTask();
        });
        Assert.True(host.Control.IsLoadingCancelled());
        var dropped = true;
        // After the cancel, AsyncSafeExecuteAction drops the work.
        host.Control.AsyncSafeExecuteAction(() => dropped = false);
        Assert.True(dropped);
        UiThread.WaitFor(() => host.Raised("ParentEnd"));
        // Idling after ParentEnd gives any late loading event time to be recorded. The control's
        // loading text comes before the parent's start action and is cleared after its end action.
        UiThread.Idle(50);
        Assert.Equal(new[] { "Loading:Recherche des bâtiments en cours...", "ParentStart", "ParentEnd", "Loading:" },
            Events(host).Where(e => e.StartsWith("Loading:") || e.StartsWith("Parent")));
    }
}
