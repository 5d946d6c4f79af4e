/*
 * Runs InitializeComponent first, because the grid view, buttons, binding source, check box and
 * text box it hands to the popup base's InitBaseControl are created there and would be null
 * before.
 */
using DevExpress.XtraEditors;

namespace Cause.AddressSelection.PresentationLayer.Popups
{
  internal partial class CityPopupControl : PresentationLayer.Popups.Base.BaseUserControlForPopupWithGridView
  {
    public CityPopupControl(PopupContainerEdit ownerEdit) : base(ownerEdit)
    {
      InitializeComponent();
      InitBaseControl(
          "Id",
          gridView,
          oKButton,
          cancelButton,
          citiesBindingSource,
          notIntListCheckEdit,
          cityNameTextBox
          ,true
          );
    }
  }
}
