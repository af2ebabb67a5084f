using System;
using Android.Runtime;

namespace IO.Reactivex.Functions {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.functions']/interface[@name='BooleanSupplier']"
	[Register ("io/reactivex/functions/BooleanSupplier", DoNotGenerateAcw=true)]
	public partial interface IBooleanSupplier : IJavaObject, IDisposable {
	}
}
