/*
 * Connects the Java callback interface io/realm/internal/PendingRow$FrontEnd to .NET, and supplies
 * IFrontEndInvoker to wrap a Java object that implements it. Calls cross in both directions. When
 * Java calls onQueryFinished on a managed implementation, the call goes through the connector, its
 * cached delegate and n_OnQueryFinished. When managed code calls OnQueryFinished on an invoker,
 * the method is looked up on the wrapped object's class and called through JNI. Each invoker owns
 * one global class reference from construction until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal {
	public partial class PendingRow {

		[Register ("io/realm/internal/PendingRow$FrontEnd", "", "IO.Realm.Internal.PendingRow/IFrontEndInvoker")]
		public interface IFrontEnd : IJavaObject, IDisposable, IJavaPeerable
		{

			/// <summary>
			/// The third string names the connector in IFrontEndInvoker from which the runtime
			/// takes the delegate that a managed implementation's onQueryFinished is bound to.
			/// </summary>
			[Register ("onQueryFinished", "(Lio/realm/internal/Row;)V", "GetOnQueryFinished_Lio_realm_internal_Row_Handler:IO.Realm.Internal.PendingRow/IFrontEndInvoker, QuavoRix")]
			void OnQueryFinished (global::IO.Realm.Internal.IRow p0);

		}

		[global::Android.Runtime.Register ("io/realm/internal/PendingRow$FrontEnd", DoNotGenerateAcw=true)]
		internal class IFrontEndInvoker : global::Java.Lang.Object, global::IO.Realm.Internal.PendingRow.IFrontEnd {
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/PendingRow$FrontEnd", typeof (IFrontEndInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static global::IO.Realm.Internal.PendingRow.IFrontEnd? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow.IFrontEnd> (handle, transfer);
			}

			/// <summary>
			/// Runs in the constructor initializer, before the base class binds the handle, so a
			/// handle of any other Java type is rejected with InvalidCastException instead of being
			/// wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.realm.internal.PendingRow.FrontEnd"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing after the delete makes a second Dispose skip the delete instead of
				// freeing the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IFrontEndInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one so it outlives the current
				// JNI frame, then freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onQueryFinished_Lio_realm_internal_Row_;
#pragma warning disable 0169
			static Delegate GetOnQueryFinished_Lio_realm_internal_Row_Handler ()
			{
				if (cb_onQueryFinished_Lio_realm_internal_Row_ == null)
					cb_onQueryFinished_Lio_realm_internal_Row_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnQueryFinished_Lio_realm_internal_Row_);
				return cb_onQueryFinished_Lio_realm_internal_Row_;
			}

			static void n_OnQueryFinished_Lio_realm_internal_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Both references belong to the calling JNI frame, hence DoNotTransfer; a null row
				// from Java reaches OnQueryFinished as null despite the non-null annotation.
				global::IO.Realm.Internal.PendingRow.IFrontEnd __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow.IFrontEnd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::IO.Realm.Internal.IRow? p0 = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.IRow> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnQueryFinished (p0!);
			}
#pragma warning restore 0169

			IntPtr id_onQueryFinished_Lio_realm_internal_Row_;
			public unsafe void OnQueryFinished (global::IO.Realm.Internal.IRow? p0)
			{
				// Looked up once per invoker against the wrapped object's own class, then reused
				// from the field above.
				if (id_onQueryFinished_Lio_realm_internal_Row_ == IntPtr.Zero)
					id_onQueryFinished_Lio_realm_internal_Row_ = JNIEnv.GetMethodID (class_ref, "onQueryFinished", "(Lio/realm/internal/Row;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onQueryFinished_Lio_realm_internal_Row_, __args);
			}

		}
	}
}
