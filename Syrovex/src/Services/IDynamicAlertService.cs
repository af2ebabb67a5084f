/*
 * Declares timed alert dialogs, with a Boolean returned from the icon variant.
 */
using Syrovex.Core;
using System;
using System.Threading.Tasks;

namespace Syrovex.Services
{
    public interface IDynamicAlertService
    {
        Task Display(String title, String message, int displayTimeSec = 5);

        /// <summary>
        /// Both methods default to five seconds on screen, and this one's accept button defaults to
        /// "OK".
        /// </summary>
        Task<Boolean> ShowIconDialog(
          string title,
          string message,
          IconType iconType,
          bool isFaceRec,
          int displayTimeSec = 5,
          string acceptButton = "OK",
          string cancelButton = ""
        );
    }
}
