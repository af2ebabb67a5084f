/*
 * Wraps the Java class BRARIVELIntegration so managed code can construct it and read or write
 * three string properties backed by Java getter and setter methods. Every member resolves its Java
 * constructor or method through the shared static _members table, by the JNI class name and a
 * name-and-signature key. Getters and setters convert between managed strings and JNI local
 * references and release those references when done. In the other direction, each Java method is
 * tied by its Register attribute to a handler factory whose cached delegate lets Java calls reach
 * a managed override of the property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Metadata.Brarivel {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.metadata.brarivel']/class[@name='BRARIVELIntegration']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/metadata/brarivel/BRARIVELIntegration", DoNotGenerateAcw=true)]
	public class BRARIVELIntegration : global::Java.Lang.Object {
		/// <summary>
		/// JNI class reference taken from _members; it hides the inherited class_ref so code in
		/// this type uses this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the base Java.Lang.Object logic, so its lookups run
		/// against this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same class handle as class_ref, taken from _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditional code generation in trimmed application")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the Type registered with _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditional code generation in trimmed application")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference; transfer says whether this wrapper takes
		/// ownership of that reference or leaves it with the caller.
		/// </summary>
		protected BRARIVELIntegration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.metadata.brarivel']/class[@name='BRARIVELIntegration']/constructor[@name='BRARIVELIntegration' and count(parameter)=2]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe BRARIVELIntegration (string identifierName, string integrationData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a non-zero Handle means a Java peer is already
			// bound and a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Both arguments become JNI local references, released in the finally block whether or
			// not construction succeeds, so an exception does not leak them.
			IntPtr native_identifierName = JNIEnv.NewString (identifierName);
			IntPtr native_integrationData = JNIEnv.NewString (integrationData);
			try {
				// Two argument slots filled in the order of the (String, String) signature;
				// swapping them would swap identifierName and integrationData on the Java side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_identifierName);
				__args [1] = new JniArgumentValue (native_integrationData);
				// GetType() rather than a fixed type lets a managed subclass be created as its own
				// Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				// Binds the new Java object to this wrapper; TransferLocalRef makes the wrapper
				// take over the returned local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments; it must run after
				// SetHandle so the Java object is already bound to this instance.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifierName);
				JNIEnv.DeleteLocalRef (native_integrationData);
			}
		}

		/// <summary>
		/// Cached callback for getIdentifierName, built on first request by the factory below and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_getIdentifierName;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; it supplies the delegate through which Java
		/// calls to getIdentifierName reach n_GetIdentifierName.
		/// </summary>
		static Delegate GetGetIdentifierNameHandler ()
		{
			if (cb_getIdentifierName == null)
				cb_getIdentifierName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetIdentifierName));
			return cb_getIdentifierName;
		}

		/// <summary>
		/// Java-to-managed entry: finds the wrapper for the Java object, reads the virtual property
		/// so a subclass override runs, and returns a new Java string reference.
		/// </summary>
		static IntPtr n_GetIdentifierName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java object reference belongs to the caller and must not
			// be freed here.
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Metadata.Brarivel.BRARIVELIntegration __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Metadata.Brarivel.BRARIVELIntegration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.IdentifierName);
		}
#pragma warning restore 0169

		static Delegate cb_setIdentifierName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the getter factory, for setIdentifierName.
		/// </summary>
		static Delegate GetSetIdentifierName_Ljava_lang_String_Handler ()
		{
			if (cb_setIdentifierName_Ljava_lang_String_ == null)
				cb_setIdentifierName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetIdentifierName_Ljava_lang_String_));
			return cb_setIdentifierName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter entry: converts the Java string argument and assigns it through
		/// the virtual property.
		/// </summary>
		static void n_SetIdentifierName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifierName)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Metadata.Brarivel.BRARIVELIntegration __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Metadata.Brarivel.BRARIVELIntegration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the argument reference with the caller's JNI frame.
			string? identifierName = JNIEnv.GetString (native_identifierName, JniHandleOwnership.DoNotTransfer)!;
			__this.IdentifierName = identifierName;
		}
#pragma warning restore 0169

		/// <summary>
		/// Backed by the Java methods, not a managed field, so each read and write is a JNI call
		/// and the value lives on the Java object.
		/// </summary>
		public

		virtual unsafe string? IdentifierName {
			[Register ("getIdentifierName", "()Ljava/lang/String;", "GetGetIdentifierNameHandler")]
			get {
				try {
					// Calls getIdentifierName with no arguments; TransferLocalRef releases the
					// returned local reference once it is converted to a string.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIdentifierName.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIdentifierName", "(Ljava/lang/String;)V", "GetSetIdentifierName_Ljava_lang_String_Handler")]
			set {
				// This local reference is deleted in finally even if the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Invokes setIdentifierName with the single argument slot holding the new
					// string.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setIdentifierName.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JSON repeats the IdentifierName pattern: cached callback, handler factory,
		/// Java-to-managed entries and a property over getJSON and setJSON.
		/// </summary>
		static Delegate cb_getJSON;
#pragma warning disable 0169
		static Delegate GetGetJSONHandler ()
		{
			if (cb_getJSON == null)
				cb_getJSON = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetJSON));
			return cb_getJSON;
		}

		/// <summary>
		/// Returns the possibly overridden JSON value to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetJSON (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Metadata.Brarivel.BRARIVELIntegration __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Metadata.Brarivel.BRARIVELIntegration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.JSON);
		}
#pragma warning restore 0169

		static Delegate cb_setJSON_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetJSON_Ljava_lang_String_Handler ()
		{
			if (cb_setJSON_Ljava_lang_String_ == null)
				cb_setJSON_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetJSON_Ljava_lang_String_));
			return cb_setJSON_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument without taking ownership and assigns it through the virtual
		/// JSON property.
		/// </summary>
		static void n_SetJSON_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_json)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Metadata.Brarivel.BRARIVELIntegration __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Metadata.Brarivel.BRARIVELIntegration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? json = JNIEnv.GetString (native_json, JniHandleOwnership.DoNotTransfer)!;
			__this.JSON = json;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls getJSON and each write calls setJSON, releasing local references as
		/// IdentifierName does.
		/// </summary>
		public

		virtual unsafe string? JSON {
			[Register ("getJSON", "()Ljava/lang/String;", "GetGetJSONHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getJSON.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setJSON", "(Ljava/lang/String;)V", "GetSetJSON_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setJSON.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Xml follows the same pattern over getXml and setXml.
		/// </summary>
		static Delegate cb_getXml;
#pragma warning disable 0169
		static Delegate GetGetXmlHandler ()
		{
			if (cb_getXml == null)
				cb_getXml = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetXml));
			return cb_getXml;
		}

		/// <summary>
		/// Returns the possibly overridden Xml value to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetXml (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Metadata.Brarivel.BRARIVELIntegration __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Metadata.Brarivel.BRARIVELIntegration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Xml);
		}
#pragma warning restore 0169

		static Delegate cb_setXml_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetXml_Ljava_lang_String_Handler ()
		{
			if (cb_setXml_Ljava_lang_String_ == null)
				cb_setXml_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetXml_Ljava_lang_String_));
			return cb_setXml_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument without taking ownership and assigns it through the virtual
		/// Xml property.
		/// </summary>
		static void n_SetXml_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xml)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Metadata.Brarivel.BRARIVELIntegration __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Metadata.Brarivel.BRARIVELIntegration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? xml = JNIEnv.GetString (native_xml, JniHandleOwnership.DoNotTransfer)!;
			__this.Xml = xml;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls getXml and each write calls setXml; no value is cached on the managed
		/// side.
		/// </summary>
		public

		virtual unsafe string? Xml {
			[Register ("getXml", "()Ljava/lang/String;", "GetGetXmlHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getXml.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setXml", "(Ljava/lang/String;)V", "GetSetXml_Ljava_lang_String_Handler")]
			set {
				// Deleted in finally once setXml has run or thrown.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setXml.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Member table keyed by the JNI class name; class_ref, the threshold members, the
		/// constructor and every property call resolve through it, so the name must match the Java
		/// class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/metadata/brarivel/BRARIVELIntegration", typeof (BRARIVELIntegration));
	}
}
