/*
 * Exposes the Java enum io.realm.ImportFlag, whose one bound constant is
 * CHECK_SAME_VALUES_BEFORE_SET, as a C# class. The constant property, ValueOf and Values each
 * reach Java through the shared _members table and wrap the returned local references as managed
 * objects.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace IO.Realm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm']/class[@name='ImportFlag']"
	[global::Android.Runtime.Register ("io/realm/ImportFlag", DoNotGenerateAcw=true)]
	public sealed class ImportFlag : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm']/class[@name='ImportFlag']/field[@name='CHECK_SAME_VALUES_BEFORE_SET']"
		[Register ("CHECK_SAME_VALUES_BEFORE_SET")]
		public static global::IO.Realm.ImportFlag CheckSameValuesBeforeSet {
			get {
				// Reads the static field from Java on each access. The key is the field name
				// followed by its JNI type descriptor.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.ImportFlag> (_members.StaticFields.GetObjectValue ("CHECK_SAME_VALUES_BEFORE_SET.Lio/realm/ImportFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ImportFlag. It is internal, so outside code does not construct
		/// instances directly.
		/// </summary>
		internal ImportFlag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='ImportFlag']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/realm/ImportFlag;", "")]
		public static unsafe global::IO.Realm.ImportFlag ValueOf (string? name)
		{
			// name becomes a Java string local reference. It is released in the finally even when
			// valueOf throws, for instance on a name that matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/realm/ImportFlag;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.ImportFlag> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='ImportFlag']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/realm/ImportFlag;", "")]
		public static unsafe global::IO.Realm.ImportFlag[] Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lio/realm/ImportFlag;", null);
				// GetArray turns the Java array into an ImportFlag[] of wrappers and takes over
				// the array's local reference.
				return (global::IO.Realm.ImportFlag[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Realm.ImportFlag));
			} finally {
			}
		}

		/// <summary>
		/// Binds the JNI class name to this type; the field and method keys above resolve against
		/// it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/realm/ImportFlag", typeof (ImportFlag));
	}
}
