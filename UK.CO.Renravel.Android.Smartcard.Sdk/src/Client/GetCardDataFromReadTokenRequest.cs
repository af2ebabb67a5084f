/*
 * Exposes a Java request class as a managed peer whose properties read and write the Java object's
 * instance fields through JNI, so every get or set crosses into the Java runtime and nothing is
 * held in managed storage. All members share the static _members table for one Java class. That
 * table resolves fields and methods by "name.signature" strings, which must match the Java names
 * and JNI type codes exactly. String properties convert between managed and Java strings on each
 * access, while the double and bool fields pass by value. The parameterless constructor creates
 * and binds the Java instance, and a static helper asks the Java class for a string of a given
 * length.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetCardDataFromReadTokenRequest']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/client/GetCardDataFromReadTokenRequest", DoNotGenerateAcw=true)]
	public class GetCardDataFromReadTokenRequest : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetCardDataFromReadTokenRequest']/field[@name='cardReadDateTime']"
		[Register ("cardReadDateTime")]
		public string CardReadDateTime {
			get {
				// GetObjectValue returns a local reference to the Java string. Passing
				// TransferLocalRef lets GetString convert it and then release that reference, so
				// repeated reads do not accumulate local references in the current JNI frame.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("cardReadDateTime.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a Java string held by a local reference. After SetValue the
				// Java field keeps its own reference, so the finally block can drop the local one
				// even when SetValue throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("cardReadDateTime.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
				    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			  }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetCardDataFromReadTokenRequest']/field[@name='cardReadSwipeMethod']"
		[Register ("cardReadSwipeMethod")]
		public string CardReadSwipeMethod {
			get {
				// Same read pattern as CardReadDateTime; only the field name in the signature
				// string differs, and "Ljava/lang/String;" must stay the exact JNI type of the
				// Java field.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("cardReadSwipeMethod.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same set pattern as CardReadDateTime: create a local Java string, store it in
				// the field, then release the local reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("cardReadSwipeMethod.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
				    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			  }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetCardDataFromReadTokenRequest']/field[@name='cardReadSwipeType']"
		[Register ("cardReadSwipeType")]
		public string CardReadSwipeType {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("cardReadSwipeType.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("cardReadSwipeType.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
				    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			  }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetCardDataFromReadTokenRequest']/field[@name='cardReadToken']"
		[Register ("cardReadToken")]
		public string CardReadToken {
			get {
				// The field name in this key must match the Java field exactly, case included, or
				// the lookup fails at the first access rather than at build time.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("cardReadToken.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("cardReadToken.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
				    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			  }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetCardDataFromReadTokenRequest']/field[@name='dataTag']"
		[Register ("dataTag")]
		public string DataTag {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("dataTag.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("dataTag.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
				    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			  }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetCardDataFromReadTokenRequest']/field[@name='iVKey']"
		[Register ("iVKey")]
		public string IVKey {
			get {
				// The key keeps the Java field's casing, "iVKey", which differs from the managed
				// property name IVKey.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("iVKey.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("iVKey.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
				    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			  }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetCardDataFromReadTokenRequest']/field[@name='latitude']"
		[Register ("latitude")]
		public double Latitude {
			get {
				// "D" is the JNI type code for double. The value comes back as a primitive, so
				// there is no reference to convert or release.
				double __ret = _members.InstanceFields.GetDoubleValue ("latitude.D", this);
				return __ret;
			}
			// The finally block is empty because a double is passed by value and creates no local
			// reference.
			set {
				try {
					_members.InstanceFields.SetValue ("latitude.D", this, value);
				} finally {
					}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetCardDataFromReadTokenRequest']/field[@name='locationName']"
		[Register ("locationName")]
		public string LocationName {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("locationName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("locationName.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
				    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			  }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetCardDataFromReadTokenRequest']/field[@name='longitude']"
		[Register ("longitude")]
		public double Longitude {
			get {
				double __ret = _members.InstanceFields.GetDoubleValue ("longitude.D", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("longitude.D", this, value);
				} finally {
					}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetCardDataFromReadTokenRequest']/field[@name='noCardData']"
		[Register ("noCardData")]
		public bool NoCardData {
			get {
				// "Z" is the JNI type code for boolean, read directly like the double fields.
				bool __ret = _members.InstanceFields.GetBooleanValue ("noCardData.Z", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("noCardData.Z", this, value);
				} finally {
					}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetCardDataFromReadTokenRequest']/field[@name='payloadUniqueID']"
		[Register ("payloadUniqueID")]
		public string PayloadUniqueID {
			get {
				// Same read pattern as the other string fields, keyed on "payloadUniqueID" with
				// its Java casing.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("payloadUniqueID.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("payloadUniqueID.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
				    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			  }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetCardDataFromReadTokenRequest']/field[@name='readerName']"
		[Register ("readerName")]
		public string ReaderName {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("readerName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("readerName.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
				    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			  }
			}
		}
		/// <summary>
		/// Raw handle of the Java class object cached in _members. Other bindings in the assembly
		/// can use it wherever a jclass for this type is required.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so base-class operations
		/// resolve against this Java class rather than the base one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the runtime which Java class this binding stands for. The runtime compares it with
		/// the object's actual class when deciding how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, taken from the same _members table so the two
		/// always describe the same pair.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected GetCardDataFromReadTokenRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetCardDataFromReadTokenRequest']/constructor[@name='GetCardDataFromReadTokenRequest' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GetCardDataFromReadTokenRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a peer was already bound during construction, for example
			// when Java created the object first. Returning here avoids creating a second Java
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block is empty because the constructor passes no arguments and so has
			// nothing to release.
			try {

				// StartCreateInstance is given GetType() so that a managed subclass gets an
				// instance of its own Java class. SetHandle must run before FinishCreateInstance,
				// because the finishing step acts on this wrapper's handle.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetCardDataFromReadTokenRequest']/method[@name='generateRandomString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("generateRandomString", "(I)Ljava/lang/String;", "")]
		public static unsafe string GenerateRandomString (int length)
		{
			try {
				// One JNI argument slot is allocated on the stack for the int parameter. It lives
				// only for this call, so nothing has to be freed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (length);
				// The key names the static Java method and its signature: one int in ("I"), a
				// String out. The result is a local reference to the Java string.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("generateRandomString.(I)Ljava/lang/String;", __args);
				// TransferLocalRef lets GetString release the returned reference after converting
				// it to a managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Built once per type when the class is first used. Every property, constructor and method
		/// in this class looks up its Java field or method by name through this one table.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/client/GetCardDataFromReadTokenRequest", typeof (GetCardDataFromReadTokenRequest));
	}
}
