using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm']/interface[@name='RealmModel']"
	[Register ("io/realm/RealmModel", DoNotGenerateAcw=true)]
	public partial interface IRealmModel : IJavaObject, IJavaPeerable {
	}
}
