using System;
using Android.Runtime;

namespace IO.Reactivex {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex']/interface[@name='FlowableTransformer']"
	[Register ("io/reactivex/FlowableTransformer", DoNotGenerateAcw=true)]
	public partial interface IFlowableTransformer : IJavaObject, IDisposable {
	}
}
