using System;
using Android.Runtime;

namespace IO.Reactivex {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex']/interface[@name='MaybeObserver']"
	[Register ("io/reactivex/MaybeObserver", DoNotGenerateAcw=true)]
	public partial interface IMaybeObserver : IJavaObject, IDisposable {
	}
}
