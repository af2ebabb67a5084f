using System;
using Android.Runtime;

namespace Org.Reactivestreams {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.reactivestreams']/interface[@name='Subscription']"
	[Register ("org/reactivestreams/Subscription", DoNotGenerateAcw=true)]
	public partial interface ISubscription : IJavaObject, IDisposable {
	}
}
