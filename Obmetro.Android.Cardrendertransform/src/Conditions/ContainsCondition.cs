/*
 * Exposes a Java condition object to managed code. It can be built from two strings, asked whether
 * a string-to-string map meets it, and reached through its static IAmCondition. Each outgoing call
 * turns managed arguments into JNI references, invokes through the shared _members table, and
 * frees the temporary local references in finally blocks. Java calls to Meets on a managed
 * subclass come back in through GetMeets_Ljava_util_HashMap_Handler and
 * n_Meets_Ljava_util_HashMap_, which map the raw handles back to managed objects and call the
 * virtual Meets.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Obmetro.Android.Cardrendertransform.Conditions {
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.cardrendertransform.conditions']/class[@name='ContainsCondition']"
	[global::Android.Runtime.Register ("obmetro/android/cardrendertransform/conditions/ContainsCondition", DoNotGenerateAcw=true)]
	public partial class ContainsCondition : global::Java.Lang.Object, global::Obmetro.Android.Cardrendertransform.Conditions.IConditionMeets {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.cardrendertransform.conditions']/class[@name='ContainsCondition']/constructor[@name='ContainsCondition' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ContainsCondition (string p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the base constructor has already bound a Java object, returning here keeps this
			// constructor from creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a JNI local reference. Both are deleted in the finally block
			// whether or not construction throws, so they do not pile up in the thread's limited
			// local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// StartCreateInstance allocates the Java object for the runtime type, and
				// SetHandle takes over its local reference. Only after that does
				// FinishCreateInstance run the Java constructor, so the managed peer is already
				// bound if Java calls back during construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of Meets, built on first use by
		/// GetMeets_Ljava_util_HashMap_Handler and then reused.
		/// </summary>
		static Delegate cb_Meets_Ljava_util_HashMap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.cardrendertransform.conditions']/class[@name='ContainsCondition']/method[@name='Meets' and count(parameter)=1 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("Meets", "(Ljava/util/HashMap;)Z", "GetMeets_Ljava_util_HashMap_Handler")]
		public virtual unsafe bool Meets (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// Turns the managed dictionary into a local JNI reference to a Java map. The reference
			// is deleted in finally, and p0 is kept alive until the Java call has finished with
			// it.
			var __id_0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			bool __rsval;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__id_0);
				// The call dispatches on the Java object, so the Java implementation of meets
				// decides the result.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("Meets.(Ljava/util/HashMap;)Z", this, __args);
				__rsval = __rm;
			} finally {
				JNIEnv.DeleteLocalRef (__id_0);
			}
			GC.KeepAlive (p0);
			return __rsval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.cardrendertransform.conditions']/class[@name='ContainsCondition']/method[@name='IAmCondition' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("IAmCondition", "(Ljava/lang/String;Ljava/lang/String;)Lrpl/android/cardrendertransform/conditions/IConditionMeets;", "")]
		public static unsafe global::Obmetro.Android.Cardrendertransform.Conditions.IConditionMeets IAmCondition (string p0, string p1)
		{
			// Two local string references are made for the static Java call and are released in
			// finally even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("IAmCondition.(Ljava/lang/String;Ljava/lang/String;)Lrpl/android/cardrendertransform/conditions/IConditionMeets;", __args);
				// GetObject takes ownership of the returned local reference and wraps the object
				// as IConditionMeets. A null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Cardrendertransform.Conditions.IConditionMeets> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector named in the Register attribute on Meets. The runtime uses it to hand Java a
		/// callable delegate, which lets Java calls reach a managed override.
		/// </summary>
		static Delegate GetMeets_Ljava_util_HashMap_Handler ()
		{
			if (cb_Meets_Ljava_util_HashMap_ == null)
				cb_Meets_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Meets_Ljava_util_HashMap_);
			return cb_Meets_Ljava_util_HashMap_;
		}

		static bool n_Meets_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the JNI caller still owns both references. Meets is
			// called virtually, so a managed override runs instead of calling back into Java.
			ContainsCondition __this = global::Java.Lang.Object.GetObject<ContainsCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Meets (p0);
			return __ret;
		}

		/// <summary>
		/// JNI class handle resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These two overrides tell the base which Java class and managed type this binding stands
		/// for, so calls made on managed subclasses can be told apart from calls on this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without running any Java constructor. transfer says
		/// whether this peer takes over that reference.
		/// </summary>
		protected ContainsCondition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds the JNI class name to this managed type. Every constructor, instance and static
		/// call above resolves its method ID through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/cardrendertransform/conditions/ContainsCondition", typeof (ContainsCondition));
	}
}
