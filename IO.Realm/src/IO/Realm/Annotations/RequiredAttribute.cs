using System;
using Android.Runtime;

namespace IO.Realm.Annotations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.annotations']/class[@name='Required']"
	[Android.Runtime.Annotation ("io.realm.annotations.Required")]
	public partial class RequiredAttribute : global::System.Attribute {
	}
}
