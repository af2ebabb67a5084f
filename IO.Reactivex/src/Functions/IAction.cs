using System;
using Android.Runtime;

namespace IO.Reactivex.Functions {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.functions']/interface[@name='Action']"
	[Register ("io/reactivex/functions/Action", DoNotGenerateAcw=true)]
	public partial interface IAction : IJavaObject, IDisposable {
	}
}
