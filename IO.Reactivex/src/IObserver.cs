using System;
using Android.Runtime;

namespace IO.Reactivex {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex']/interface[@name='Observer']"
	[Register ("io/reactivex/Observer", DoNotGenerateAcw=true)]
	public partial interface IObserver : IJavaObject, IDisposable {
	}
}
