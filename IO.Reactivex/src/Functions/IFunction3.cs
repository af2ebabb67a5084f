using System;
using Android.Runtime;

namespace IO.Reactivex.Functions {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.functions']/interface[@name='Function3']"
	[Register ("io/reactivex/functions/Function3", DoNotGenerateAcw=true)]
	public partial interface IFunction3 : IJavaObject, IDisposable {
	}
}
