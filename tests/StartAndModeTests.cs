/*
 * Checks the control's starting state: six mode buttons in the header panel with the address page
 * shown. Clicking the highway button must select the highway page, set the view model's search
 * mode to Highway and leave exactly one mode button checked.
 */
using Cause.AddressSelection.Models.Entities;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System.Linq;
using Xunit;

namespace Cause.AddressSelection.Tests;

public class StartAndModeTests
{
    [Fact]
    public void TheControlOpensWithSixModeButtonsThatSwitchThePage()
    {
        using var host = new ControlHost();
        // The mode buttons are CheckButtons found anywhere under the header panel.
        var buttons = UiThread.Get(() => ControlHost.Descendants(host.Field<PanelControl>("FakeTabHeaderPanel")).OfType<CheckButton>().ToList());
        Assert.Equal(6, buttons.Count);
        var tabs = host.Field<XtraTabControl>("searchModeTabControl");
        Assert.Same(host.Field<XtraTabPage>("addressTabPage"), UiThread.Get(() => tabs.SelectedTabPage));

        UiThread.Do(() => host.Field<CheckButton>("highwayCheckButton").PerformClick());

        Assert.Same(host.Field<XtraTabPage>("highwayTabPage"), UiThread.Get(() => tabs.SelectedTabPage));
        Assert.Equal(AddressSearchMode.Highway, host.ViewModel.CurrentSearchMode);
        // Only one mode button stays checked after the click.
        Assert.Equal(1, UiThread.Get(() => buttons.Count(b => b.Checked)));
    }
}
