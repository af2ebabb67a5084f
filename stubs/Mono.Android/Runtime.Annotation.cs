// Stands in for members of the Android runtime (Mono.Android) that IO.Realm's bindings call and the
// runtime stand-in in Runtime/ does not declare: partial additions to its types.

namespace Java.Lang.Annotation {

	public partial interface IAnnotation {
		// Java's Annotation.annotationType(): the annotation interface of this annotation.
		Java.Lang.Class AnnotationType ();
	}
}
