/*
 * Exposes a Java enum's named constants and its static valueOf and values methods to C# through
 * JNI. Every member goes through the shared static _members table, which resolves Java fields and
 * methods by name plus JNI signature. The constant getters read a static Java field on each access
 * and wrap the returned local reference as a managed peer. ValueOf marshals a C# string into a
 * temporary Java string, and Values copies the returned Java array into a managed array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Annotations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.annotations']/class[@name='RealmNamingPolicy']"
	[global::Android.Runtime.Register ("io/realm/annotations/RealmNamingPolicy", DoNotGenerateAcw=true)]
	public sealed partial class RealmNamingPolicy : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.annotations']/class[@name='RealmNamingPolicy']/field[@name='CAMEL_CASE']"
		[Register ("CAMEL_CASE")]
		public static global::IO.Realm.Annotations.RealmNamingPolicy CamelCase {
			get {
				// The lookup key is the field name, a dot, then its JNI type signature. It must
				// match the Java field exactly or the lookup fails. TransferLocalRef hands the
				// local reference to the wrapper, which then owns and releases it.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Annotations.RealmNamingPolicy> (_members.StaticFields.GetObjectValue ("CAMEL_CASE.Lio/realm/annotations/RealmNamingPolicy;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.annotations']/class[@name='RealmNamingPolicy']/field[@name='IDENTITY']"
		[Register ("IDENTITY")]
		public static global::IO.Realm.Annotations.RealmNamingPolicy Identity {
			get {
				// Same pattern as CamelCase; only the field name in the key differs.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Annotations.RealmNamingPolicy> (_members.StaticFields.GetObjectValue ("IDENTITY.Lio/realm/annotations/RealmNamingPolicy;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.annotations']/class[@name='RealmNamingPolicy']/field[@name='LOWER_CASE_WITH_UNDERSCORES']"
		[Register ("LOWER_CASE_WITH_UNDERSCORES")]
		public static global::IO.Realm.Annotations.RealmNamingPolicy LowerCaseWithUnderscores {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Annotations.RealmNamingPolicy> (_members.StaticFields.GetObjectValue ("LOWER_CASE_WITH_UNDERSCORES.Lio/realm/annotations/RealmNamingPolicy;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.annotations']/class[@name='RealmNamingPolicy']/field[@name='NO_POLICY']"
		[Register ("NO_POLICY")]
		public static global::IO.Realm.Annotations.RealmNamingPolicy NoPolicy {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Annotations.RealmNamingPolicy> (_members.StaticFields.GetObjectValue ("NO_POLICY.Lio/realm/annotations/RealmNamingPolicy;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.annotations']/class[@name='RealmNamingPolicy']/field[@name='PASCAL_CASE']"
		[Register ("PASCAL_CASE")]
		public static global::IO.Realm.Annotations.RealmNamingPolicy PascalCase {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Annotations.RealmNamingPolicy> (_members.StaticFields.GetObjectValue ("PASCAL_CASE.Lio/realm/annotations/RealmNamingPolicy;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		internal static new IntPtr class_ref {
			get {
				// Returns the JNI class handle resolved from the Java class name given to
				// _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The binding runtime calls fields and methods on instances through this member table.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType both come from _members, so the Java class and the
			// managed type stay paired.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java reference, and transfer says
		/// who owns the handle.
		/// </summary>
		internal RealmNamingPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.annotations']/class[@name='RealmNamingPolicy']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lio/realm/annotations/RealmNamingPolicy;", "")]
		public static unsafe global::IO.Realm.Annotations.RealmNamingPolicy ValueOf (string name)
		{
			// Creates a JNI local reference that the finally block must free.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// There is one argument slot, allocated on the stack and valid only for this call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				// Java's Enum.valueOf throws for a name that matches no constant.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/realm/annotations/RealmNamingPolicy;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Annotations.RealmNamingPolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the call throws, so repeated calls don't pile up local references
				// in the JNI table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.annotations']/class[@name='RealmNamingPolicy']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lio/realm/annotations/RealmNamingPolicy;", "")]
		public static unsafe global::IO.Realm.Annotations.RealmNamingPolicy[] Values ()
		{
			try {
				// Passes null because values takes no arguments.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lio/realm/annotations/RealmNamingPolicy;", null);
				// Builds a managed array of wrappers from the Java array and takes ownership of
				// its local reference.
				return (global::IO.Realm.Annotations.RealmNamingPolicy[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Realm.Annotations.RealmNamingPolicy));
			} finally {
			}
		}

		/// <summary>
		/// Created once per type and shared by every member; the class name and managed type given
		/// here must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/annotations/RealmNamingPolicy", typeof (RealmNamingPolicy));
	}
}
