/*
 * Wraps an injected IDynamicAlert. Display shows a plain alert and dismisses it after a timed
 * wait, while ShowIconDialog hands every argument to the alert and returns its answer.
 */
using System.Threading.Tasks;
using Syrovex.CustomModalWindow;
using Syrovex.Core;

namespace Syrovex.Services
{
    public class DynamicAlertService : IDynamicAlertService
    {
        private readonly IDynamicAlert _dynamicAlert;

        public DynamicAlertService(IDynamicAlert dynamicAlert)
        {
            _dynamicAlert = dynamicAlert;
        }

        public async Task Display(string title, string message, int displayTimeSec = 5)
        {
            _dynamicAlert.Show(title, message);
            // The wait is displayTimeSec*1000 ms, so the default 5 gives 5000 ms. A negative value
            // makes Task.Delay throw, and then Dismiss is never reached.
            await Task.Delay(displayTimeSec*1000);
            _dynamicAlert.Dismiss();
        }

        public async Task<bool> ShowIconDialog(string title, string message, IconType iconType, bool isFaceRec, int displayTimeSec = 5, string acceptButton = "OK", string cancelButton = "")
        {
            return await _dynamicAlert.ShowIconAlert(title, message, iconType, isFaceRec, displayTimeSec, acceptButton, cancelButton);
        }
    }
}
