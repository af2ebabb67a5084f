using System;
using Android.Runtime;

namespace IO.Reactivex.Disposables {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.disposables']/interface[@name='Disposable']"
	[Register ("io/reactivex/disposables/Disposable", DoNotGenerateAcw=true)]
	public partial interface IDisposable : IJavaObject, global::System.IDisposable {
	}
}
