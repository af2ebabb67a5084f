/*
 * Binds a Java condition class that takes no constructor arguments and exposes Meets over a string
 * map, using the same JNI call paths for calls out and calls back in as EqualsCondition.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Obmetro.Android.Cardrendertransform.Conditions {
	[global::Android.Runtime.Register ("obmetro/android/cardrendertransform/conditions/UnknownCondition", DoNotGenerateAcw=true)]
	public class UnknownCondition : global::Java.Lang.Object, global::Obmetro.Android.Cardrendertransform.Conditions.IConditionMeets {
		static global::System.Delegate cb_Meets_Ljava_util_HashMap_;
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the reference.
		/// </summary>
		protected UnknownCondition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.cardrendertransform.conditions']/class[@name='UnknownCondition']/constructor[@name='UnknownCondition' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UnknownCondition ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Null arguments match the "()V" signature, which takes no parameters.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before FinishCreateInstance, which uses this object, and
				// TransferLocalRef gives the returned local ref to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Meets; it builds the callback delegate on first
		/// request and caches it in a static field.
		/// </summary>
		static Delegate GetMeets_Ljava_util_HashMap_Handler ()
		{
			if (cb_Meets_Ljava_util_HashMap_ == null)
				cb_Meets_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Meets_Ljava_util_HashMap_);
			return cb_Meets_Ljava_util_HashMap_;
		}

		static bool n_Meets_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed handles from Java use DoNotTransfer, and the null-forgiving operator only
			// silences nullability warnings.
			global::Obmetro.Android.Cardrendertransform.Conditions.UnknownCondition __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Cardrendertransform.Conditions.UnknownCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a managed override of Meets decides the result returned to Java.
			bool __ret = __this.Meets (p0);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.cardrendertransform.conditions']/class[@name='UnknownCondition']/method[@name='Meets' and count(parameter)=1 and parameter[1][@type='java.util.HashMap'&lt;java.lang.String, java.lang.String&gt;]]"
		[global::Android.Runtime.Register ("Meets", "(Ljava/util/HashMap;)Z", "GetMeets_Ljava_util_HashMap_Handler")]
		public virtual unsafe bool Meets (global::System.Collections.Generic.IDictionary<string, string>? p0)
		{
			// The dictionary becomes a Java map local ref, which is deleted in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("Meets.(Ljava/util/HashMap;)Z", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java call has finished with the map.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the Java class name and managed type that the constructor and Meets use to find
		/// their JNI members.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("obmetro/android/cardrendertransform/conditions/UnknownCondition", typeof (UnknownCondition));
	}
}
