using System;
using Android.Runtime;

namespace IO.Reactivex.Functions {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.functions']/interface[@name='BiFunction']"
	[Register ("io/reactivex/functions/BiFunction", DoNotGenerateAcw=true)]
	public partial interface IBiFunction : IJavaObject, IDisposable {
	}
}
