using System;
using Android.Runtime;

namespace IO.Reactivex.Functions {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.functions']/interface[@name='Function8']"
	[Register ("io/reactivex/functions/Function8", DoNotGenerateAcw=true)]
	public partial interface IFunction8 : IJavaObject, IDisposable {
	}
}
