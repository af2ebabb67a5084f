/*
 * Declares a marker attribute with no data and only a parameterless constructor, tied through the
 * Android Annotation attribute to io.realm.internal.KeepMember.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal
{
	// Metadata.xml XPath annotation reference: path="/api/package[@name='io.realm.internal']/annotation[@name='KeepMember']"
	[global::Android.Runtime.Annotation ("io.realm.internal.KeepMember")]
	public class KeepMemberAttribute : global::System.Attribute
	{
		public KeepMemberAttribute () : base ()
		{
		}
	}
}
