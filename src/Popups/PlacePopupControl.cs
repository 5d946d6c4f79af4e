using Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;

using DevExpress.XtraEditors;

using System.Collections.Generic;
using System.ComponentModel;

namespace Cause.AddressSelection.PresentationLayer.Popups
{
  internal partial class PlacePopupControl : PresentationLayer.Popups.Base.BaseUserControlForPopupWithGridView
  {
    public PlacePopupControl(PopupContainerEdit ownerEdit, List<PlaceTypeInfo> placeTypes) : base(ownerEdit)
    {
      InitializeComponent();
      // InitializeComponent must run first, since the grid, buttons, binding source, check box and
      // text box passed here are created there.
      InitBaseControl(
          "Id",
          gridView,
          oKButton,
          cancelButton,
          placesBindingSource,
          notIntListCheckEdit,
          placeNameTextBox
          ,true
          );
      // The place type lookup shows each place's PlaceTypeId by its Description from this list.
      placeTypesBindingSource.DataSource = placeTypes;
    }

    public void SetCitiesBindingSource(BindingList<CityInfo> cities)
    {
      // The city lookup shows each place's CityId by its NameWithDesignation from this list.
      citiesBindingSource.DataSource = cities;
    }
  }
}
