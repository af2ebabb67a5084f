using System;
using Android.Runtime;

namespace IO.Reactivex.Functions {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.functions']/interface[@name='Function7']"
	[Register ("io/reactivex/functions/Function7", DoNotGenerateAcw=true)]
	public partial interface IFunction7 : IJavaObject, IDisposable {
	}
}
