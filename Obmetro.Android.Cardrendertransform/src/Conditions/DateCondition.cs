/*
 * Exposes a Java condition built from a string, a java.util.Date and a second string. Like the
 * other condition wrappers, it can be asked whether a string-to-string map meets it and offers a
 * static IAmCondition. Strings are marshalled as temporary local references, while the Date is
 * passed by its existing handle. Java calls to Meets on a managed subclass come back through the
 * cached delegate and n_Meets_Ljava_util_HashMap_, which call the virtual Meets.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Obmetro.Android.Cardrendertransform.Conditions {
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.cardrendertransform.conditions']/class[@name='DateCondition']"
	[global::Android.Runtime.Register ("obmetro/android/cardrendertransform/conditions/DateCondition", DoNotGenerateAcw=true)]
	public partial class DateCondition : global::Java.Lang.Object, global::Obmetro.Android.Cardrendertransform.Conditions.IConditionMeets {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.cardrendertransform.conditions']/class[@name='DateCondition']/constructor[@name='DateCondition' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/Date;Ljava/lang/String;)V", "")]
		public unsafe DateCondition (string p0, global::Java.Util.Date p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returning here when a Java object is already bound prevents a second Java instance
			// from being created.
			if (Handle != IntPtr.Zero)
				return;

			// Only the two strings need conversion, because the Date is already a Java object.
			// Both string references are deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// A null Date is passed as a null JNI reference. Otherwise its handle is used as a
				// raw pointer, which is why p1 is kept alive in finally until the constructor call
				// ends.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				// The Java object is allocated first and bound with SetHandle, and only then is
				// the Java constructor run by FinishCreateInstance. This order lets callbacks
				// during construction find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/Date;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/Date;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Holds the Java-to-managed Meets delegate once the connector has created it.
		/// </summary>
		static Delegate cb_Meets_Ljava_util_HashMap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.cardrendertransform.conditions']/class[@name='DateCondition']/method[@name='Meets' and count(parameter)=1 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("Meets", "(Ljava/util/HashMap;)Z", "GetMeets_Ljava_util_HashMap_Handler")]
		public virtual unsafe bool Meets (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// Gives a local JNI reference to a Java map for the dictionary. It is deleted in
			// finally after the call.
			var __id_0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			bool __rsval;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__id_0);
				// The call dispatches on the Java object, so the Java meets supplies the result.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("Meets.(Ljava/util/HashMap;)Z", this, __args);
				__rsval = __rm;
			} finally {
				JNIEnv.DeleteLocalRef (__id_0);
			}
			// Keeps the managed dictionary reachable until the Java call has finished with the
			// handle derived from it.
			GC.KeepAlive (p0);
			return __rsval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.cardrendertransform.conditions']/class[@name='DateCondition']/method[@name='IAmCondition' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("IAmCondition", "(Ljava/lang/String;Ljava/lang/String;)Lrpl/android/cardrendertransform/conditions/IConditionMeets;", "")]
		public static unsafe global::Obmetro.Android.Cardrendertransform.Conditions.IConditionMeets IAmCondition (string p0, string p1)
		{
			// Both strings are turned into local references for the static call and freed in
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("IAmCondition.(Ljava/lang/String;Ljava/lang/String;)Lrpl/android/cardrendertransform/conditions/IConditionMeets;", __args);
				// GetObject takes over the returned local reference, wraps it as IConditionMeets,
				// and gives null for a null result.
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Cardrendertransform.Conditions.IConditionMeets> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector named by the Register attribute on Meets. It builds the delegate once, and
		/// later requests reuse the cached copy.
		/// </summary>
		static Delegate GetMeets_Ljava_util_HashMap_Handler ()
		{
			if (cb_Meets_Ljava_util_HashMap_ == null)
				cb_Meets_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Meets_Ljava_util_HashMap_);
			return cb_Meets_Ljava_util_HashMap_;
		}

		static bool n_Meets_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The handles belong to the JNI caller, hence DoNotTransfer. The virtual Meets call
			// lets a managed override answer.
			DateCondition __this = global::Java.Lang.Object.GetObject<DateCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Meets (p0);
			return __ret;
		}

		/// <summary>
		/// JNI class handle taken from _members.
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
		/// Identifies this binding's Java class and managed type, so the base can tell calls on
		/// subclasses apart.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without constructing a new Java object.
		/// </summary>
		protected DateCondition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds the JNI class name to this type, and every member above resolves its JNI IDs
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/cardrendertransform/conditions/DateCondition", typeof (DateCondition));
	}
}
