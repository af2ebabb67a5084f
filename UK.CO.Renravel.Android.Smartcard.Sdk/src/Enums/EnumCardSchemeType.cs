/*
 * Makes the Java enum constants BOTH, PHYSICAL and VIRTUAL usable from C#. The three properties,
 * valueOf and values all go through the static _members table, which is bound to the JNI class
 * uk/co/renravel/android/smartcard/sdk/enums/enumCardSchemeType. Each access crosses JNI and wraps
 * the returned reference, with no managed caching. The internal constructor only wraps references
 * the runtime already holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardSchemeType']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/enums/enumCardSchemeType", DoNotGenerateAcw=true)]
	public sealed class EnumCardSchemeType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardSchemeType']/field[@name='BOTH']"
		[Register ("BOTH")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSchemeType Both {
			get {
				// Field name BOTH, a dot, then the JNI descriptor of the field's type; a mismatch
				// in either part fails only at run time.
				const string __id = "BOTH.Luk/co/renravel/android/smartcard/sdk/enums/enumCardSchemeType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets GetObject release the local reference in __v after
				// wrapping it.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSchemeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardSchemeType']/field[@name='PHYSICAL']"
		[Register ("PHYSICAL")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSchemeType Physical {
			get {
				// Same shape as the Both key, naming the Java field PHYSICAL.
				const string __id = "PHYSICAL.Luk/co/renravel/android/smartcard/sdk/enums/enumCardSchemeType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Every read makes a fresh JNI lookup and a fresh GetObject call.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSchemeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardSchemeType']/field[@name='VIRTUAL']"
		[Register ("VIRTUAL")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSchemeType Virtual {
			get {
				// Java field VIRTUAL. Only the Java spelling, in capitals, is recognised.
				const string __id = "VIRTUAL.Luk/co/renravel/android/smartcard/sdk/enums/enumCardSchemeType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// The getter keeps no JNI reference after returning, since GetObject has taken
				// ownership of it.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSchemeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle that _members holds; for internal callers, who must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes the Java.Lang.Object base use this class's lookup table instead of its own.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class this wrapper stands for, as reported to the base class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of it.
		/// </summary>
		internal EnumCardSchemeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardSchemeType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumCardSchemeType;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSchemeType ValueOf (string name)
		{
			// Creates a Java string local reference for name; the finally frees it on both success
			// and failure.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single argument is the string reference, placed in stack memory that lasts
				// only for this call.
				__args [0] = new JniArgumentValue (native_name);
				// "VIRTUAL" returns the same constant as the Virtual property. "Virtual", or any
				// name that is not a declared constant, makes the Java valueOf throw, because the
				// match is exact.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumCardSchemeType;", __args);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSchemeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardSchemeType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Luk/co/renravel/android/smartcard/sdk/enums/enumCardSchemeType;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSchemeType[] Values ()
		{
			// The key describes values as taking nothing and returning an array of
			// enumCardSchemeType.
			const string __id = "values.()[Luk/co/renravel/android/smartcard/sdk/enums/enumCardSchemeType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed array, one wrapper per Java element, and releases the
				// Java array's local reference.
				return (global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSchemeType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardSchemeType));
			} finally {
			}
		}

		/// <summary>
		/// Created once when the type is first used; all lookups in this class depend on this class
		/// name being right.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/enums/enumCardSchemeType", typeof (EnumCardSchemeType));
	}
}
