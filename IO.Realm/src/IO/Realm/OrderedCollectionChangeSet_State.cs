/*
 * Exposes the Java enum nested as State inside io.realm.OrderedCollectionChangeSet to C#, with the
 * constants ERROR, INITIAL and UPDATE as static properties. Each property reads its Java static
 * field through the shared _members table and wraps the returned local reference. ValueOf maps a
 * constant name to its instance and Values returns all constants, both by calling the Java enum's
 * static methods.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace IO.Realm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm']/class[@name='OrderedCollectionChangeSet.State']"
	[global::Android.Runtime.Register ("io/realm/OrderedCollectionChangeSet$State", DoNotGenerateAcw=true)]
	public sealed class OrderedCollectionChangeSetState : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm']/class[@name='OrderedCollectionChangeSet.State']/field[@name='ERROR']"
		[Register ("ERROR")]
		public static global::IO.Realm.OrderedCollectionChangeSetState Error {
			get {
				// The "$" in the descriptor is the JVM separator between an outer class and its
				// nested class. The field is read from Java on every access.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.OrderedCollectionChangeSetState> (_members.StaticFields.GetObjectValue ("ERROR.Lio/realm/OrderedCollectionChangeSet$State;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm']/class[@name='OrderedCollectionChangeSet.State']/field[@name='INITIAL']"
		[Register ("INITIAL")]
		public static global::IO.Realm.OrderedCollectionChangeSetState Initial {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Realm.OrderedCollectionChangeSetState> (_members.StaticFields.GetObjectValue ("INITIAL.Lio/realm/OrderedCollectionChangeSet$State;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm']/class[@name='OrderedCollectionChangeSet.State']/field[@name='UPDATE']"
		[Register ("UPDATE")]
		public static global::IO.Realm.OrderedCollectionChangeSetState Update {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Realm.OrderedCollectionChangeSetState> (_members.StaticFields.GetObjectValue ("UPDATE.Lio/realm/OrderedCollectionChangeSet$State;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref with the JNI class handle held by _members.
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
		/// Wraps an existing Java State object, with transfer saying who owns the handle.
		/// </summary>
		internal OrderedCollectionChangeSetState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='OrderedCollectionChangeSet.State']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/realm/OrderedCollectionChangeSet$State;", "")]
		public static unsafe global::IO.Realm.OrderedCollectionChangeSetState ValueOf (string? name)
		{
			// The Java string made from name is a local reference owned here, so the finally
			// deletes it.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One argument slot is allocated on the stack and is valid only while this call
				// runs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/realm/OrderedCollectionChangeSet$State;", __args);
				// ValueOf("UPDATE") yields the constant that Update reads. A name that matches no
				// constant makes valueOf throw, and that exception passes to the caller.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.OrderedCollectionChangeSetState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='OrderedCollectionChangeSet.State']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/realm/OrderedCollectionChangeSet$State;", "")]
		public static unsafe global::IO.Realm.OrderedCollectionChangeSetState[] Values ()
		{
			try {
				// values takes no arguments, so null is passed for the argument list.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lio/realm/OrderedCollectionChangeSet$State;", null);
				// GetArray converts the Java array into a managed array of wrappers and takes over
				// the array's local reference.
				return (global::IO.Realm.OrderedCollectionChangeSetState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Realm.OrderedCollectionChangeSetState));
			} finally {
			}
		}

		/// <summary>
		/// Binds the JNI name "io/realm/OrderedCollectionChangeSet$State" to this type; all field
		/// and method keys above resolve against that class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/realm/OrderedCollectionChangeSet$State", typeof (OrderedCollectionChangeSetState));
	}
}
