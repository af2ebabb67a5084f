using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Fuseable {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.internal.fuseable']/interface[@name='QueueFuseable']"
	[Register ("io/reactivex/internal/fuseable/QueueFuseable", DoNotGenerateAcw=true)]
	public partial interface IQueueFuseable : IJavaObject, IDisposable, global::IO.Reactivex.Internal.Fuseable.ISimpleQueue {
	}
}
