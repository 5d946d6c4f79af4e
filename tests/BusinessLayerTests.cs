/*
 * Drives AddressSelectionViewModel over AddressData.Default through each search mode, checking its
 * selections, previews, events and coordinate conversions. Each test gets a new view model bound
 * to a FakeView whose UI thread is the thread that built it. Background work that calls
 * ExecuteOnUiThread is queued there and blocks until the test calls Pump with the view model's
 * BuildingLoadingTask. So every test that changes the city pumps afterwards. Interval buildings
 * are answered through the intervalAnswer field, which the constructor's callback reads each time
 * it is called.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Cause.AddressSelection.BusinessLayer.Records;
using Cause.AddressSelection.BusinessLayer.ViewModels;
using Cause.AddressSelection.BusinessLayer.ViewModels.Interfaces;
using Cause.AddressSelection.Models;
using Cause.AddressSelection.Models.DataTransfertObjects;
using Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;
using Cause.AddressSelection.Models.Entities;
using Selmezo.Core.Domain.Views;
using Selmezo.SurviCarto.Client;
using Xunit;

namespace Cause.AddressSelection.Tests;

/// <summary>The view model's rules, on the sample data, with a view whose UI thread is the test thread.</summary>
public class BusinessLayerTests
{
    private const string SaintJean = "Saint-Jean-sur-Richelieu";
    /// <summary>
    /// Built in the field initializer, so it captures the test's own thread as its UI thread.
    /// </summary>
    private readonly FakeView view = new();
    private readonly AddressSelectionViewModel vm;
    /// <summary>
    /// Starts null; the callback returns whatever it holds at call time, so a test can change the
    /// answer between two selections of the same building.
    /// </summary>
    private BuildingIntervalInfo intervalAnswer;

    public BusinessLayerTests()
    {
        vm = new AddressSelectionViewModel(building => intervalAnswer, view, AddressData.Default);
        // Links the view's AsyncSafeExecuteAction to the view model's cancel flag, so work posted
        // after a cancel is dropped.
        view.IsCancelled = vm.IsLoadingCancelled;
    }

    private void SelectCity(string id)
    {
        // Setting the city starts loading its buildings; Pump runs the queued UI work until that
        // task ends, so the building lists are filled before the test reads them.
        vm.SetSelectedCityId(new PopupSelectionDetails { Id = id });
        view.Pump(vm.BuildingLoadingTask);
    }

    [Fact]
    public void CivicNumberListsItsBuildingsAndAnIntervalAsksTheNumber()
    {
        SelectCity("C1");
        // Zero means every StartLoading call had a matching EndLoading.
        Assert.Equal(0, view.Loading);
        Assert.Contains(vm.AllBuildingWithAlias, b => b.Id == "B7");

        // The civic number filters the buildings: 125A keeps only B3, while 110 keeps B1 and also
        // opens the building list with a title naming the number.
        vm.CivicNumber = "125A";
        Assert.Equal(new[] { "B3" }, vm.BuildingsFilteredForCivicNumber.Select(b => b.Id));

        vm.CivicNumber = "110";
        Assert.Equal(new[] { "B1" }, vm.BuildingsFilteredForCivicNumber.Select(b => b.Id));
        Assert.True(vm.ShowBuildingForLanes);
        Assert.Equal("Bâtiments du 110", vm.BuildingForLanePopupTitle);

        var b1 = vm.BuildingsFilteredForCivicNumber[0];
        // With intervalAnswer still null the callback gives no number, so neither a lane nor a
        // building is selected.
        vm.SetSelectedBuildingForLane(new PopupSelectionDetails { Id = "B1", Selection = b1 });
        Assert.Null(vm.SelectedLaneId);
        Assert.Null(vm.SelectedBuildingId);

        // Answering 115 for B1 replaces the typed 110 and selects B1 together with its lane L1.
        intervalAnswer = new BuildingIntervalInfo(b1, "115");
        vm.SetSelectedBuildingForLane(new PopupSelectionDetails { Id = "B1", Selection = b1 });
        Assert.Equal("115", vm.CivicNumber);
        Assert.Equal(("L1", "Rue Saint-Jacques", "B1"), (vm.SelectedLaneId, vm.SelectedLaneName, vm.SelectedBuildingId));

        // A number that no building matches closes the list and drops the selected building.
        vm.CivicNumber = "999";
        Assert.False(vm.ShowBuildingForLanes);
        Assert.Null(vm.SelectedBuildingId);
    }

    [Fact]
    public void NotInListSendsBackToTheLaneListAndKeepsTheTypedName()
    {
        SelectCity("C1");
        vm.CivicNumber = "125";
        Assert.True(vm.ShowBuildingForLanes);

        // Not in list, chosen from the building list, sends the operator back to the lane list
        // instead.
        vm.SetSelectedBuildingForLane(new PopupSelectionDetails { NotInList = true, Text = "" });
        Assert.True(vm.ShowLaneNotInList);
        Assert.False(vm.ShowBuildingForLanes);

        // The typed name is trimmed and kept without an id, and the address turns light yellow as
        // unmatched.
        vm.SetSelectedLane(new PopupSelectionDetails { NotInList = true, Text = "Rue Inconnue " });
        Assert.Null(vm.SelectedLaneId);
        Assert.Equal("Rue Inconnue", vm.SelectedLaneName);
        Assert.True(vm.GetSelectedLaneDetails().NotInList);
        Assert.Equal(Color.LightYellow, vm.AddressBackColor);
    }

    [Fact]
    public void PreviewFollowsTheSearchMode()
    {
        var previews = new List<string>();
        // Records every preview sent, so the last one can be compared with the current preview.
        vm.AddressPreviewChanged += (s, e) => previews.Add(e.Preview);
        SelectCity("C1");
        vm.UnitNumber = "12";
        vm.CivicNumber = "125";
        vm.SetSelectedLane(new PopupSelectionDetails { Id = "L1" });
        // Unit and civic number are joined with a hyphen, giving 12-125.
        Assert.Equal($"12-125 Rue Saint-Jacques, {SaintJean}", vm.GetAddressPreview());
        Assert.Equal(vm.GetAddressPreview(), previews.Last());

        // The city and Km carry over between modes. L1 crosses L2 and L3, sorted because their
        // order is not asserted, and choosing L2 resolves intersection I1.
        vm.CurrentSearchMode = AddressSearchMode.Intersection;
        Assert.Equal(new[] { "L2", "L3" }, vm.AllCrossingLanesForLane.Select(l => l.Id).OrderBy(id => id));
        vm.SetSelectedIntersection(new PopupSelectionDetails { Id = "L2" });
        Assert.Equal("I1", vm.SelectedIntersectionId);
        Assert.Equal($"Rue Saint-Jacques / Boulevard du Séminaire, {SaintJean}", vm.GetAddressPreview());

        vm.CurrentSearchMode = AddressSearchMode.Place;
        vm.SetSelectedPlace(new PopupSelectionDetails { Id = "P4" });
        // Km 12 set here stays in force in highway mode below, where it appears in the preview.
        vm.Km = 12;
        Assert.True(vm.ShowPlaceKm);
        Assert.Equal($"Halte routière de la 35 km 12, {SaintJean}", vm.GetAddressPreview());

        vm.CurrentSearchMode = AddressSearchMode.Highway;
        vm.SetSelectedHighway(new PopupSelectionDetails { Id = "H35-C1" });
        // Direction id N is shown as Nord.
        vm.DirectionId = "N";
        Assert.Equal($"Autoroute 35 km 12 Nord, {SaintJean}", vm.GetAddressPreview());

        vm.CurrentSearchMode = AddressSearchMode.BuildingAlias;
        // Choosing B7 by its alias also fills its lane L2 and civic number 188, yet the preview
        // shows only the alias name.
        vm.SetSelectedBuildingForAlias(new PopupSelectionDetails { Id = "B7" });
        Assert.Equal(("L2", "188"), (vm.SelectedLaneId, vm.CivicNumber));
        Assert.Equal($"Hôtel de ville, {SaintJean}", vm.GetAddressPreview());

        vm.CurrentSearchMode = AddressSearchMode.Coordinate;
        vm.Latitude = 45.3m;
        vm.Longitude = -73.25m;
        Assert.Equal($"45.3, -73.25, {SaintJean}", vm.GetAddressPreview());
    }

    [Fact]
    public void AUnitIsPreviewedOnlyWithACivicNumber()
    {
        SelectCity("C1");
        vm.CivicNumber = "130";
        vm.SetSelectedLane(new PopupSelectionDetails { Id = "L1" });
        vm.UnitNumber = "2";
        // Clearing the civic number drops the unit 2 from the preview even though the unit is
        // still set.
        vm.ClearSelectedCivicNumber();
        Assert.Equal($"Rue Saint-Jacques, {SaintJean}", vm.GetAddressPreview());
    }

    [Fact]
    public void ValidityChangesArePerMode()
    {
        var validity = new List<bool>();
        // Events fire only on changes. Being invalid before the lane is chosen adds nothing, so
        // the list reads true, then false on switching to intersection, true, false on switching
        // to coordinate, and true once the longitude completes it.
        vm.AddressValidityChanged += (s, e) => validity.Add(e.IsValid);
        SelectCity("C1");
        vm.CivicNumber = "130";
        Assert.False(vm.IsValid());
        vm.SetSelectedLane(new PopupSelectionDetails { Id = "L1" });
        Assert.True(vm.IsValid());

        vm.CurrentSearchMode = AddressSearchMode.Intersection;
        Assert.False(vm.IsValid());
        // Here the crossing lane's id, L3, is what selects the intersection.
        vm.SetSelectedIntersection(new PopupSelectionDetails { Id = "L3" });
        Assert.True(vm.IsValid());

        vm.CurrentSearchMode = AddressSearchMode.Coordinate;
        vm.Latitude = 45.3m;
        Assert.False(vm.IsValid());
        vm.Longitude = -73.25m;
        Assert.True(vm.IsValid());
        Assert.Equal(new[] { true, false, true, false, true }, validity);
    }

    [Fact]
    public void DecimalDegreesAndDegreesMinutesSecondsStayInStep()
    {
        var pins = new List<bool>();
        vm.PinPointVisibilityChanged += (s, e) => pins.Add(e.ShowPinPoint);
        var location = vm.LocationViewModel;
        // 46.1167571 splits as 46°; 0.1167571 × 60 = 7.005426 gives 7′; 0.005426 × 60 = 0.32556″,
        // shown rounded to four places as 0.3256. The longitude gives 40′ 27.4242″ the same way,
        // with the sign kept on the degree.
        location.Latitude = 46.1167571m;
        location.Longitude = -70.6742845m;
        Assert.Equal((46, 7, 0.3256m), (location.LatitudeDegree, location.LatitudeMinutes, location.LatitudeSeconds));
        Assert.Equal((-70, 40, 27.4242m), (location.LongitudeDegree, location.LongitudeMinutes, location.LongitudeSeconds));
        // With both halves set, the coordinate is valid and city detection is enabled.
        Assert.True(vm.CoordinateValid && location.DetectCityButtonEnabled);

        // Typing 0.32556″ gives back 46 + 7/60 + 0.32556/3600 = 46.1167571. The seconds keep all
        // five places as typed, and a new degree of −71 keeps the existing minutes and seconds.
        location.LatitudeSeconds = 0.32556m;
        location.LongitudeDegree = -71;
        Assert.Equal(46.1167571m, vm.Latitude);
        Assert.Equal(-71.6742845m, vm.Longitude);
        Assert.Equal(0.32556m, location.LatitudeSeconds);

        // Clearing one half clears its degrees and the whole Coordinate, which hides the pin
        // point. So pins holds true from when both halves were set, then false.
        vm.ClearLongitude();
        Assert.Null(location.LongitudeDegree);
        Assert.Null(vm.Coordinate);
        Assert.Equal(new[] { true, false }, pins);
    }

    [Fact]
    public void ADegreeOfZeroKeepsTheSignOfTheCoordinate()
    {
        // −0.5 is 0° 30′ 0″, and a degree of 0 cannot carry a sign, so the sign is kept apart.
        // Adding 10″ gives −(30/60 + 10/3600) = −0.5027778.
        vm.LocationViewModel.Latitude = -0.5m;
        vm.LocationViewModel.LatitudeSeconds = 10;
        Assert.Equal(-0.5027778m, vm.Latitude);
    }

    [Fact]
    public void HighwayLimitBringsItsEmergencyNumbers()
    {
        var events = new List<AddressEmergencyPhoneNumberEventArgs>();
        vm.AddressEmergencyPhoneNumberChanged += (s, e) => events.Add(e);
        // The emergency numbers come with highway limit HL1 at km 310 of H20-C2 and are sent once,
        // with their extensions.
        vm.SelectedCityId = "C2";
        vm.SelectedHighwayId = "H20-C2";
        vm.Km = 310;
        vm.SelectedHighwayLimitId = "HL1";

        var e1 = Assert.Single(events);
        Assert.Equal(("4185550101", "4185550102", "4185550103"), (e1.PolicePhoneNumber, e1.FiremanPhoneNumber, e1.AmbulancePhoneNumber));
        Assert.Equal(("11", "22", "33"), (e1.PolicePhoneExtension, e1.FiremanPhoneExtension, e1.AmbulancePhoneExtension));

        // Clearing the highway clears its limit and sends a second event that has no numbers.
        vm.ClearSelectedHighway();
        Assert.Null(vm.SelectedHighwayLimitId);
        Assert.Equal(2, events.Count);
        Assert.Null(events[1].PolicePhoneNumber);
        // Setting the city started a building load; pumping lets its queued UI work run, so the
        // background thread is not left waiting.
        view.Pump(vm.BuildingLoadingTask);
    }

    [Fact]
    public void AnAddressSurvivesACopyThroughSetInitialAddress()
    {
        SelectCity("C1");
        vm.CivicNumber = "125";
        // B2 is chosen by id alone and brings its lane L1 with it; L2 as the transversal then
        // gives intersection I1.
        vm.SetSelectedBuildingForLane(new PopupSelectionDetails { Id = "B2" });
        vm.SetSelectedTransversalLane(new PopupSelectionDetails { Id = "L2" });
        vm.UnitTypeSelected = "LT1";
        vm.PhoneNumber = "4185551234";
        vm.Latitude = 45.3m;
        vm.Longitude = -73.25m;

        var copyView = new FakeView();
        // The copy has no interval callback and its own view, which is pumped because copying the
        // city starts a load for the copy.
        var copy = new AddressSelectionViewModel(null, copyView, AddressData.Default);
        copy.SetInitialAddress(vm);
        copyView.Pump(copy.BuildingLoadingTask);
        Assert.Equal(vm.GetAddressPreview(), copy.GetAddressPreview());
        Assert.Equal(("C1", "L1", "B2", "I1", "LT1"), (copy.SelectedCityId, copy.SelectedLaneId, copy.SelectedBuildingId, copy.SelectedIntersectionId, copy.UnitTypeSelected));
        // The location id is not copied; the copy keeps DefaultLocationId.
        Assert.Equal(("4185551234", AddressSelectionViewModel.DefaultLocationId), (copy.PhoneNumber, copy.LocationId));
        Assert.Equal(vm.Coordinate.ToString(), copy.CoordinateFormatted);
        Assert.True(copy.IsValid());

        vm.CurrentSearchMode = AddressSearchMode.Highway;
        vm.SetSelectedHighway(new PopupSelectionDetails { Id = "H35-C1" });
        vm.Km = 5;
        // Copying again into the same view model takes the new mode, highway and Km.
        copy.SetInitialAddress(vm);
        Assert.Equal((AddressSearchMode.Highway, "H35-C1", 5m), (copy.CurrentSearchMode, copy.SelectedHighwayId, copy.Km));
        Assert.Equal(vm.GetAddressPreview(), copy.GetAddressPreview());
    }

    [Fact]
    public void AnExternalAddressReplacesTheWholeAddress()
    {
        vm.CurrentSearchMode = AddressSearchMode.Highway;
        vm.SelectedCityId = "C2";
        vm.SelectedHighwayId = "H20-C2";
        vm.Km = 310;
        vm.SelectedHighwayLimitId = "HL1";
        vm.UnitTypeSelected = "LT2";
        vm.LocationId = "SELMEZO26052009-4";
        // The external address switches to Address mode. It clears the highway, its limit, Km,
        // unit type and emergency numbers, and resets the location id to DefaultLocationId.
        vm.SetAddressFromExternalSource(new ExternalAddressSelection { CityName = "Lévis", LaneName = "Rue Saint-Laurent", CivicNumber = "100" });
        view.Pump(vm.BuildingLoadingTask);

        Assert.Equal((AddressSearchMode.Address, "100 Rue Saint-Laurent, Lévis"), (vm.CurrentSearchMode, vm.GetAddressPreview()));
        Assert.All(new object[] { vm.SelectedHighwayId, vm.SelectedHighwayLimitId, vm.Km, vm.UnitTypeSelected, vm.PolicePhoneNumber }, Assert.Null);
        Assert.Equal(AddressSelectionViewModel.DefaultLocationId, vm.LocationId);
    }

    [Fact]
    public async Task CityIsFoundFromTheCoordinateOrTheOperatorIsTold()
    {
        // With no client set, detection only warns the operator.
        await vm.DetectCityFromCoordinateAsync();
        Assert.Equal(MessageType.Warning, view.Messages.Last());

        // The client knows one area, C2, between latitudes 46.7 and 46.9 and longitudes −71.3 and
        // −71.1, and the point 46.8, −71.2 lies inside it.
        vm.SurviCartoClient = new SurviCartoClientStandIn(new[] { new MunicipalityArea("C2", 46.7m, 46.9m, -71.3m, -71.1m) });
        vm.Latitude = 46.8m;
        vm.Longitude = -71.2m;
        var changed = new List<string>();
        vm.CityChanged += (s, e) => changed.Add(e.CityId);
        await vm.DetectCityFromCoordinateAsync();
        view.Pump(vm.BuildingLoadingTask);
        Assert.Equal(("C2", "Lévis"), (vm.SelectedCityId, vm.CityName));
        Assert.Equal(new[] { "C2" }, changed);

        // 45.3 lies outside the only known area, so the operator gets an information message and
        // the city stays C2.
        vm.Latitude = 45.3m;
        await vm.DetectCityFromCoordinateAsync();
        Assert.Equal(MessageType.Information, view.Messages.Last());
        Assert.Equal("C2", vm.SelectedCityId);
    }

    [Fact]
    public void CancelledLoadingStillEnds()
    {
        // Cancelling right after the load starts still lets the load end, so the loading counter
        // is back to zero once pumped.
        vm.SelectedCityId = "C1";
        vm.CancelAsyncBuildingLoading();
        view.Pump(vm.BuildingLoadingTask);
        Assert.True(vm.IsLoadingCancelled());
        Assert.Equal(0, view.Loading);
    }

    /// <summary>Work from other threads waits for Pump, as Invoke waits for the message loop.</summary>
    private sealed class FakeView : IViewForAddressSelection
    {
        /// <summary>
        /// Set when the view is built, which is on the test thread.
        /// </summary>
        private readonly Thread uiThread = Thread.CurrentThread;
        /// <summary>
        /// Actions posted from other threads wait here until Pump takes them.
        /// </summary>
        private readonly BlockingCollection<Action> queue = new();
        /// <summary>
        /// Replaced by the test constructor with the view model's cancel flag.
        /// </summary>
        public Func<bool> IsCancelled = () => false;
        /// <summary>
        /// Count of open loadings: StartLoading adds one and EndLoading removes one.
        /// </summary>
        public int Loading;
        public readonly List<MessageType> Messages = new();

        public void Pump(Task task)
        {
            // Runs until the task has ended and the queue is empty. The 10 ms timeout lets it
            // notice the end while nothing is queued, and the Count check drains actions queued
            // just before the end.
            while (!task.IsCompleted || queue.Count > 0)
            {
                if (queue.TryTake(out var action, 10)) action();
            }
        }

        public void ExecuteOnUiThread(Action action)
        {
            // Runs inline on the UI thread, since waiting there for Pump would never return.
            if (Thread.CurrentThread == uiThread) { action(); return; }
            using var done = new ManualResetEventSlim();
            // The finally sets done even when the action throws, so the caller is released; the
            // exception itself surfaces from Pump on the test thread.
            queue.Add(() => { try { action(); } finally { done.Set(); } });
            done.Wait();
        }

        /// <summary>
        /// Drops the action once the loading has been cancelled.
        /// </summary>
        public void AsyncSafeExecuteAction(Action action) { if (!IsCancelled()) ExecuteOnUiThread(action); }
        public void StartLoading(string text, bool disable) => Loading++;
        public void EndLoading() => Loading--;
        public void BeginDataUpdate() { } public void EndDataUpdate() { } public void ShowLaneList() { } public void HideWaitForm() { }
        public bool IsBuildingLoading() => Loading > 0;
        public void PinPointMap(Coordinate coordinate = null, string cityId = null) { }
        /// <summary>
        /// Runs the action at once, with no wait form shown.
        /// </summary>
        public void ExecuteWithWaitForm(string message, string title, Action action) => action();
        public void ShowMessage(string title, string message, MessageType messageType) => Messages.Add(messageType);
        /// <summary>
        /// Always confirms.
        /// </summary>
        public bool AskConfirmation(string title, string question) => true;
    }
}
