/*
 * Exposes a Java class to C# so that managed code can construct it and call its static Create
 * method. Create sends a field name, a value string and an optional Java Boolean across JNI and
 * wraps the Java object it returns as an IConditionMeets. The constructor and Create both resolve
 * their Java members through the single static _members table, keyed by the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.ComponentModel;
using System.Diagnostics;


namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions
{
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/render/transform/conditions/DataConditionFactory", DoNotGenerateAcw=true)]
	public class DataConditionFactory : global::Java.Lang.Object {

		/// <summary>
		/// Ties the Java class name to this managed type. InstanceMethods and StaticMethods look up
		/// and cache method IDs from the signature strings passed to them, so each string must
		/// match the Java method exactly or the lookup fails when the call is made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/transform/conditions/DataConditionFactory", typeof (DataConditionFactory));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists, without
		/// creating a new one; transfer says whether the wrapper takes over the reference it is
		/// given.
		/// </summary>
		protected DataConditionFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		[Register (".ctor", "()V", "")]
		public unsafe DataConditionFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this peer is already bound to a Java object, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// StartCreateInstance creates the Java instance for the runtime type, so a managed
				// subclass gets its own Java class. SetHandle takes over the local reference, and
				// FinishCreateInstance completes construction using the same signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register ("Create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Luk/co/renravel/android/smartcard/sdk/render/transform/conditions/IConditionMeets;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.IConditionMeets? Create (string? _fieldName, string? _values, global::Java.Lang.Boolean? _assertCondition)
		{
			IntPtr native__fieldName = global::Android.Runtime.JNIEnv.NewString (_fieldName);
			IntPtr native__values = global::Android.Runtime.JNIEnv.NewString (_values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native__fieldName);
				__args [1] = new JniArgumentValue (native__values);
				// A null Boolean is passed as a null Java reference; otherwise its existing handle
				// is passed and no new reference is made, so only the two strings need deleting
				// afterwards.
				__args [2] = new JniArgumentValue ((_assertCondition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _assertCondition).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("Create.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Luk/co/renravel/android/smartcard/sdk/render/transform/conditions/IConditionMeets;", __args);
				// TransferLocalRef makes the wrapper take over the returned local reference, which
				// is why that reference is not deleted here; the result may be null.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.IConditionMeets> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block releases the two string local references even if the Java call
				// throws. KeepAlive stops the Boolean wrapper from being collected, and its
				// reference freed, before the call returns.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__fieldName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__values);
				GC.KeepAlive (_assertCondition);
			}
		}

	}
}
