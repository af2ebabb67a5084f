using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Operators.Flowable {

	// io.reactivex.Emitter, in the namespace its caller (FlowableGenerate) names.
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex']/interface[@name='Emitter']"
	[Register ("io/reactivex/Emitter", DoNotGenerateAcw=true)]
	public partial interface IEmitter : IJavaObject, IDisposable {
	}
}
