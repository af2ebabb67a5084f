/*
 * Binds a Java condition class that has only a no-argument constructor, and exposes its Meets test
 * on a string-to-string map to C#. A cached callback lets Java calls to Meets reach a C# subclass
 * that overrides it. Construction and calls both use the shared _members table.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using System.ComponentModel;
using System.Diagnostics;


namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions
{
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/render/transform/conditions/UnknownCondition", DoNotGenerateAcw=true)]
	public class UnknownCondition : global::Java.Lang.Object, global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.IConditionMeets {

		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/transform/conditions/UnknownCondition", typeof (UnknownCondition));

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
		/// Wraps an existing Java object for the runtime without creating a new one.
		/// </summary>
		protected UnknownCondition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		[Register (".ctor", "()V", "")]
		public unsafe UnknownCondition () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the peer already has a Java object, as happens when Java created
			// the object first.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// StartCreateInstance creates the Java object for the runtime type, and
				// FinishCreateInstance completes construction; there are no arguments, so nothing
				// needs releasing.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the callback delegate so that it is built once.
		/// </summary>
		static Delegate? cb_Meets_Ljava_util_HashMap_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Meets names this method, and the runtime uses it to route Java
		/// calls to Meets to n_Meets for a C# subclass that overrides Meets.
		/// </summary>
		static Delegate GetMeets_Ljava_util_HashMap_Handler ()
		{
			if (cb_Meets_Ljava_util_HashMap_ == null)
				cb_Meets_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Meets_Ljava_util_HashMap_);
			return cb_Meets_Ljava_util_HashMap_;
		}

		static bool n_Meets_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native__cardData)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.UnknownCondition __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.UnknownCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java map with DoNotTransfer, because the caller keeps ownership of the
			// reference; virtual dispatch then runs the C# override.
			global::System.Collections.Generic.IDictionary<string, string>? __arg0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__cardData, JniHandleOwnership.DoNotTransfer);
			bool __do_return = __this.Meets (__arg0);
			return __do_return;
		}
#pragma warning restore 0169

		[Register ("Meets", "(Ljava/util/HashMap;)Z", "GetMeets_Ljava_util_HashMap_Handler")]
		public virtual unsafe bool Meets (global::System.Collections.Generic.IDictionary<string, string>? _cardData)
		{
			// The dictionary goes to Java as a local reference, which the finally block releases
			// even if the call throws.
			IntPtr native__cardData = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (_cardData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__cardData);
				// The call is virtual for an exact UnknownCondition and non-virtual for a C#
				// subclass, so base.Meets inside an override reaches the Java code instead of
				// recursing.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("Meets.(Ljava/util/HashMap;)Z", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__cardData);
				GC.KeepAlive (_cardData);
			}
		}

	}
}
