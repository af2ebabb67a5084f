using System;
using Android.Runtime;

namespace IO.Reactivex.Functions {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.functions']/interface[@name='Predicate']"
	[Register ("io/reactivex/functions/Predicate", DoNotGenerateAcw=true)]
	public partial interface IPredicate : IJavaObject, IDisposable {
	}
}
