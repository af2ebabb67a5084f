using System;
using Android.Runtime;

namespace Org.Reactivestreams {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.reactivestreams']/interface[@name='Publisher']"
	[Register ("org/reactivestreams/Publisher", DoNotGenerateAcw=true)]
	public partial interface IPublisher : IJavaObject, IDisposable {
	}
}
