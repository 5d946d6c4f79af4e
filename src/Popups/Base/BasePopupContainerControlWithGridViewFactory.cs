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
        public static BasePopupContainerControlWithGridView CreatePopupContainer<T>(BaseUserControlForPopupWithGridView popupForCity,
            BindingList<T> citiesForPopup,
            Action<PopupSelectionDetails> setSelectedItemAction,
            BasePopupContainerControlWithGridView.GetDetailsDelegate getSelectedDetailsAction)
        {
            popupForCity.SetBindingSource(citiesForPopup);
            popupForCity.SetAcceptAction(setSelectedItemAction);
            popupForCity.SetGetDetails(getSelectedDetailsAction);
            return new BasePopupContainerControlWithGridView(popupForCity);
        }

        /// <summary>
        /// The building popups are passed under their own parameter name.
        /// </summary>
        public static BasePopupContainerControlWithGridView CreatePopupContainer<T>(BuildingPopupControl popupForBuildingForAlias,
            BindingList<T> citiesForPopup,
            Action<PopupSelectionDetails> setSelectedItemAction,
            BasePopupContainerControlWithGridView.GetDetailsDelegate getSelectedDetailsAction)
        {
            return CreatePopupContainer(popupForCity: popupForBuildingForAlias,
                citiesForPopup: citiesForPopup,
                setSelectedItemAction: setSelectedItemAction,
                getSelectedDetailsAction: getSelectedDetailsAction);
        }
    }
}
