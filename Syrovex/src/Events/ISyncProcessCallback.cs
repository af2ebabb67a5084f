/*
 * Sync process UI hooks: show a message, show progress with its visibility, and await navigation
 * to a named page.
 */
using System.Threading.Tasks;

namespace Syrovex.Events
{
    public interface ISyncProcessCallback
    {
        void ShowMessage(string message);

        Task MoveToNextPage(string pageName, string pageUrl);

        void ShowProgress(float progress, bool isProgressVisible);
    }
}
