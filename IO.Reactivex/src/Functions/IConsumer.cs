using System;
using Android.Runtime;

namespace IO.Reactivex.Functions {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.functions']/interface[@name='Consumer']"
	[Register ("io/reactivex/functions/Consumer", DoNotGenerateAcw=true)]
	public partial interface IConsumer : IJavaObject, IDisposable {
	}
}
