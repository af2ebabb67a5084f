using System;
using Android.Runtime;

namespace IO.Reactivex.Functions {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.functions']/interface[@name='BiConsumer']"
	[Register ("io/reactivex/functions/BiConsumer", DoNotGenerateAcw=true)]
	public partial interface IBiConsumer : IJavaObject, IDisposable {
	}
}
