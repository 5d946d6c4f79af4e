// Stand-in for the maker's shared library Selmezo.Core (not the real product): the members the control uses.
using System;

namespace Selmezo.Core.Domain.Views
{
    /// <summary>
    /// A view that can run work behind a wait form and talk to the operator.
    /// </summary>
    public interface IViewWithWait
    {
        void ExecuteWithWaitForm(string message, string title, Action action);

        void HideWaitForm();

        void ShowMessage(string title, string message, MessageType messageType);

        bool AskConfirmation(string title, string question);

        void ExecuteOnUiThread(Action action);
    }
}
