/*
 * Declares the C# form of a Java interface whose one method, Meets, takes a string-to-string map
 * and returns a boolean. It also adds an invoker class that wraps any Java object implementing the
 * interface when no more specific C# class is bound. The invoker checks the object's type before
 * wrapping it and keeps a global reference to the object's own Java class for method lookup. It
 * releases that reference on Dispose. Its handler pair lets Java call Meets on a C# class that
 * implements the interface.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using System.ComponentModel;
using System.Diagnostics;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.conditions']/interface[@name='IConditionMeets']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/render/transform/conditions/IConditionMeets", DoNotGenerateAcw=true)]
	public interface IConditionMeets : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.conditions']/interface[@name='IConditionMeets']/method[@name='Meets' and count(parameter)=1 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("Meets", "(Ljava/util/HashMap;)Z", "GetMeets_Ljava_util_HashMap_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.IConditionMeetsInvoker, SmartCardSDKRenderer")]
		bool Meets (global::System.Collections.Generic.IDictionary<string, string>? p0);
	}

	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/render/transform/conditions/IConditionMeets", DoNotGenerateAcw=true)]
	internal class IConditionMeetsInvoker : global::Java.Lang.Object, IConditionMeets {
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/transform/conditions/IConditionMeets", typeof (IConditionMeetsInvoker));
		/// <summary>
		/// The interface's own Java class, used only by Validate for the type check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's concrete class, held in class_ref, rather than the
			// interface class.
			get { return class_ref; }
		}
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// cleared in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a handle to an IConditionMeets wrapper; transfer decides whether the wrapper
		/// takes over the reference.
		/// </summary>
		public static IConditionMeets GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IConditionMeets> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the base constructor's argument, so a handle of the wrong type
			// throws InvalidCastException, naming its actual Java class, before the wrapper holds
			// it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "uk.co.renravel.android.smartcard.sdk.render.transform.conditions.IConditionMeets"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after the delete means a repeated Dispose skips the delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConditionMeetsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global reference so
			// that class_ref stays valid after this JNI frame, and then the local reference is
			// freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the callback delegate that Java uses to call Meets on a C# implementation of the
		/// interface.
		/// </summary>
		static Delegate cb_Meets_Ljava_util_HashMap_;
#pragma warning disable 0169
		static Delegate GetMeets_Ljava_util_HashMap_Handler ()
		{
			if (cb_Meets_Ljava_util_HashMap_ == null)
				cb_Meets_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Meets_Ljava_util_HashMap_);
			return cb_Meets_Ljava_util_HashMap_;
		}

		static bool n_Meets_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the Java this reference to its C# implementer without taking over the
			// reference, then calls Meets through the interface.
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.IConditionMeets __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.IConditionMeets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Meets (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID, looked up against the concrete class on the first call and cached for
		/// each instance; zero means it has not yet been resolved.
		/// </summary>
		IntPtr id_Meets_Ljava_util_HashMap_;
		public unsafe bool Meets (global::System.Collections.Generic.IDictionary<string, string>? p0)
		{
			if (id_Meets_Ljava_util_HashMap_ == IntPtr.Zero)
				id_Meets_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "Meets", "(Ljava/util/HashMap;)Z");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// CallBooleanMethod makes a virtual call on the wrapped object; the local map
			// reference is deleted after the call returns.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_Meets_Ljava_util_HashMap_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}

}
