using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Fuseable {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.internal.fuseable']/interface[@name='FuseToFlowable']"
	[Register ("io/reactivex/internal/fuseable/FuseToFlowable", DoNotGenerateAcw=true)]
	public partial interface IFuseToFlowable : IJavaObject, IDisposable {
	}
}
