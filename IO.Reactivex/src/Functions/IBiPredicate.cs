using System;
using Android.Runtime;

namespace IO.Reactivex.Functions {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.functions']/interface[@name='BiPredicate']"
	[Register ("io/reactivex/functions/BiPredicate", DoNotGenerateAcw=true)]
	public partial interface IBiPredicate : IJavaObject, IDisposable {
	}
}
