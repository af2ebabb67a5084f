using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Subscribers {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.internal.subscribers']/interface[@name='InnerQueuedSubscriberSupport']"
	[Register ("io/reactivex/internal/subscribers/InnerQueuedSubscriberSupport", DoNotGenerateAcw=true)]
	public partial interface IInnerQueuedSubscriberSupport : IJavaObject, IDisposable {
	}
}
