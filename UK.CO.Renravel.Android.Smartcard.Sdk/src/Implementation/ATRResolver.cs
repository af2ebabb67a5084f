/*
 * Wraps a Java ATRResolver object so .NET code can call its resolve method, and lets a .NET
 * subclass answer resolve calls made from Java. Outgoing calls go through the shared _members
 * table, and incoming calls arrive at n_Resolve, which GetResolveHandler supplies to the runtime.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Implementation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='ATRResolver']"
	[Register ("uk/co/renravel/android/smartcard/sdk/implementation/ATRResolver", DoNotGenerateAcw=true)]
	public class ATRResolver : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java class taken from _members, the same value that ThresholdClass
		/// reports.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a Java object; transfer decides
		/// whether this peer takes over that reference or leaves it with the caller.
		/// </summary>
		protected ATRResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate? cb_resolve;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable delegate for n_Resolve on first request and caches it in
		/// cb_resolve, so later requests reuse the same delegate.
		/// </summary>
		static Delegate GetResolveHandler ()
		{
			if (cb_resolve == null)
				cb_resolve = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Resolve);
			return cb_resolve;
		}

		/// <summary>
		/// Entry point when Java calls resolve on an object backed by a .NET subclass: it finds the
		/// managed peer without taking ownership of the Java reference, runs the override and
		/// returns the result as a new Java string.
		/// </summary>
		static IntPtr n_Resolve (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.ATRResolver? __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.ATRResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Resolve ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("resolve", "()Ljava/lang/String;", "GetResolveHandler")]
		public virtual unsafe string? Resolve ()
		{
			const string __id = "resolve.()Ljava/lang/String;";
			try {
				// Virtual dispatch means an overriding resolve on the Java side is the one that
				// runs; TransferLocalRef lets the conversion release the returned local reference
				// after the text is copied.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type; class_ref, the Threshold members and
		/// Resolve all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/implementation/ATRResolver", typeof (ATRResolver));
	}
}
