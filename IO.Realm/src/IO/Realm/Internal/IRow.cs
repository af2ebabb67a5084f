using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm.internal']/interface[@name='Row']"
	[Register ("io/realm/internal/Row", DoNotGenerateAcw=true)]
	public partial interface IRow : IJavaObject, IJavaPeerable {
	}
}
