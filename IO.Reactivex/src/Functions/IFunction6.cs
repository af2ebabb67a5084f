using System;
using Android.Runtime;

namespace IO.Reactivex.Functions {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.functions']/interface[@name='Function6']"
	[Register ("io/reactivex/functions/Function6", DoNotGenerateAcw=true)]
	public partial interface IFunction6 : IJavaObject, IDisposable {
	}
}
