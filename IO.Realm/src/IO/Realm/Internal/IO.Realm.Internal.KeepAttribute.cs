/*
 * Declares a data-free marker attribute that the Android Annotation attribute ties to the Java
 * annotation io.realm.internal.Keep.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal
{
	// Metadata.xml XPath annotation reference: path="/api/package[@name='io.realm.internal']/annotation[@name='Keep']"
	[global::Android.Runtime.Annotation ("io.realm.internal.Keep")]
	public class KeepAttribute : global::System.Attribute
	{
		public KeepAttribute () : base ()
		{
		}
	}
}
