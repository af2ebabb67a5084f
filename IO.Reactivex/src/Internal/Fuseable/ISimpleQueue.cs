using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Fuseable {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.internal.fuseable']/interface[@name='SimpleQueue']"
	[Register ("io/reactivex/internal/fuseable/SimpleQueue", DoNotGenerateAcw=true)]
	public partial interface ISimpleQueue : IJavaObject, IDisposable {
	}
}
