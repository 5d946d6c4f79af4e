/*
 * Drives the address control through its intersection, place, alias, highway-limit and coordinate
 * pages as an operator does, with every touch of a control handed to the shared UI thread through
 * UiThread. Helpers click a mode or plain button, pick a row in an editor's popup grid by its find
 * text, type over a text box selection, and open and close the modal highway-limit search. Opening
 * that search must use Post, because the dialog blocks the UI call until it closes. Assertions
 * read editor texts, view-model properties and the "Kind:value" strings checked through Raised and
 * Last. The municipality test swaps XtraMessageBox.ShowOverride and puts it back in a finally
 * block.
 */
using Cause.AddressSelection.PresentationLayer;
using Cause.AddressSelection.PresentationLayer.Popups;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Selmezo.SurviCarto.Client;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Cause.AddressSelection.Tests;

/// <summary>The intersection, place, alias, highway and coordinate pages, driven as an operator does.</summary>
public class OtherModesTests
{
    /// <summary>
    /// The city's display name, repeated in previews and in the alias popup title.
    /// </summary>
    private const string SaintJean = "Saint-Jean-sur-Richelieu";

    private static void Click(ControlHost host, string button) => UiThread.Do(() =>
    {
        // Mode buttons are CheckButton and clicked through their own PerformClick; any other name
        // is read as a plain Button.
        if (host.Field<Control>(button) is CheckButton check) check.PerformClick(); else host.Field<Button>(button).PerformClick();
    });

    private static string[] Column(GridView view, string field) => UiThread.Get(() => Enumerable.Range(0, view.RowCount)
        .Select(row => view.GetRowCellDisplayText(row, field == null ? view.VisibleColumns[0] : view.Columns.First(c => c.FieldName == field))).ToArray());

    /// <summary>Opens the editor's popup, finds the text and accepts with Enter; returns the first column's rows before the find.</summary>
    private static string[] Pick(ControlHost host, string editor, string find)
    {
        var grid = ControlHost.Grid(host.OpenPopup(editor));
        var rows = ControlHost.Rows(grid);
        // Rows are read before the find filters them, so the result is the full list.
        ControlHost.Find(grid, find);
        UiThread.Do(() => grid.PressKey(Keys.Enter));
        return rows;
    }

    /// <summary>Types over the selected text (all of it by default) as the operator does: one edit, not a set from code.</summary>
    private static void Type(ControlHost host, string editor, string text, int start = 0, int length = -1) => UiThread.Do(() =>
    {
        var box = host.Field<TextBox>(editor);
        // Focus and a selection replace make the change arrive as one user edit. For example,
        // Type(host, "kmTextEdit", "5", 2, 1) over "310" replaces the last digit and gives "315".
        box.Focus();
        box.Select(start, length < 0 ? box.TextLength : length);
        box.SelectedText = text;
    });

    /// <summary>
    /// Formats with the current culture so the decimal separator is the one the editors parse;
    /// expected texts are built the same way.
    /// </summary>
    private static string Number(decimal value) => value.ToString(CultureInfo.CurrentCulture);

    private static HighwayLimitSearchForm[] Searches() => UiThread.Get(() => Application.OpenForms.OfType<HighwayLimitSearchForm>().ToArray());

    /// <summary>Starts an action that opens the highway-limit search and returns the dialog.</summary>
    private static HighwayLimitSearchForm Search(Action open)
    {
        // Invoke would block until the modal dialog closes, so the action is queued and the test
        // waits for the dialog to appear. Single throws if more than one search form is open.
        UiThread.Post(open);
        UiThread.WaitFor(() => Searches().Length > 0);
        return Searches().Single();
    }

    private static T Part<T>(Form dialog, string name) => (T)ControlHost.Member(dialog, name);

    /// <summary>Clicks a button of the dialog and waits until the code that opened it is done with it.</summary>
    private static void Close(Form dialog, string button)
    {
        UiThread.Do(() => Part<Button>(dialog, button).PerformClick());
        // Waiting for disposal lets the next assertions see what the opener did after the dialog
        // returned.
        UiThread.WaitFor(() => dialog.IsDisposed);
    }

    [Fact]
    public void IntersectionIsACityALaneAndALaneThatCrossesIt()
    {
        using var host = new ControlHost();
        Click(host, "intersectionCheckButton");
        Pick(host, "cityForIntersectionPopupEdit", "saint-jean");
        // The crossing-lane editor stays disabled while only the city is chosen.
        Assert.False(UiThread.Get(() => host.Field<Control>("transversalForInstersectionPopupEdit").Enabled));
        Pick(host, "laneForInstersectionPopupEdit", "saint-jacques");

        var crossing = Pick(host, "transversalForInstersectionPopupEdit", "philippe");

        // The rows listed before the find are the two lanes that cross Rue Saint-Jacques.
        Assert.Equal(new[] { "Boulevard du Séminaire", "Rue Philippe" }, crossing.OrderBy(n => n));
        Assert.Equal(("Rue Saint-Jacques", "Rue Philippe"), (host.Text("laneForInstersectionPopupEdit"), host.Text("transversalForInstersectionPopupEdit")));
        Assert.Equal("I2", host.ViewModel.SelectedIntersectionId);
        // WaitFor is needed because the preview arrives after the pick returns.
        UiThread.WaitFor(() => host.Raised($"Preview:Rue Saint-Jacques / Rue Philippe, {SaintJean}"));
        Assert.Equal("Valid:True", host.Last("Valid:"));

        // A lane that the crossing lane does not cross drops the crossing lane.
        Pick(host, "laneForInstersectionPopupEdit", "2e avenue");
        Assert.Equal("", host.Text("transversalForInstersectionPopupEdit"));
        Assert.Null(host.ViewModel.SelectedIntersectionId);
        Assert.Equal("Valid:False", host.Last("Valid:"));
    }

    [Fact]
    public void PlaceIsChosenAmongThePlacesOfTheCityWithAKmWhenItsTypeTakesOne()
    {
        using var host = new ControlHost();
        Click(host, "placeCheckButton");

        // The place page has no city editor: with no city, every city's places are listed and a place brings its city.
        var places = Pick(host, "placePopupEdit", "halte routiere de levis");

        // Six places are listed across every city, because no city is set.
        Assert.Equal(6, places.Length);
        Assert.True(host.Raised("City:C2"));
        Assert.Equal("Halte routière de Lévis", host.Text("placePopupEdit"));
        // The km editor is enabled because a highway rest stop's type takes a km.
        Assert.True(UiThread.Get(() => host.Field<Control>("placeKmSpinEdit").Enabled));
        Type(host, "placeKmSpinEdit", "12");
        UiThread.WaitFor(() => host.Raised("Preview:Halte routière de Lévis km 12, Lévis"));

        var view = (GridView)ControlHost.Grid(host.OpenPopup("placePopupEdit")).MainView;
        // The popup lists two place types; it is then closed without a choice, so the place stays
        // selected.
        Assert.Equal(new[] { "Halte routière", "Parc" }, Column(view, "PlaceTypeId").OrderBy(t => t));
        UiThread.Do(() => host.Field<PopupContainerEdit>("placePopupEdit").ClosePopup());
        Pick(host, "placePopupEdit", "parc");
        // A park's type takes no km, so the editor is disabled and the preview has no km.
        Assert.False(UiThread.Get(() => host.Field<Control>("placeKmSpinEdit").Enabled));
        UiThread.WaitFor(() => host.Raised("Preview:Parc de l'Anse, Lévis"));
    }

    [Fact]
    public void BuildingIsChosenByItsAliasInAListSortedByAlias()
    {
        using var host = new ControlHost();
        UiThread.Do(() => host.Control.SetCityId("C1"));
        // The test waits for the city's data to load before it switches to the alias page.
        UiThread.WaitFor(() => host.Raised("Loading:"));
        Click(host, "buildingAliasCheckButton");

        var aliases = Pick(host, "aliasBuildingPopupEdit", "hotel de v");

        // Eight aliases are listed, in the order a current-culture string sort gives.
        Assert.Equal(8, aliases.Length);
        Assert.Equal(aliases.OrderBy(a => a, StringComparer.CurrentCulture), aliases);
        Assert.Equal($"Bâtiments de {SaintJean} (8)", UiThread.Get(() => host.Field<BuildingPopupControl>("buildingForAliasPopupControl").Title));
        Assert.Equal("Hôtel de ville", host.Text("aliasBuildingPopupEdit"));
        // Choosing the alias also fills the lane, civic number and building of the selection.
        Assert.Equal(("L2", "188", "B7"), (host.ViewModel.SelectedLaneId, host.ViewModel.CivicNumber, host.ViewModel.SelectedBuildingId));
        UiThread.WaitFor(() => host.Raised($"Preview:Hôtel de ville, {SaintJean}"));

        // Sorted by the lane column, as a click on its header does: the aliases holding the find text still come first.
        var popup = host.OpenPopup("aliasBuildingPopupEdit");
        var grid = ControlHost.Grid(popup);
        ControlHost.Find(grid, "C");
        var view = (GridView)grid.MainView;
        // BeginSort and EndSort apply the change once; ClearSorting drops the alias sort before
        // the lane column becomes the first sort.
        UiThread.Do(() => { view.BeginSort(); view.ClearSorting(); ((GridColumn)ControlHost.Member(popup, "colLaneId")).SortIndex = 0; view.EndSort(); });
        // The first row holds two aliases joined by a semicolon.
        Assert.Equal(new[] { "Centre des Patriotes;Clinique du Centre", "Clinique du Centre", "Carré Saint-Jacques" }, ControlHost.Rows(grid).Take(3));
    }

    /// <summary>Searches km 310 East from the search button and takes the one limit found (HL1).</summary>
    private static void ChooseHighwayLimit(ControlHost host)
    {
        Click(host, "highwayCheckButton");
        var dialog = Search(() => host.Field<SimpleButton>("searchHighwayLimitCityButton").PerformClick());
        var view = Part<GridView>(dialog, "gridView");
        // Picks the direction at index 2 of the dialog's direction list.
        UiThread.Do(() => Part<LookUpEdit>(dialog, "directionLookUpEdit").SelectIndex(2));
        UiThread.Do(() => Part<SpinEdit>(dialog, "kmSpinEdit").Text = "999");
        UiThread.Do(() => Part<Button>(dialog, "oKButton").PerformClick());
        // With km 999 there are no rows, and OK then leaves the dialog open.
        Assert.Equal((0, false), UiThread.Get(() => (view.RowCount, dialog.IsDisposed)));
        UiThread.Do(() => Part<SpinEdit>(dialog, "kmSpinEdit").Text = "310");
        // Changing the km filters the grid again without another OK: one city now holds km 310.
        Assert.Equal(new[] { "Lévis (Ville)" }, Column(view, "CityName"));
        Close(dialog, "oKButton");
    }

    [Fact]
    public void HighwayLimitSearchFillsTheHighwayPageAndTheEmergencyNumbers()
    {
        using var host = new ControlHost();

        ChooseHighwayLimit(host);

        Assert.Equal(("Lévis", "Autoroute 20", "310", "Est"),
            (host.Text("cityForHighwayPopupEdit"), host.Text("highwayPopupContainerEdit"), host.Text("kmTextEdit"), host.Text("DirectionLookupEdit")));
        Assert.True(host.Raised("City:C2"));
        // The three numbers of the chosen limit are reported in one string, and GetPhoneNumber
        // returns the same three.
        Assert.Equal("Emergency:4185550101,4185550102,4185550103", host.Last("Emergency:"));
        var phones = UiThread.Get(() => host.Control.GetPhoneNumber());
        Assert.Equal(("4185550101", "4185550102", "4185550103"), (phones.PolicePhoneNumber, phones.FiremanPhoneNumber, phones.AmbulancePhoneNumber));
        UiThread.WaitFor(() => host.Raised("Preview:Autoroute 20 km 310 Est, Lévis"));
        // The selection, a copy, carries the highway in its lane id, and so does a copy of it.
        var selection = UiThread.Get(() => host.Control.GetAddressSelected()).AddressSelection;
        Assert.Equal(("H20-C2", "H20-C2"), (selection.SelectedLaneId, new AddressSelected(selection).SelectedLaneId));
    }

    [Fact]
    public void KmAndDirectionEditsReopenTheSearchOnceALimitIsChosen()
    {
        using var host = new ControlHost();
        Click(host, "highwayCheckButton");
        Pick(host, "cityForHighwayPopupEdit", "saint-jean");
        Pick(host, "highwayPopupContainerEdit", "35");
        Type(host, "kmTextEdit", "12");
        UiThread.Do(() => host.Field<LookUpEdit>("DirectionLookupEdit").SelectIndex(0));
        UiThread.WaitFor(() => host.Raised($"Preview:Autoroute 35 km 12 Nord, {SaintJean}"));
        // Filling the highway page by hand opens no search while no limit has been chosen.
        Assert.Empty(Searches());

        ChooseHighwayLimit(host);

        // One keystroke over the last digit: one search, with the typed km and the caret after it.
        Type(host, "kmTextEdit", "5", 2, 1);
        // The keystroke itself opens the search, so the action passed to Search does nothing.
        var dialog = Search(() => { });
        Assert.Equal(("315", 3), UiThread.Get(() => (Part<SpinEdit>(dialog, "kmSpinEdit").Text, Part<SpinEdit>(dialog, "kmSpinEdit").SelectionStart)));
        Close(dialog, "cancelButton");
        // Idle lets the loop run so a second search could appear, and the assertion checks that
        // none did.
        UiThread.Idle(200);
        Assert.Empty(Searches());
        // Cancel keeps the earlier km, text and limit.
        Assert.Equal((310m, "310", "HL1"), (host.ViewModel.Km, host.Text("kmTextEdit"), host.ViewModel.SelectedHighwayLimitId));

        // The direction chosen goes to the search; the limit found there brings its numbers.
        dialog = Search(() => host.Field<LookUpEdit>("DirectionLookupEdit").SelectIndex(3));
        Assert.Equal(new[] { "Ouest" }, Column(Part<GridView>(dialog, "gridView"), "DirectionName"));
        Close(dialog, "oKButton");
        // OK on the search takes its limit, HL3, whose three numbers are then reported.
        Assert.Equal(("Ouest", "HL3"), (host.Text("DirectionLookupEdit"), host.ViewModel.SelectedHighwayLimitId));
        Assert.Equal("Emergency:4185550121,4185550122,4185550123", host.Last("Emergency:"));
    }

    [Fact]
    public void CoordinateFormsStayInStepAndGiveTheMapAndTheMunicipality()
    {
        using var host = new ControlHost();
        Click(host, "coordinateCheckButton");
        Type(host, "latitudeTextEdit", Number(45.3m));
        Type(host, "longitudeTextEdit", Number(-73.25m));

        // Index 1 switches to degrees and minutes. 45.3 gives 45° and 0.3 × 60 = 18', and -73.25
        // gives -73° and 15'.
        UiThread.Do(() => host.Field<RadioGroup>("coordinateTypeRadioGroup").SelectedIndex = 1);
        Assert.Equal(("45 °", "18 '", "-73 °", "15 '"), (host.Text("LatitudeDegreeButtonEdit"), host.Text("LatitudeMinuteButtonEdit"),
            host.Text("LongitudeDegreeButtonEdit"), host.Text("LongitudeMinuteButtonEdit")));
        Type(host, "LatitudeMinuteButtonEdit", "20");
        // 20 minutes gives 45 + 20/60, shown as 45.3333333.
        Assert.Equal(Number(45.3333333m), host.Text("latitudeTextEdit"));

        Click(host, "showMapButton");
        Assert.True(host.Raised("Map:45.3333333, -73.25|"));
        Click(host, "detectMunicipalityFromCoordinateButton");
        UiThread.WaitFor(() => host.Raised("City:C1"));
        Assert.Equal(SaintJean, host.Text("cityForCoordinatePopupEdit"));

        // The first button of each ButtonEdit clears it.
        foreach (var editor in new[] { "latitudeTextEdit", "longitudeTextEdit" })
        {
            var edit = host.Field<ButtonEdit>(editor);
            UiThread.Do(() => edit.PerformClick(edit.Properties.Buttons[0]));
            Assert.Equal("", host.Text(editor));
        }
        // Clearing the decimal fields also empties the degree-minute fields.
        Assert.Equal(("", ""), (host.Text("LatitudeDegreeButtonEdit"), host.Text("LongitudeMinuteButtonEdit")));
        Assert.Equal((false, false), UiThread.Get(() => (host.Field<Control>("showMapButton").Enabled, host.Field<Control>("detectMunicipalityFromCoordinateButton").Enabled)));
        Assert.Equal("PinPoint:False", host.Last("PinPoint:"));
    }

    [Fact]
    public void ADegreeTypedWithItsSignTakesEffectOnceItIsANumber()
    {
        using var host = new ControlHost();
        Click(host, "coordinateCheckButton");
        Type(host, "latitudeTextEdit", Number(45.3m));
        Type(host, "longitudeTextEdit", Number(-73.45m));
        UiThread.Do(() => host.Field<RadioGroup>("coordinateTypeRadioGroup").SelectedIndex = 1);

        // A lone "-" is not yet a number, so the longitude keeps -73.45.
        Type(host, "LongitudeDegreeButtonEdit", "-");
        Assert.Equal(Number(-73.45m), host.Text("longitudeTextEdit"));
        Type(host, "LongitudeDegreeButtonEdit", "7", 1, 0);
        Type(host, "LongitudeDegreeButtonEdit", "2", 2, 0);
        // "-72" is a number again, and with the kept 27' it gives -72.45.
        Assert.Equal(Number(-72.45m), host.Text("longitudeTextEdit"));
        UiThread.WaitFor(() => host.Raised($"Preview:{Number(45.3m)}, {Number(-72.45m)}"));
    }

    private sealed class FailingMapServer : ISurviCartoClient
    {
        /// <summary>
        /// Every call throws, so detection always takes its error path.
        /// </summary>
        public Task<string> GetMunicipalityIdAsync(decimal latitude, decimal longitude) => throw new TimeoutException("délai dépassé");
    }

    [Fact]
    public void MunicipalitySearchTellsTheOperatorWhatItCannotDo()
    {
        using var host = new ControlHost();
        var asked = new List<(MessageBoxIcon Icon, string Text)>();
        var answers = new Queue<DialogResult>(new[] { DialogResult.No, DialogResult.Yes });
        // Records each message box. Yes/No questions take the queued answers, No then Yes, and any
        // other box returns OK.
        XtraMessageBox.ShowOverride = (owner, text, caption, buttons, icon) =>
        {
            asked.Add((icon, text));
            return buttons == MessageBoxButtons.YesNo ? answers.Dequeue() : DialogResult.OK;
        };
        try
        {
            void Detect(decimal latitude)
            {
                Type(host, "latitudeTextEdit", Number(latitude));
                Click(host, "detectMunicipalityFromCoordinateButton");
            }
            Click(host, "coordinateCheckButton");
            Pick(host, "cityForCoordinatePopupEdit", "levis");
            Type(host, "longitudeTextEdit", Number(-73.25m));

            Detect(46.8m);
            UiThread.WaitFor(() => asked.Count == 1);
            Assert.Equal(MessageBoxIcon.Information, asked[0].Icon);
            // The test expects an information message saying that no municipality was found at
            // 46.8.
            Assert.StartsWith("Aucune municipalité", asked[0].Text);

            // Another city than the chosen one is taken only if the operator agrees.
            Detect(45.3m);
            UiThread.WaitFor(() => asked.Count == 2);
            Assert.Equal(MessageBoxIcon.Question, asked[1].Icon);
            // The first question is answered No, so the chosen city C2 is kept.
            Assert.Equal("C2", host.ViewModel.SelectedCityId);
            Click(host, "detectMunicipalityFromCoordinateButton");
            // The same detection again takes the queued Yes, so the city becomes C1.
            UiThread.WaitFor(() => host.Raised("City:C1"));

            UiThread.Do(() => host.Control.FilterCities(new List<string> { "C2", "C3" }));
            Click(host, "detectMunicipalityFromCoordinateButton");
            UiThread.WaitFor(() => asked.Count == 4);
            // Once C1 is no longer among the offered cities, detection explains this instead of
            // taking it.
            Assert.Contains("ne fait pas partie des municipalités offertes", asked[3].Text);

            UiThread.Do(() => host.Control.SurviCartoClient = new FailingMapServer());
            Click(host, "detectMunicipalityFromCoordinateButton");
            UiThread.WaitFor(() => asked.Count == 5);
            // The client's exception becomes an error message that carries its text.
            Assert.Equal(MessageBoxIcon.Error, asked[4].Icon);
            Assert.Contains("délai dépassé", asked[4].Text);
        }
        finally
        {
            // Restoring the override keeps the fake message boxes out of the tests that follow.
            XtraMessageBox.ShowOverride = null;
        }
    }
}
