/*
 * Makes the Java enum constants OTHER, READ, SWIPE_IN and SWIPE_OUT from the smartcard SDK usable
 * from C#. Each property getter reads its Java static field through JNI and wraps the result.
 * valueOf and values are called as static Java methods. Everything depends on the one static
 * _members table, created for the JNI class name
 * uk/co/renravel/android/smartcard/sdk/enums/enumCardReadSwipeType. It finds each field or method
 * from a key made of the Java name, a dot and the JNI descriptor. No managed field stores a
 * constant, so every access makes a JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardReadSwipeType']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/enums/enumCardReadSwipeType", DoNotGenerateAcw=true)]
	public sealed class EnumCardReadSwipeType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardReadSwipeType']/field[@name='OTHER']"
		[Register ("OTHER")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeType Other {
			get {
				// The part before the dot is the Java field name OTHER, not the C# property name.
				// The part after the dot is the descriptor of the field's type, with an L prefix
				// and a trailing semicolon.
				const string __id = "OTHER.Luk/co/renravel/android/smartcard/sdk/enums/enumCardReadSwipeType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject takes over the local reference in __v because of TransferLocalRef and
				// gives back a managed wrapper for the Java constant.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardReadSwipeType']/field[@name='READ']"
		[Register ("READ")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeType Read {
			get {
				// Same key shape as Other, naming the Java field READ.
				const string __id = "READ.Luk/co/renravel/android/smartcard/sdk/enums/enumCardReadSwipeType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Each read makes a new JNI field lookup and a new GetObject call; no result is
				// stored between reads.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardReadSwipeType']/field[@name='SWIPE_IN']"
		[Register ("SWIPE_IN")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeType SwipeIn {
			get {
				// The key must keep the Java spelling SWIPE_IN with its underscore, even though
				// the property is SwipeIn. Using the managed spelling would fail the field lookup
				// at run time.
				const string __id = "SWIPE_IN.Luk/co/renravel/android/smartcard/sdk/enums/enumCardReadSwipeType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// The local reference is released by GetObject, so the getter leaves no JNI
				// reference behind.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardReadSwipeType']/field[@name='SWIPE_OUT']"
		[Register ("SWIPE_OUT")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeType SwipeOut {
			get {
				// Java field SWIPE_OUT; same rule as SwipeIn, where only the Java spelling
				// resolves.
				const string __id = "SWIPE_OUT.Luk/co/renravel/android/smartcard/sdk/enums/enumCardReadSwipeType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The JNI class handle, held by _members; internal callers may use it but must not delete
		/// it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes the base Java.Lang.Object use this class's table for member lookups.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Tells the base class the Java class this wrapper represents.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass, so the base can match the Java class to
			// this C# type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java reference; transfer says who owns
		/// javaReference afterwards.
		/// </summary>
		internal EnumCardReadSwipeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardReadSwipeType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumCardReadSwipeType;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeType ValueOf (string name)
		{
			// Turns name into a Java string held as a local reference, which the finally deletes
			// even if valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf matches the exact, case-sensitive constant name. "SWIPE_IN"
				// returns the same constant as SwipeIn, while "SwipeIn" is not a Java name and
				// makes the Java side throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumCardReadSwipeType;", __args);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the result has been wrapped, so the string reference is no longer
				// needed.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/class[@name='enumCardReadSwipeType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Luk/co/renravel/android/smartcard/sdk/enums/enumCardReadSwipeType;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeType[] Values ()
		{
			// Key for the static values method: no parameters, returning an array of
			// enumCardReadSwipeType.
			const string __id = "values.()[Luk/co/renravel/android/smartcard/sdk/enums/enumCardReadSwipeType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the returned Java array into a managed array of wrappers, in the order
				// the Java enum declares its constants, and releases the array's local reference.
				return (global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeType));
			} finally {
			}
		}

		/// <summary>
		/// Created once at type initialisation; every member above resolves its fields and methods
		/// through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/enums/enumCardReadSwipeType", typeof (EnumCardReadSwipeType));
	}
}
