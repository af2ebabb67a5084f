using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Fuseable {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.internal.fuseable']/interface[@name='ConditionalSubscriber']"
	[Register ("io/reactivex/internal/fuseable/ConditionalSubscriber", DoNotGenerateAcw=true)]
	public partial interface IConditionalSubscriber : IJavaObject, IDisposable, global::IO.Reactivex.IFlowableSubscriber {
	}
}
