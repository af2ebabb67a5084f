/*
 * Binds a Java condition class built from a field name, a java.util.Date, an operator string and
 * an optional Boolean, whose Meets method tests a string-to-string card data map. Calls to Meets
 * from C# are marshalled to Java. The static handler and n_Meets pair let Java calls to Meets
 * reach a C# subclass that overrides it. The static IAmCondition sends two strings and a Boolean
 * to a Java static method and wraps the result as an IConditionMeets. All three paths share the
 * _members table.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using System.ComponentModel;
using System.Diagnostics;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions
{
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/render/transform/conditions/DateCondition", DoNotGenerateAcw=true)]
	public class DateCondition : global::Java.Lang.Object, global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.IConditionMeets {

		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/transform/conditions/DateCondition", typeof (DateCondition));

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
		/// Wraps an existing Java object for the runtime instead of creating a new one.
		/// </summary>
		protected DateCondition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/Date;Ljava/lang/String;Ljava/lang/Boolean;)V", "")]
		public unsafe DateCondition (string? _fldName, global::Java.Util.Date? _dt, string? _op, global::Java.Lang.Boolean? _assertCondition) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when the peer already has a Java object, which happens when the
			// runtime has activated this wrapper for an object that Java built.
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native__fldName = global::Android.Runtime.JNIEnv.NewString (_fldName);
			IntPtr native__op = global::Android.Runtime.JNIEnv.NewString (_op);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native__fldName);
				// The Date and the Boolean are passed as their existing handles, or as a null Java
				// reference when they are null. Only the two strings get new local references, so
				// only those are deleted in the finally block.
				__args [1] = new JniArgumentValue ((_dt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _dt).Handle);
				__args [2] = new JniArgumentValue (native__op);
				__args [3] = new JniArgumentValue ((_assertCondition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _assertCondition).Handle);
				// StartCreateInstance and FinishCreateInstance must receive the same signature and
				// the same argument array, or construction does not complete.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/Date;Ljava/lang/String;Ljava/lang/Boolean;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/Date;Ljava/lang/String;Ljava/lang/Boolean;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__fldName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__op);
				// KeepAlive holds the Date and Boolean wrappers until the Java constructor
				// returns, so a finalizer cannot free their references during the call.
				GC.KeepAlive (_dt);
				GC.KeepAlive (_assertCondition);
			}
		}

		[Register ("IAmCondition", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Luk/co/renravel/android/smartcard/sdk/render/transform/conditions/IConditionMeets;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.IConditionMeets? IAmCondition (string? _fldName, string? _value, global::Java.Lang.Boolean? _assertCondition)
		{
			IntPtr native__fldName = global::Android.Runtime.JNIEnv.NewString (_fldName);
			IntPtr native__value = global::Android.Runtime.JNIEnv.NewString (_value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native__fldName);
				__args [1] = new JniArgumentValue (native__value);
				__args [2] = new JniArgumentValue ((_assertCondition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _assertCondition).Handle);
				// GetObject takes over the local reference returned by the Java static method; the
				// wrapper it returns may be null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("IAmCondition.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Luk/co/renravel/android/smartcard/sdk/render/transform/conditions/IConditionMeets;", __args);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.IConditionMeets> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__fldName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__value);
				GC.KeepAlive (_assertCondition);
			}
		}

		/// <summary>
		/// Caches the callback delegate so that it is built once and shared by every instance of
		/// the class.
		/// </summary>
		static Delegate? cb_Meets_Ljava_util_HashMap_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Meets names this method. The runtime calls it to get the
		/// native callback when a C# subclass overrides Meets, so that Java calls to Meets are
		/// routed to n_Meets.
		/// </summary>
		static Delegate GetMeets_Ljava_util_HashMap_Handler ()
		{
			if (cb_Meets_Ljava_util_HashMap_ == null)
				cb_Meets_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Meets_Ljava_util_HashMap_);
			return cb_Meets_Ljava_util_HashMap_;
		}

		static bool n_Meets_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native__cardData)
		{
			// DoNotTransfer is used because the Java caller still owns both references. The map is
			// wrapped as an IDictionary without taking over its reference.
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.DateCondition __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.DateCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string>? __arg0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__cardData, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Meets so that a C# override runs.
			bool __do_return = __this.Meets (__arg0);
			return __do_return;
		}
#pragma warning restore 0169

		[Register ("Meets", "(Ljava/util/HashMap;)Z", "GetMeets_Ljava_util_HashMap_Handler")]
		public virtual unsafe bool Meets (global::System.Collections.Generic.IDictionary<string, string>? _cardData)
		{
			// Makes a local JNI reference for the dictionary. The finally block releases it even
			// if the Java call throws.
			IntPtr native__cardData = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (_cardData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__cardData);
				// When this object's type is exactly DateCondition, the call is dispatched
				// virtually. For a C# subclass it goes non-virtually to the Java implementation,
				// so a base.Meets call inside an override does not loop back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("Meets.(Ljava/util/HashMap;)Z", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__cardData);
				GC.KeepAlive (_cardData);
			}
		}

	}
}
