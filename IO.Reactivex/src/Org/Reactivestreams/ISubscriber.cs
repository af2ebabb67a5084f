using System;
using Android.Runtime;

namespace Org.Reactivestreams {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.reactivestreams']/interface[@name='Subscriber']"
	[Register ("org/reactivestreams/Subscriber", DoNotGenerateAcw=true)]
	public partial interface ISubscriber : IJavaObject, IDisposable {
	}
}
