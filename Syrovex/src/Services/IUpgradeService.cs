/*
 * Contract to upgrade the app, reporting the outcome through a bool callback.
 */
using System;
using Syrovex.Database;
using Xamarin.Forms;

namespace Syrovex.Services
{
    public interface IUpgradeService
    {
        void UpgradeApp(Action<bool> syncDelegate);
    }
}
