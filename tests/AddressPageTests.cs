using Cause.AddressSelection.PresentationLayer;
using Cause.AddressSelection.PresentationLayer.Popups;
using Cause.AddressSelection.PresentationLayer.Popups.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Cause.AddressSelection.Tests;

/// <summary>
/// The address page (city, civic address, lane not in the list, transversal, clear buttons) and the
/// find and sort rules of the popups, driven as an operator does.
/// </summary>
public class AddressPageTests
{
    private static readonly string[] CityEditors = { "cityPopupContainerEdit", "cityForIntersectionPopupEdit",
        "cityForHighwayPopupEdit", "cityForBuildingAliasPopupEdit", "cityForCoordinatePopupEdit" };

    [Fact]
    public void EveryCityEditorOpensTheCityListAndTheCityChosenBringsItsLists()
    {
        using var host = new ControlHost();
        var vm = host.ViewModel;
        foreach (var name in CityEditors)
        {
            var popup = host.OpenPopup(name);
            Assert.IsType<CityPopupControl>(popup);
            Assert.Equal(4, Found(ControlHost.Grid(popup)).Length);
            UiThread.Do(() => Button(popup, "cancelButton").PerformClick());
            Assert.False(UiThread.Get(() => host.Field<PopupContainerEdit>(name).IsPopupOpen));
        }
        Assert.Null(vm.SelectedCityId);

        var grid = ControlHost.Grid(host.OpenPopup("cityPopupContainerEdit"));
        ControlHost.Find(grid, "LEVIS");
        UiThread.Do(() => grid.PressKey(Keys.Enter));
        UiThread.WaitFor(() => host.Raised("Loading:"));
        Assert.True(host.Raised("City:C2") && host.Raised("Loading:Recherche des bâtiments en cours..."));
        Assert.All(CityEditors, name => Assert.Equal("LÉVIS", UiThread.Get(() => host.Field<PopupContainerEdit>(name).Text).ToUpper()));
        Assert.Equal("L10 L8 L9", Ids(vm.AllLanesForCity.Select(l => l.Id)));
        Assert.Equal("H20-C2", Ids(vm.AllHighwaysForCity.Select(l => l.Id)));
        Assert.Equal("P5 P6", Ids(vm.AllPlaces.Select(p => p.Id)));
        Assert.Equal("B16", Ids(vm.AllBuildingWithAlias.Select(b => b.Id)));

        var popup2 = host.OpenPopup("cityForIntersectionPopupEdit");
        grid = ControlHost.Grid(popup2);
        UiThread.Do(() => grid.ClickRow(Row(grid, "Beauval")));
        UiThread.Do(() => Button(popup2, "oKButton").PerformClick());
        Assert.Equal("C4", vm.SelectedCityId);

        grid = ControlHost.Grid(host.OpenPopup("cityForHighwayPopupEdit"));
        UiThread.Do(() => grid.DoubleClickRow(Row(grid, "Saint-Jean")));
        Assert.Equal("C1", vm.SelectedCityId);
        Assert.True(host.Raised("City:C4") && host.Raised("City:C1"));
        UiThread.WaitFor(() => vm.BuildingLoadingTask.IsCompleted);
    }

    [Fact]
    public void APopupClosedWithoutAChoiceOpensAgainWithAnEmptyFind()
    {
        using var host = new ControlHost();
        var popup = host.OpenPopup("cityPopupContainerEdit");
        Assert.Single(Found(ControlHost.Grid(popup), "SAINT JEAN"));
        UiThread.Do(() => Button(popup, "cancelButton").PerformClick());

        var grid = ControlHost.Grid(host.OpenPopup("cityPopupContainerEdit"));
        Assert.Equal("", UiThread.Get(() => grid.Controls.OfType<FindControl>().Single().FindEdit.Text));
        Assert.Equal(4, Found(grid).Length);
    }

    [Fact]
    public void PopupFindIsPhoneticIgnoresAccentsAndPutsTheBestMatchesFirst()
    {
        using var host = new ControlHost();
        var cities = ControlHost.Grid(host.OpenPopup("cityPopupContainerEdit"));
        Assert.Equal(new[] { "Saint-Philippe (Municipalité)" }, Found(cities, "FILIPE"));
        Assert.Equal(new[] { "Lévis (Ville)" }, Found(cities, "LEVIS"));
        Assert.Empty(Found(cities, "LEVISX"));
        Assert.Equal(new[] { "Lévis (Ville)" }, Found(cities, "LEV"));
        Assert.Equal(new[] { "Saint-Jean-sur-Richelieu (Ville)" }, Found(cities, "ST JEAN"));
        Assert.Equal(new[] { "Saint-Jean-sur-Richelieu (Ville)" }, Highlighted(cities));
        UiThread.Do(() => host.Field<PopupContainerEdit>("cityPopupContainerEdit").ClosePopup());

        // With no city chosen the lanes of every city are listed, their city in a column of its own.
        var lanes = ControlHost.Grid(host.OpenPopup("lanePopupContainerEdit"));
        Assert.Equal("Boulevard du Séminaire", Assert.Single(Found(lanes, "SEMINAIRE")));
        Assert.Contains("Rue Philippe", Found(lanes, "FILIPE"));
        // Find text in the first column first, then a leading number in number order.
        Assert.Equal(new[] { "2e Avenue", "10e Avenue", "Rang Saint-André", "Boulevard du Séminaire" }, Found(lanes, "A").Take(4));
        UiThread.Do(() => host.Field<PopupContainerEdit>("lanePopupContainerEdit").ClosePopup());

        // Rows starting with the find text first.
        var places = ControlHost.Grid(host.OpenPopup("placePopupEdit"));
        Assert.Equal(new[] { "Parc de l'Anse", "Parc Philippe", "École des Patriotes" }, Found(places, "P"));
    }

    [Fact]
    public void CivicNumberListsItsBuildingsInTheLaneEditorAndTheAddressIsHandedBack()
    {
        using var host = ChooseSaintJean();
        var vm = host.ViewModel;
        TypeCivicNumber(host, "999");
        Assert.IsType<LanePopupControl>(host.OpenPopup("lanePopupContainerEdit"));
        UiThread.Do(() => host.Field<PopupContainerEdit>("lanePopupContainerEdit").ClosePopup());

        TypeCivicNumber(host, "125");
        var popup = host.OpenPopup("lanePopupContainerEdit");
        Assert.IsType<BuildingPopupControl>(popup);
        var grid = ControlHost.Grid(popup);
        Assert.Equal(new[] { "125", "125" }, Found(grid));
        UiThread.Do(() => grid.PressKey(Keys.Enter));
        Assert.Equal(("L1", "B2"), (vm.SelectedLaneId, vm.SelectedBuildingId));
        Assert.Equal("RUE SAINT-JACQUES", UiThread.Get(() => host.Field<PopupContainerEdit>("lanePopupContainerEdit").Text).ToUpper());
        Assert.True(host.Raised("Valid:True"));
        UiThread.WaitFor(() => host.Raised("Preview:125 Rue Saint-Jacques, Saint-Jean-sur-Richelieu"));

        lock (host.Events) host.Events.Clear();
        UiThread.Do(() =>
        {
            host.Field<LookUpEdit>("locationTypeLookup").SelectIndex(0);
            host.Field<TextEdit>("locationNumberTextEdit").Text = "1";
            host.Field<TextEdit>("locationNumberTextEdit").Text = "12";
            host.Field<LookUpEdit>("AddressDirectionLookupEdit").SelectIndex(0);
            host.Field<LookUpEdit>("locationPrecisionLookup").SelectIndex(0);
        });
        const string preview = "12-125 Rue Saint-Jacques, Saint-Jean-sur-Richelieu";
        UiThread.WaitFor(() => host.Raised("Preview:" + preview));
        UiThread.Idle(600);
        Assert.Single(host.Events, e => e.StartsWith("Preview:"));

        var result = UiThread.Get(() => host.Control.GetAddressSelected());
        var address = result.AddressSelection;
        Assert.Equal(preview, result.AddressPreview);
        Assert.Equal(("C1", "L1", "125", "B2"), (address.SelectedCityId, address.SelectedLaneId, address.CivicNumber, address.SelectedBuildingId));
        Assert.Equal(("LT1", "12", "N", "SELMEZO26052009-1"), (address.UnitTypeSelected, address.UnitNumber, address.DirectionId, address.LocationId));
    }

    [Fact]
    public void CivicNumberInsideABuildingIntervalAsksWhichNumber()
    {
        using var host = ChooseSaintJean();
        var vm = host.ViewModel;
        TypeCivicNumber(host, "110");
        var grid = ControlHost.Grid(host.OpenPopup("lanePopupContainerEdit"));
        Assert.Equal(new[] { "100" }, Found(grid));

        AnswerInterval(grid, form => form.CancelButton.PerformClick());
        Assert.Equal(("110", null), (vm.CivicNumber, vm.SelectedBuildingId));

        grid = ControlHost.Grid(host.OpenPopup("lanePopupContainerEdit"));
        AnswerInterval(grid, form =>
        {
            ((SpinEdit)ControlHost.Member(form, "civicNumberSpinEdit")).EditValue = 115m;
            form.AcceptButton.PerformClick();
        });
        Assert.Equal(("115", "L1", "B1"), (vm.CivicNumber, vm.SelectedLaneId, vm.SelectedBuildingId));
    }

    [Fact]
    public void LaneNotInTheBuildingListReopensTheLaneListAndTakesAFreeName()
    {
        using var host = ChooseSaintJean();
        var vm = host.ViewModel;
        var lane = host.Field<PopupContainerEdit>("lanePopupContainerEdit");
        TypeCivicNumber(host, "125");
        var buildings = host.OpenPopup("lanePopupContainerEdit");
        UiThread.Do(() => Button(buildings, "notInListButton").PerformClick());

        UiThread.WaitFor(() => lane.IsPopupOpen);
        var popup = UiThread.Get(() => ((BasePopupContainerControlWithGridView)lane.Properties.PopupControl).UserControlForPopup);
        Assert.IsType<LanePopupControl>(popup);
        var grid = ControlHost.Grid(popup);
        Assert.Empty(Found(grid, "RUE INCONNUE"));
        UiThread.Do(() => grid.PressKey(Keys.Enter));

        Assert.Equal(("RUE INCONNUE", null, "125"), (vm.SelectedLaneName, vm.SelectedLaneId, vm.CivicNumber));
        Assert.Equal("RUE INCONNUE", UiThread.Get(() => lane.Text));
        UiThread.Idle(100);
        Assert.False(UiThread.Get(() => lane.IsPopupOpen));
    }

    [Fact]
    public void TransversalLaneShowsOnTheAddressPageOnly()
    {
        using var host = ChooseSaintJean();
        var vm = host.ViewModel;
        var panel = host.Field<PanelControl>("transversalPanelControl");
        Assert.True(UiThread.Get(() => panel.Visible));
        UiThread.Do(() => host.Field<CheckButton>("highwayCheckButton").PerformClick());
        Assert.False(UiThread.Get(() => panel.Visible));
        UiThread.Do(() => host.Field<CheckButton>("addressCheckButton").PerformClick());
        Assert.True(UiThread.Get(() => panel.Visible));
        UiThread.Do(() => host.Control.ShowTransversal = false);
        Assert.False(UiThread.Get(() => panel.Visible));
        UiThread.Do(() => host.Control.ShowTransversal = true);

        UiThread.Do(() => vm.SelectedLaneId = "L1");
        var grid = ControlHost.Grid(host.OpenPopup("transversalPopupContainerEdit"));
        ControlHost.Find(grid, "SEMINAIRE");
        UiThread.Do(() => grid.PressKey(Keys.Enter));
        Assert.Equal(("L2", "I1"), (vm.SelectedTransversalLaneId, vm.SelectedIntersectionId));
        Assert.Equal("Rue Saint-Jacques (coin Boulevard du Séminaire), Saint-Jean-sur-Richelieu", UiThread.Get(() => host.Control.GetAddressSelected().AddressPreview));
    }

    [Fact]
    public void ClearButtonsEmptyTheirEditors()
    {
        using var host = ChooseSaintJean();
        var vm = host.ViewModel;
        UiThread.Do(() => { vm.CivicNumber = "130"; vm.SelectedLaneId = "L1"; vm.SelectedTransversalLaneId = "L2"; vm.SelectedHighwayId = "H35-C1"; });

        Clear(host, "civicNumberPopupContainerEdit", ButtonPredefines.Delete);
        Clear(host, "transversalPopupContainerEdit", ButtonPredefines.Close);
        Clear(host, "highwayPopupContainerEdit", ButtonPredefines.Delete);
        Assert.Equal((null, null, null, "L1"), (vm.CivicNumber, vm.SelectedTransversalLaneId, vm.SelectedHighwayId, vm.SelectedLaneId));
        Assert.Equal("", UiThread.Get(() => host.Field<ButtonEdit>("civicNumberPopupContainerEdit").Text));
        Clear(host, "lanePopupContainerEdit", ButtonPredefines.Delete);
        Assert.Null(vm.SelectedLaneName);

        UiThread.Do(() => { vm.SelectedLaneId = "L1"; vm.SelectedTransversalLaneId = "L3"; });
        Clear(host, "transversalForInstersectionPopupEdit", ButtonPredefines.Close);
        Assert.Equal((null, null, "L1"), (vm.SelectedIntersectionId, vm.SelectedTransversalLaneId, vm.SelectedLaneId));
        Clear(host, "laneForInstersectionPopupEdit", ButtonPredefines.Delete);
        Assert.Null(vm.SelectedLaneId);
    }

    private static ControlHost ChooseSaintJean()
    {
        var host = new ControlHost();
        UiThread.Do(() => host.Control.SetCityId("C1"));
        UiThread.WaitFor(() => host.Raised("Loading:"));
        return host;
    }

    private static void TypeCivicNumber(ControlHost host, string number)
        => UiThread.Do(() => host.Field<ButtonEdit>("civicNumberPopupContainerEdit").Text = number);

    private static void Clear(ControlHost host, string editor, ButtonPredefines kind) => UiThread.Do(() =>
    {
        var edit = host.Field<ButtonEdit>(editor);
        edit.PerformClick(edit.Properties.Buttons.Cast<EditorButton>().Single(b => b.Kind == kind));
    });

    private static SimpleButton Button(Control popup, string name) => (SimpleButton)ControlHost.Member(popup, name);

    /// <summary>Accepts the focused building, whose interval opens the dialog, and answers it.</summary>
    private static void AnswerInterval(GridControl grid, System.Action<Form> answer)
    {
        var accepted = false;
        UiThread.Post(() => { grid.PressKey(Keys.Enter); accepted = true; });
        UiThread.WaitFor(() => Application.OpenForms.OfType<IntervalSelectionForm>().Any());
        UiThread.Do(() => answer(Application.OpenForms.OfType<IntervalSelectionForm>().Single()));
        UiThread.WaitFor(() => accepted);
    }

    private static string Ids(IEnumerable<string> ids) => string.Join(" ", ids.OrderBy(id => id));

    /// <summary>The first-column texts of the rows shown, after the find text when one is given.</summary>
    private static string[] Found(GridControl grid, string text = null)
    {
        if (text != null) ControlHost.Find(grid, text);
        return ControlHost.Rows(grid);
    }

    private static int Row(GridControl grid, string start) => System.Array.FindIndex(Found(grid), t => t.StartsWith(start));

    /// <summary>Paints the rows and returns the cells that the highlight drew.</summary>
    private static string[] Highlighted(GridControl grid) => UiThread.Get(() =>
    {
        var cells = new List<string>();
        var view = (GridView)grid.MainView;
        DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler record = (s, e) => { if (e.Handled) cells.Add(e.DisplayText); };
        view.CustomDrawCell += record;
        var rows = grid.Controls.Cast<Control>().First(c => c is not FindControl);
        using (var bitmap = new Bitmap(rows.Width, rows.Height)) rows.DrawToBitmap(bitmap, new Rectangle(Point.Empty, rows.Size));
        view.CustomDrawCell -= record;
        return cells.ToArray();
    });
}
