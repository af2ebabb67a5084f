using System;
using Android.Runtime;

namespace IO.Reactivex.Functions {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.functions']/interface[@name='Function9']"
	[Register ("io/reactivex/functions/Function9", DoNotGenerateAcw=true)]
	public partial interface IFunction9 : IJavaObject, IDisposable {
	}
}
