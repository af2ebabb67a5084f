using System;
using Android.Runtime;

namespace IO.Reactivex {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex']/interface[@name='SingleObserver']"
	[Register ("io/reactivex/SingleObserver", DoNotGenerateAcw=true)]
	public partial interface ISingleObserver : IJavaObject, IDisposable {
	}
}
