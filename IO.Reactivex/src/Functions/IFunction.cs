using System;
using Android.Runtime;

namespace IO.Reactivex.Functions {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.functions']/interface[@name='Function']"
	[Register ("io/reactivex/functions/Function", DoNotGenerateAcw=true)]
	public partial interface IFunction : IJavaObject, IDisposable {
	}
}
