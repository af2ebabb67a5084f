/*
 * Wraps a Java condition object so managed code can build one, get one from a static Java factory,
 * and ask whether a map of card data satisfies it. The constructor and IAmCondition turn their
 * string arguments into JNI local references, call into Java, and release those references in
 * finally blocks. Meets sends a managed dictionary to the Java Meets method. n_Meets works in the
 * other direction: through the handler named in Meets' Register attribute, Java can reach a
 * managed override of Meets. Every JNI lookup goes through the shared static _members descriptor
 * for the Java class.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions {

	/// <summary>
	/// Condition that checks whether a card data field contains any of the given values.
	/// </summary>
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/render/transform/conditions/ContainsCondition", DoNotGenerateAcw=true)]
	public class ContainsCondition : global::Java.Lang.Object, IConditionMeets {

		/// <summary>
		/// Per-class JNI descriptor keyed by the Java class name. The class handle, constructor,
		/// virtual Meets call and the threshold overrides below all resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/transform/conditions/ContainsCondition", typeof (ContainsCondition));

		/// <summary>
		/// Raw JNI class handle for the static IAmCondition lookup and call, which go through
		/// JNIEnv rather than _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base class the same shared descriptor, so inherited members resolve against
		/// this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this exact class. The runtime uses them to tell
		/// a direct ContainsCondition from a managed subclass when it dispatches calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when Java hands an existing object to managed code. It wraps the given reference
		/// instead of creating a Java instance, and transfer says whether the wrapper takes
		/// ownership of that reference.
		/// </summary>
		protected ContainsCondition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.conditions']/class[@name='ContainsCondition']/constructor[@name='ContainsCondition' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)V", "")]
		public unsafe ContainsCondition (string _fldName, string _values, global::Java.Lang.Boolean _assertCondition) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero Handle here means a Java instance is
			// already bound to this object. Creating a second one would leave it unattached.
			if (Handle != IntPtr.Zero)
				return;

			// Java strings for the two text arguments. They are local references, and the finally
			// block below frees them even if construction throws.
			IntPtr native__fldName = JNIEnv.NewString (_fldName);
			IntPtr native__values = JNIEnv.NewString (_values);
			try {
				const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)V";
				// Three stack-allocated argument slots in the order of the JNI signature in __id:
				// field name, values, then the Boolean object.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native__fldName);
				__args [1] = new JniArgumentValue (native__values);
				// A null Boolean is sent as a null Java reference instead of being dereferenced;
				// otherwise the Java Boolean's handle is passed.
				__args [2] = new JniArgumentValue ((_assertCondition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _assertCondition).Handle);
				// Creation has two steps. StartCreateInstance receives GetType(), so a managed
				// subclass gets an instance of its own Java class; FinishCreateInstance then makes
				// sure the three-argument constructor has run on it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The handle must be attached before FinishCreateInstance, which takes this as its
				// target. TransferLocalRef gives the wrapper ownership of the reference returned
				// by creation.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees both string references whether the call succeeded or threw, so repeated
				// construction does not fill the JNI local-reference table.
				JNIEnv.DeleteLocalRef (native__fldName);
				JNIEnv.DeleteLocalRef (native__values);
				// Keeps the Boolean wrapper reachable until the Java call has finished using its
				// handle.
				global::System.GC.KeepAlive (_assertCondition);
			}
		}

		/// <summary>
		/// Cached JNI method ID for the static factory. Zero means it has not been looked up yet,
		/// so the first call does the lookup and later calls reuse it.
		/// </summary>
		static IntPtr id_IAmCondition_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.conditions']/class[@name='ContainsCondition']/method[@name='IAmCondition' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Boolean']]"
		[Register ("IAmCondition", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Luk/co/renravel/android/smartcard/sdk/render/transform/conditions/IConditionMeets;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.IConditionMeets IAmCondition (string _fieldName, string _values, global::Java.Lang.Boolean _assertCondition)
		{
			if (id_IAmCondition_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_IAmCondition_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_ = JNIEnv.GetStaticMethodID (class_ref, "IAmCondition", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Luk/co/renravel/android/smartcard/sdk/render/transform/conditions/IConditionMeets;");
			IntPtr native__fieldName = JNIEnv.NewString (_fieldName);
			IntPtr native__values = JNIEnv.NewString (_values);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native__fieldName);
				__args [1] = new JValue (native__values);
				// Argument order matches the signature in the lookup above: field name, values,
				// Boolean object.
				__args [2] = new JValue (_assertCondition);
				// The Java method is declared to return the interface, so the result is wrapped as
				// IConditionMeets and the wrapper takes ownership of the returned local reference.
				global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.IConditionMeets __ret = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.IConditionMeets> (JNIEnv.CallStaticObjectMethod  (class_ref, id_IAmCondition_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native__fieldName);
				JNIEnv.DeleteLocalRef (native__values);
				global::System.GC.KeepAlive (_assertCondition);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed Meets callback, created on the first request and
		/// reused after that.
		/// </summary>
		static Delegate cb_Meets_Ljava_util_HashMap_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Meets. The runtime asks for it when a managed
		/// subclass overrides Meets, so Java calls to Meets on such an object arrive at n_Meets.
		/// </summary>
		static Delegate GetMeets_Ljava_util_HashMap_Handler ()
		{
			if (cb_Meets_Ljava_util_HashMap_ == null)
				cb_Meets_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Meets_Ljava_util_HashMap_);
			return cb_Meets_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Entry point for a Java call. It looks up the managed peer of the Java object, wraps the
		/// Java map, and calls the virtual Meets so any managed override runs.
		/// </summary>
		static bool n_Meets_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native__cardData)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.ContainsCondition __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.ContainsCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the map reference belongs to the Java caller; the map is only
			// wrapped as a string-to-string dictionary here.
			global::System.Collections.Generic.IDictionary<string, string> _cardData = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__cardData, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Meets (_cardData);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.conditions']/class[@name='ContainsCondition']/method[@name='Meets' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[Register ("Meets", "(Ljava/util/HashMap;)Z", "GetMeets_Ljava_util_HashMap_Handler")]
		public virtual unsafe bool Meets (global::System.Collections.Generic.IDictionary<string, string> _cardData)
		{
			// Method name and JNI signature joined by a dot; _members uses this key to find and
			// cache the Java Meets method.
			const string __id = "Meets.(Ljava/util/HashMap;)Z";
			// Turns the managed dictionary into a Java map local reference for the call; the
			// finally block releases it.
			global::System.IntPtr native__cardData = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (_cardData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__cardData);
				// Calls the Java Meets on this object and returns its boolean unchanged.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native__cardData);
				// Keeps the dictionary reachable until the Java call has returned.
				global::System.GC.KeepAlive (_cardData);
			}
		}

	}
}
