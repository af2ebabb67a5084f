using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Fuseable {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.internal.fuseable']/interface[@name='QueueSubscription']"
	[Register ("io/reactivex/internal/fuseable/QueueSubscription", DoNotGenerateAcw=true)]
	public partial interface IQueueSubscription : IJavaObject, IDisposable, global::IO.Reactivex.Internal.Fuseable.IQueueFuseable, global::Org.Reactivestreams.ISubscription {
	}
}
