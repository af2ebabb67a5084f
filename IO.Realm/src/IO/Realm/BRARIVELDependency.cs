/*
 * Exposes the Java enum io.realm.FieldAttribute to C# as a class whose instances wrap Java enum
 * constants. Each constant property reads the matching Java static field through the shared
 * _members table and wraps the returned local reference as a managed object. ValueOf and Values
 * call the Java enum's static methods the same way. _members is the only state; it is built once
 * when the class is initialized, and every member resolves its JNI field or method through it.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace IO.Realm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm']/class[@name='FieldAttribute']"
	[global::Android.Runtime.Register ("io/realm/FieldAttribute", DoNotGenerateAcw=true)]
	public sealed class FieldAttribute : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm']/class[@name='FieldAttribute']/field[@name='INDEXED']"
		[Register ("INDEXED")]
		public static global::IO.Realm.FieldAttribute Indexed {
			get {
				// The key "INDEXED.Lio/realm/FieldAttribute;" is the field name followed by its
				// JNI type descriptor. The field is read from Java on every access, and
				// TransferLocalRef hands the returned local reference to GetObject, so this getter
				// does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.FieldAttribute> (_members.StaticFields.GetObjectValue ("INDEXED.Lio/realm/FieldAttribute;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm']/class[@name='FieldAttribute']/field[@name='PRIMARY_KEY']"
		[Register ("PRIMARY_KEY")]
		public static global::IO.Realm.FieldAttribute PrimaryKey {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Realm.FieldAttribute> (_members.StaticFields.GetObjectValue ("PRIMARY_KEY.Lio/realm/FieldAttribute;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm']/class[@name='FieldAttribute']/field[@name='REQUIRED']"
		[Register ("REQUIRED")]
		public static global::IO.Realm.FieldAttribute Required {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Realm.FieldAttribute> (_members.StaticFields.GetObjectValue ("REQUIRED.Lio/realm/FieldAttribute;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref and returns the JNI class handle held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the Java.Lang.Object base which Java class
		/// and managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum object, with transfer stating who owns the handle. Because
		/// it is internal, outside code does not construct instances directly.
		/// </summary>
		internal FieldAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='FieldAttribute']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/realm/FieldAttribute;", "")]
		public static unsafe global::IO.Realm.FieldAttribute ValueOf (string? name)
		{
			// NewString makes a Java string local reference from name, and the finally below
			// deletes it whether or not valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// A Java exception from valueOf passes to the caller, for example when the name
				// matches no constant.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/realm/FieldAttribute;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.FieldAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='FieldAttribute']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/realm/FieldAttribute;", "")]
		public static unsafe global::IO.Realm.FieldAttribute[] Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lio/realm/FieldAttribute;", null);
				// GetArray converts the Java array into a FieldAttribute[] of wrappers and takes
				// over the array's local reference.
				return (global::IO.Realm.FieldAttribute[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Realm.FieldAttribute));
			} finally {
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type; every field and method key above is
		/// resolved against that class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/realm/FieldAttribute", typeof (FieldAttribute));
	}
}
