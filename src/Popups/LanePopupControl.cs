/*
 * A lane-picking popup: the designer layout is built first, then the base class receives the grid
 * view, the OK and Cancel buttons, the lane binding source, the not-in-list check box and the name
 * box, keyed on "Id", while callers supply cities and toggle the city column.
 */
using Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;

using DevExpress.XtraEditors;

using System.ComponentModel;

namespace Cause.AddressSelection.PresentationLayer.Popups
{
  internal partial class LanePopupControl : PresentationLayer.Popups.Base.BaseUserControlForPopupWithGridView
  {
    public LanePopupControl(PopupContainerEdit ownerEdit) : base(ownerEdit)
    {
      InitializeComponent();
      // Must follow InitializeComponent, which creates every control passed here.
      InitBaseControl(
          "Id",
          gridView,
          oKButton,
          cancelButton,
          lanesBindingSource,
          notIntListCheckEdit,
          laneNameTextBox
          ,true
          );
    }

    public void SetCitiesBindingSource(BindingList<CityInfo> cities)
    {
      citiesBindingSource.DataSource = cities;
    }
    
    public void SetNotInListCheckEditText(string text)
    {
      notIntListCheckEdit.Text = text;
    }

    public void SetCityColumnVisibility(bool visible)
    {
      if (visible)
      {
        colCityCode.Visible = true;
        // Fixed widths (511, 329, 300) apply only with auto width off.
        gridView.OptionsView.ColumnAutoWidth = false;
        colName.VisibleIndex = 0;
        colAliasName.VisibleIndex = 1;
        colCityCode.VisibleIndex = 2;
      }
      else
      {
        colCityCode.Visible = false;
        gridView.OptionsView.ColumnAutoWidth = true;
      }
    }
  }
}
