using System;
using Android.Runtime;

namespace IO.Reactivex.Functions {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.functions']/interface[@name='Function5']"
	[Register ("io/reactivex/functions/Function5", DoNotGenerateAcw=true)]
	public partial interface IFunction5 : IJavaObject, IDisposable {
	}
}
