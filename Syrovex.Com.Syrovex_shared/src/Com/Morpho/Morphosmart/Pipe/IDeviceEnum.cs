using Android.Runtime;

namespace Com.Morpho.Morphosmart.Pipe
{
	/// <summary>
	/// Fills the list with the names of the devices found and returns the pipe's status code.
	/// </summary>
	[Register ("com/morpho/morphosmart/pipe/IDeviceEnum", "", "Com.Morpho.Morphosmart.Pipe.IDeviceEnumInvoker")]
	public partial interface IDeviceEnum : IJavaObject
	{
		[Register ("enumerate", "(Ljava/util/ArrayList;)I", "GetEnumerate_Ljava_util_ArrayList_Handler:Com.Morpho.Morphosmart.Pipe.IDeviceEnumInvoker, LantaTra")]
		int Enumerate (global::System.Collections.Generic.IList<string?>? p0);
	}
}
