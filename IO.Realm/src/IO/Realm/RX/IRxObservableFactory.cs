using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.RX {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm.rx']/interface[@name='RxObservableFactory']"
	[Register ("io/realm/rx/RxObservableFactory", DoNotGenerateAcw=true)]
	public partial interface IRxObservableFactory : IJavaObject, IJavaPeerable {
	}
}
