using System;
using System.ComponentModel;
using Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;

namespace Cause.AddressSelection.PresentationLayer.Popups.Base
{
    internal static class BasePopupContainerControlWithGridViewFactory
    {
        /// <summary>
        /// Gives the popup its rows, its accept action and its current-value getter, and hosts it in
        /// a new container. The owner editor's PopupControl is left to the caller.
        /// </summary>
        public static BasePopupContainerControlWithGridView CreatePopupContainer<T>(BaseUserControlForPopupWithGridView popupControl,
            BindingList<T> itemsForPopup,
            Action<PopupSelectionDetails> setSelectedItemAction,
            BasePopupContainerControlWithGridView.GetDetailsDelegate getSelectedDetailsAction)
        {
            popupControl.SetBindingSource(itemsForPopup);
            popupControl.SetAcceptAction(setSelectedItemAction);
            popupControl.SetGetDetails(getSelectedDetailsAction);
            return new BasePopupContainerControlWithGridView(popupControl);
        }
    }
}
