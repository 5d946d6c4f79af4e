using System.Windows.Forms;
using Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;
using DevExpress.XtraEditors;

namespace Cause.AddressSelection.PresentationLayer.Popups.Base
{
    /// <summary>
    /// The drop-down container of a popup editor. It hosts one popup user control, filling it,
    /// and is given to the editor's Properties.PopupControl by the caller.
    /// </summary>
    internal class BasePopupContainerControlWithGridView : PopupContainerControl
    {
        public delegate PopupSelectionDetails GetDetailsDelegate();

        public BasePopupContainerControlWithGridView(BaseUserControlForPopupWithGridView userControlForPopup)
        {
            UserControlForPopup = userControlForPopup;
            Size = userControlForPopup.Size;
            userControlForPopup.Dock = DockStyle.Fill;
            Controls.Add(userControlForPopup);
        }

        public BaseUserControlForPopupWithGridView UserControlForPopup { get; }

        /// <summary>
        /// Opens the editor's popup for a character typed into an editor whose text box is hidden,
        /// so that the character starts the find text. Enter or Tab in an empty editor only opens
        /// it; other control keys do nothing.
        /// </summary>
        public void Edit_OnKeyDown(PopupContainerEdit edit, char keyChar)
        {
            if (char.IsControl(keyChar) && keyChar != '\r' && keyChar != '\t')
                return;

            edit.ShowPopup();
            // The editor may swap its popup control while opening (QueryPopUp), so the start text
            // goes to the one shown. The find text takes it in a call deferred by the opening.
            if (!char.IsControl(keyChar) && edit.IsPopupOpen)
                ((edit.Properties.PopupControl as BasePopupContainerControlWithGridView) ?? this).UserControlForPopup.SetStartText(keyChar.ToString());
        }
    }
}
