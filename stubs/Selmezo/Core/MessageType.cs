// Stand-in for the maker's shared library Selmezo.Core (not the real product): the members the control uses.
namespace Selmezo.Core.Domain.Views
{
    public enum MessageType
    {
        Information,
        Warning,
        Error
    }
}
