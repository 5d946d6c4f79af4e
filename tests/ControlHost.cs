/*
 * Hosts an AddressSelectionUserControl on a shown form for UI tests and gives them access to its
 * private editors and popups. The constructor builds the form and control on the UI thread. It
 * turns on the transversal, highway km and map button options, gives the control a city client
 * that knows one area, C1, and subscribes a recorder to each public event. Events holds the
 * recorded lines as prefixed strings and is locked on every access, because events are raised on
 * the UI thread while tests read from their own thread. Field and Member read private fields by
 * name through reflection, and the static grid helpers read or filter popup grids on the UI
 * thread.
 */
using Cause.AddressSelection.BusinessLayer.ViewModels;
using Cause.AddressSelection.PresentationLayer;
using Cause.AddressSelection.PresentationLayer.Popups.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Selmezo.SurviCarto.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Cause.AddressSelection.Tests;

/// <summary>
/// The control on a shown form, as a host program places it, with every event it raises recorded.
/// Every member runs on the UI thread through UiThread.
/// </summary>
internal sealed class ControlHost : IDisposable
{
    public readonly Form Form;
    public readonly AddressSelectionUserControl Control;
    public readonly List<string> Events = new();

    public ControlHost()
    {
        (Form, Control) = UiThread.Get(() =>
        {
            var form = new Form { ClientSize = new System.Drawing.Size(894, 391) };
            var control = new AddressSelectionUserControl
            {
                Dock = DockStyle.Fill,
                ShowTransversal = true,
                ShowHighwayKmSearch = true,
                ShowMapPinPointButton = true,
                SurviCartoClient = new SurviCartoClientStandIn(new[] { new MunicipalityArea("C1", 45.25m, 45.40m, -73.35m, -73.15m) }),
            };
            control.AddressPreviewChanged += (s, e) => Record($"Preview:{e.Preview}");
            control.AddressValidityChanged += (s, e) => Record($"Valid:{e.IsValid}");
            // Phone events are recorded as number#extension.
            control.AddressPhoneNumberChanged += (s, e) => Record($"Phone:{e.PhoneNumber}#{e.PhoneExtension}");
            control.AddressEmergencyPhoneNumberChanged += (s, e) => Record($"Emergency:{e.PolicePhoneNumber},{e.FiremanPhoneNumber},{e.AmbulancePhoneNumber}");
            control.PinPointVisibilityChanged += (s, e) => Record($"PinPoint:{e.ShowPinPoint}");
            control.SetMapPositionRequested += (s, e) => Record($"Map:{e.Coordinate}|{e.CityId}");
            control.LoadingStatusChanged += (s, e) => Record($"Loading:{e.Text}");
            control.CityIdChanged += (s, e) => Record($"City:{e.CityId}");
            control.CityGotFocus += (s, e) => Record("CityGotFocus");
            control.CityLostFocus += (s, e) => Record("CityLostFocus");
            control.PhoneNumberGotFocus += (s, e) => Record("PhoneGotFocus");
            control.PhoneNumberLostFocus += (s, e) => Record("PhoneLostFocus");
            form.Controls.Add(control);
            form.Show();
            return (form, control);
        });
    }

    private void Record(string text)
    {
        lock (Events) Events.Add(text);
    }

    public bool Raised(string text)
    {
        lock (Events) return Events.Contains(text);
    }

    public AddressSelectionViewModel ViewModel => Field<AddressSelectionViewModel>("viewModel");

    /// <summary>A private member of the control, such as one of its editors.</summary>
    public T Field<T>(string name) => (T)Member(Control, name);

    public static object Member(object target, string name)
    {
        // Walks up the base types, because GetField does not return private fields declared on a
        // base class. The first match wins, and no match throws MissingMemberException with the
        // runtime type's name.
        for (var type = target.GetType(); type != null; type = type.BaseType)
        {
            var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (field != null) return field.GetValue(target);
        }
        throw new MissingMemberException(target.GetType().Name, name);
    }

    /// <summary>Opens the editor's popup and returns the popup user control shown in it.</summary>
    public UserControl OpenPopup(string editorName)
    {
        var editor = Field<PopupContainerEdit>(editorName);
        // Asks for the popup on the UI thread, then waits until the editor reports it open before
        // reading its control.
        UiThread.Do(() => editor.ShowPopup());
        UiThread.WaitFor(() => editor.IsPopupOpen);
        // Throws InvalidCastException if the editor's popup control is not a
        // BasePopupContainerControlWithGridView.
        return UiThread.Get(() => ((BasePopupContainerControlWithGridView)editor.Properties.PopupControl).UserControlForPopup);
    }

    /// <summary>
    /// Takes the first grid found in a pre-order walk of the popup's controls; First throws if
    /// there is none.
    /// </summary>
    public static GridControl Grid(Control popup) => Descendants(popup).OfType<GridControl>().First();

    public static IEnumerable<Control> Descendants(Control control)
        => control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));

    public string Text(string editor) => UiThread.Get(() => Field<Control>(editor).Text);

    /// <summary>The last recorded event that starts with the prefix.</summary>
    public string Last(string prefix)
    {
        // Throws if no recorded event starts with the prefix.
        lock (Events) return Events.Last(e => e.StartsWith(prefix));
    }

    /// <summary>The first-column texts of the rows that the grid shows.</summary>
    public static string[] Rows(GridControl grid) => UiThread.Get(() =>
    {
        var view = (GridView)grid.MainView;
        // Reads the display text of the first visible column for each row from 0 to RowCount − 1,
        // so only the rows the view currently shows are returned.
        return Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellDisplayText(h, view.VisibleColumns[0])).ToArray();
    });

    /// <summary>Types the text in the grid's find panel and applies it at once.</summary>
    public static void Find(GridControl grid, string text) => UiThread.Do(() =>
    {
        var find = grid.Controls.OfType<FindControl>().First();
        find.FindEdit.Text = text;
        find.ApplyFindText();
    });

    /// <summary>
    /// Disposing the form on the UI thread also disposes the control it contains.
    /// </summary>
    public void Dispose() => UiThread.Do(() => Form.Dispose());
}
