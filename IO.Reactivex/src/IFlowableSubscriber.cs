using System;
using Android.Runtime;

namespace IO.Reactivex {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex']/interface[@name='FlowableSubscriber']"
	[Register ("io/reactivex/FlowableSubscriber", DoNotGenerateAcw=true)]
	public partial interface IFlowableSubscriber : IJavaObject, IDisposable, global::Org.Reactivestreams.ISubscriber {
	}
}
