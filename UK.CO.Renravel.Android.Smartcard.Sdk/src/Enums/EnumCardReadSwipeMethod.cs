/*
 * Makes the Java enum constants BLE, NFC and QRCODE usable from C#, with every constant read
 * across JNI each time its property is read rather than kept in a managed field. Every member goes
 * through the single static _members table, which holds the Java class and finds static fields and
 * the static valueOf and values methods by name plus JNI signature. Managed instances only wrap
 * Java references. The internal constructor is what the runtime calls when GetObject or GetArray
 * needs to build a managed wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardReadSwipeMethod']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/enums/enumCardReadSwipeMethod", DoNotGenerateAcw=true)]
	public sealed class EnumCardReadSwipeMethod : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardReadSwipeMethod']/field[@name='BLE']"
		[Register ("BLE")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeMethod Ble {
			get {
				// The key is the Java field name, a dot, then the field's JNI type descriptor.
				// Both parts must match the Java declaration exactly, or the lookup fails at run
				// time rather than at build time.
				const string __id = "BLE.Luk/co/renravel/android/smartcard/sdk/enums/enumCardReadSwipeMethod;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference in __v to GetObject, which then
				// releases it, so this getter must not delete it again.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeMethod> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardReadSwipeMethod']/field[@name='NFC']"
		[Register ("NFC")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeMethod Nfc {
			get {
				// Differs from the Ble key only in the field name before the dot.
				const string __id = "NFC.Luk/co/renravel/android/smartcard/sdk/enums/enumCardReadSwipeMethod;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Nothing is cached: each read of Nfc makes a new JNI field read and a new call to
				// GetObject.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeMethod> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardReadSwipeMethod']/field[@name='QRCODE']"
		[Register ("QRCODE")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeMethod Qrcode {
			get {
				// The Java field name QRCODE appears here unchanged, while the managed property is
				// spelled Qrcode.
				const string __id = "QRCODE.Luk/co/renravel/android/smartcard/sdk/enums/enumCardReadSwipeMethod;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeMethod> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gives internal callers the JNI class handle that _members holds; the handle belongs to
		/// _members and must not be deleted by callers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the Java.Lang.Object base at this class's lookup table, so member lookups
			// resolve against enumCardReadSwipeMethod.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Tells the base class which Java class this wrapper is bound to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type matching ThresholdClass, taken from the same _members table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this object takes over
		/// that reference.
		/// </summary>
		internal EnumCardReadSwipeMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardReadSwipeMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumCardReadSwipeMethod;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeMethod ValueOf (string name)
		{
			// A local reference to a new Java string; the finally deletes it whether the call
			// returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One argument slot on the stack; it lives only for this call and needs no
				// freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf needs the exact, case-sensitive constant name. "NFC" gives the
				// same constant as the Nfc property, while "nfc" makes the Java side throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumCardReadSwipeMethod;", __args);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardReadSwipeMethod']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Luk/co/renravel/android/smartcard/sdk/enums/enumCardReadSwipeMethod;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeMethod[] Values ()
		{
			// Key for the no-argument static values method, whose descriptor returns an array of
			// this enum.
			const string __id = "values.()[Luk/co/renravel/android/smartcard/sdk/enums/enumCardReadSwipeMethod;";
			try {
				// A null argument pointer is passed because values takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray turns the Java array into a managed array, wrapping each element, and
				// releases the array's local reference.
				return (global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeMethod[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeMethod));
			} finally {
			}
		}

		/// <summary>
		/// Built once when the type is first used; every field and method lookup in this class
		/// resolves against this JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/enums/enumCardReadSwipeMethod", typeof (EnumCardReadSwipeMethod));
	}
}
