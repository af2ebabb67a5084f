/*
 * Alert contract: Show opens an alert, Update changes its message, Dismiss closes it;
 * ShowIconAlert alone is awaitable and resolves to a bool.
 */
using System.Threading.Tasks;
using Syrovex.Core;

namespace Syrovex.CustomModalWindow
{
    public interface IDynamicAlert
    {
        void Show(string title, string message);

        void Update(string message);

        void Dismiss();

        Task<bool> ShowIconAlert(string title, string message, IconType iconType, bool isFaceRec, int displayTimeSec, string acceptButton, string cancelButton);
    }
}
