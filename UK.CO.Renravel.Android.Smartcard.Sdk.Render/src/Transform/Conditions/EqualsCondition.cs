/*
 * Binds a Java condition class built from a field name, a values string and an optional Boolean,
 * whose Meets method tests a string-to-string card data map. Managed calls to Meets are marshalled
 * to the Java object. A cached callback lets Java calls to Meets reach a C# subclass that
 * overrides it. The static IAmCondition passes the same three kinds of argument to a Java static
 * method and wraps the result as an IConditionMeets. The constructor, Meets and IAmCondition all
 * resolve their members through the shared _members table.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using System.ComponentModel;
using System.Diagnostics;


namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions
{
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/render/transform/conditions/EqualsCondition", DoNotGenerateAcw=true)]
	public class EqualsCondition : global::Java.Lang.Object, global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.IConditionMeets {

		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/transform/conditions/EqualsCondition", typeof (EqualsCondition));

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
		/// The runtime uses this constructor to wrap an existing Java object; no new Java instance
		/// is created.
		/// </summary>
		protected EqualsCondition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)V", "")]
		public unsafe EqualsCondition (string? _fldName, string? _values, global::Java.Lang.Boolean? _assertCondition) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if the runtime has already bound this peer to a Java object, so that
			// no second object is built.
			if (Handle != IntPtr.Zero)
				return;
			// Each string becomes a new JNI local reference, and each one is released in the
			// finally block.
			IntPtr native__fldName = global::Android.Runtime.JNIEnv.NewString (_fldName);
			IntPtr native__values = global::Android.Runtime.JNIEnv.NewString (_values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native__fldName);
				__args [1] = new JniArgumentValue (native__values);
				// The Boolean is passed as its existing handle, or as a null reference when
				// absent, so it has no local reference to free.
				__args [2] = new JniArgumentValue ((_assertCondition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _assertCondition).Handle);
				// The signature here must match a Java constructor exactly, and the same string
				// must be given to FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__fldName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__values);
				// Keeps the Boolean wrapper reachable until the Java constructor has returned.
				GC.KeepAlive (_assertCondition);
			}
		}

		[Register ("IAmCondition", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Luk/co/renravel/android/smartcard/sdk/render/transform/conditions/IConditionMeets;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.IConditionMeets? IAmCondition (string? _fieldName, string? _values, global::Java.Lang.Boolean? _assertCondition)
		{
			IntPtr native__fieldName = global::Android.Runtime.JNIEnv.NewString (_fieldName);
			IntPtr native__values = global::Android.Runtime.JNIEnv.NewString (_values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native__fieldName);
				__args [1] = new JniArgumentValue (native__values);
				__args [2] = new JniArgumentValue ((_assertCondition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _assertCondition).Handle);
				// The reference returned by the Java static method is handed to GetObject with
				// TransferLocalRef, so the wrapper owns it. The result may be null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("IAmCondition.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Luk/co/renravel/android/smartcard/sdk/render/transform/conditions/IConditionMeets;", __args);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.IConditionMeets> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__fieldName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__values);
				// Cleanup runs whether or not the static call throws, releasing both string
				// references and keeping the Boolean alive until the call ends.
				GC.KeepAlive (_assertCondition);
			}
		}

		/// <summary>
		/// Caches the callback delegate so that it is created at most once per process.
		/// </summary>
		static Delegate? cb_Meets_Ljava_util_HashMap_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Meets names this handler. The runtime calls it when a C#
		/// subclass overrides Meets, to connect Java calls to n_Meets.
		/// </summary>
		static Delegate GetMeets_Ljava_util_HashMap_Handler ()
		{
			if (cb_Meets_Ljava_util_HashMap_ == null)
				cb_Meets_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Meets_Ljava_util_HashMap_);
			return cb_Meets_Ljava_util_HashMap_;
		}

		static bool n_Meets_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native__cardData)
		{
			// The Java caller still owns the this reference and the map reference, hence
			// DoNotTransfer on both.
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.EqualsCondition __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.EqualsCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string>? __arg0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__cardData, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch here runs the C# override of Meets.
			bool __do_return = __this.Meets (__arg0);
			return __do_return;
		}
#pragma warning restore 0169

		[Register ("Meets", "(Ljava/util/HashMap;)Z", "GetMeets_Ljava_util_HashMap_Handler")]
		public virtual unsafe bool Meets (global::System.Collections.Generic.IDictionary<string, string>? _cardData)
		{
			// The dictionary is sent to Java as a local reference, which the finally block deletes
			// even if the call throws.
			IntPtr native__cardData = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (_cardData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__cardData);
				// The call is virtual for an exact EqualsCondition and non-virtual for a C#
				// subclass, which lets base.Meets reach the Java code without recursing into the
				// override.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("Meets.(Ljava/util/HashMap;)Z", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__cardData);
				GC.KeepAlive (_cardData);
			}
		}

	}
}
