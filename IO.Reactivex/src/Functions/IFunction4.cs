using System;
using Android.Runtime;

namespace IO.Reactivex.Functions {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.functions']/interface[@name='Function4']"
	[Register ("io/reactivex/functions/Function4", DoNotGenerateAcw=true)]
	public partial interface IFunction4 : IJavaObject, IDisposable {
	}
}
