/*
 * Wraps a Java class through JNI so managed code can build it from two strings, get an
 * IConditionMeets from the Java static IAmCondition, and ask Meets about a string map. Calls out
 * go through the shared static _members, which resolves the Java class and method IDs from string
 * signatures. Calls back in come through GetMeets_Ljava_util_HashMap_Handler and
 * n_Meets_Ljava_util_HashMap_, which turn JNI handles back into managed objects before running the
 * virtual Meets.
 */
using System;
using Android.Runtime;

namespace Obmetro.Android.Cardrendertransform.Conditions {
	[global::Android.Runtime.Register ("obmetro/android/cardrendertransform/conditions/EqualsCondition", DoNotGenerateAcw=true)]
	public class EqualsCondition : global::Java.Lang.Object, global::Obmetro.Android.Cardrendertransform.Conditions.IConditionMeets {
		/// <summary>
		/// Cached delegate for the Java-to-managed Meets callback, built once on first use by the
		/// handler below and then shared by all instances.
		/// </summary>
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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected EqualsCondition (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.cardrendertransform.conditions']/class[@name='EqualsCondition']/constructor[@name='EqualsCondition' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe EqualsCondition (string? p0, string? p1)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already bound to this object, so creating
			// a second one here is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become Java local refs that are only needed during the constructor
			// call, and the finally block below releases them.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The runtime type is passed so that a managed subclass gets its own Java class
				// rather than the base binding class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				// The handle must be set before FinishCreateInstance runs, because that call uses
				// this wrapper's Java object; TransferLocalRef hands the returned local ref to it.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if creation throws, so the string refs never outlive the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.cardrendertransform.conditions']/class[@name='EqualsCondition']/method[@name='IAmCondition' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("IAmCondition", "(Ljava/lang/String;Ljava/lang/String;)Lrpl/android/cardrendertransform/conditions/IConditionMeets;", "")]
		public static unsafe global::Obmetro.Android.Cardrendertransform.Conditions.IConditionMeets IAmCondition (string? p0, string? p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The key joins the Java method name and its JNI signature with a dot, which is
				// how _members finds the static method.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("IAmCondition.(Ljava/lang/String;Ljava/lang/String;)Lrpl/android/cardrendertransform/conditions/IConditionMeets;", __args);
				// The returned local ref is passed to the wrapper, which then owns it.
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Cardrendertransform.Conditions.IConditionMeets> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Meets names this method, so the runtime calls it to get the
		/// native entry point when a managed subclass overrides Meets.
		/// </summary>
		static Delegate GetMeets_Ljava_util_HashMap_Handler ()
		{
			if (cb_Meets_Ljava_util_HashMap_ == null)
				cb_Meets_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Meets_Ljava_util_HashMap_);
			return cb_Meets_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Called from Java; the handles belong to the caller's frame, so both wrappers use
		/// DoNotTransfer and release nothing.
		/// </summary>
		static bool n_Meets_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Obmetro.Android.Cardrendertransform.Conditions.EqualsCondition __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Cardrendertransform.Conditions.EqualsCondition> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed override of Meets supplies the answer Java receives.
			bool __ret = __this.Meets (p0);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.cardrendertransform.conditions']/class[@name='EqualsCondition']/method[@name='Meets' and count(parameter)=1 and parameter[1][@type='java.util.HashMap'&lt;java.lang.String, java.lang.String&gt;]]"
		[global::Android.Runtime.Register ("Meets", "(Ljava/util/HashMap;)Z", "GetMeets_Ljava_util_HashMap_Handler")]
		public virtual unsafe bool Meets (global::System.Collections.Generic.IDictionary<string, string>? p0)
		{
			// The dictionary is turned into a Java map local ref, which the finally block deletes
			// once the call returns.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("Meets.(Ljava/util/HashMap;)Z", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 from being collected while Java may still be reading the map built from
				// it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The Java class name and managed type that every lookup in this class goes through; it is
		/// set once, when the type is first used.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("obmetro/android/cardrendertransform/conditions/EqualsCondition", typeof (EqualsCondition));
	}
}
