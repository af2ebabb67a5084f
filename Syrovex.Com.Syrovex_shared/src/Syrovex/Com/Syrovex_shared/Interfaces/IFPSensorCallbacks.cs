using Android.Runtime;

namespace Syrovex.Com.Syrovex_shared.Interfaces {
	/// <summary>
	/// The callback object MorphoTabletFPSensorDevice.SetCallbackObject keeps to inform the user.
	/// </summary>
	[Register ("syrovex/com/syrovex_shared/interfaces/FPSensorCallbacks", "", "Syrovex.Com.Syrovex_shared.Interfaces.IFPSensorCallbacksInvoker")]
	public partial interface IFPSensorCallbacks : global::Android.Runtime.IJavaObject {
	}
}
