/*
 * Mirrors a Java scheme configuration response made up mostly of strings, plus two flags, a list
 * of hardware types, a string array of integrations and a nested DataSchema object. Every property
 * reads or writes its Java field directly through JNI. Each one looks up its field by name and JNI
 * signature in the static _members table, so the Java field's name and type must match the key
 * exactly. Each value type uses its own JNI conversion: strings go through JNI strings, the list
 * through JavaList, the array through JavaArray and the schema through its managed peer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response
{
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/models/response/GetSchemeConfigAllResponse", DoNotGenerateAcw=true)]
	public class GetSchemeConfigAllResponse : global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse {


		[Register ("dataSchema")]
		public global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.DataSchema DataSchema {
			get {
				// GetObject returns the managed DataSchema peer bound to the referenced Java
				// object and takes over the local reference, so no delete is needed here.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.DataSchema> (_members.InstanceFields.GetObjectValue ("dataSchema.Luk/co/renravel/android/smartcard/sdk/models/response/DataSchema;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle yields a new local reference to the peer's Java object, which
				// the finally block releases once the field holds it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("dataSchema.Luk/co/renravel/android/smartcard/sdk/models/response/DataSchema;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("dateLastUpdated")]
		public string DateLastUpdated {
			get {
				// The last-updated date is kept as a plain string; nothing here parses it or
				// checks its format.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("dateLastUpdated.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("dateLastUpdated.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("description")]
		public string Description {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("description.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("description.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("hardwareTypes")]
		public global::System.Collections.IList HardwareTypes {
			get {
				// hardwareTypes is a java.util.List, not an array, so it goes through JavaList,
				// while integrations below is a String array and goes through JavaArray; swapping
				// the helpers would not match the field signatures.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("hardwareTypes.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("hardwareTypes.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("identifier")]
		public string Identifier {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("identifier.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("identifier.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("integrations")]
		public global::System.Collections.Generic.IList<string> Integrations {
			get {
				// The "[Ljava/lang/String;" signature denotes a Java String array, which
				// JavaArray<string> exposes as IList<string>.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.InstanceFields.GetObjectValue ("integrations.[Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The managed list becomes a new Java String array reference, which the finally
				// block releases after SetValue stores it.
				IntPtr native_value = global::Android.Runtime.JavaArray<string>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("integrations.[Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("isHidden")]
		public bool IsHidden {
			get {
				// "Z" is the JNI code for boolean; the value is read as a primitive, so no
				// reference is involved and nothing needs freeing.
				bool __ret = _members.InstanceFields.GetBooleanValue ("isHidden.Z", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("isHidden.Z", this, value);
				} finally {
				}
			}
		}

		[Register ("isSearchable")]
		public bool IsSearchable {
			get {
				bool __ret = _members.InstanceFields.GetBooleanValue ("isSearchable.Z", this);
				return __ret;
			}
			set {
				try {
					// Primitive values go to SetValue directly, so unlike the string setters there
					// is no local reference to release.
					_members.InstanceFields.SetValue ("isSearchable.Z", this, value);
				} finally {
				}
			}
		}

		[Register ("logo")]
		public string Logo {
			get {
				// Logo and LogoThumbnail are separate Java fields, and setting one leaves the
				// other unchanged.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("logo.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("logo.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("logoThumbnail")]
		public string LogoThumbnail {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("logoThumbnail.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("logoThumbnail.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("memberDownloadEndpoint")]
		public string MemberDownloadEndpoint {
			get {
				// The endpoint is stored as text only; this class makes no request to it.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("memberDownloadEndpoint.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("memberDownloadEndpoint.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("memberIdentifierRegex")]
		public string MemberIdentifierRegex {
			get {
				// The pattern is held only as text; no regular expression is compiled or validated
				// here, so an invalid pattern is not caught at this point.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("memberIdentifierRegex.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("memberIdentifierRegex.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("name")]
		public string Name {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("name.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("name.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("resolver")]
		public string Resolver {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("resolver.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("resolver.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("shortName")]
		public string ShortName {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("shortName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("shortName.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("staticQRRegex")]
		public string StaticQRRegex {
			get {
				// Like MemberIdentifierRegex, this pattern stays a raw string whose syntax nothing
				// here checks.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("staticQRRegex.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("staticQRRegex.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("supportTelephoneNumber")]
		public string SupportTelephoneNumber {
			get {
				// The number is a free-form string with no formatting or validation applied.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("supportTelephoneNumber.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("supportTelephoneNumber.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				// Returns the JNI class handle held by _members; the handle belongs to that table,
				// so callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Handing back the static table lets the base class resolve members of this exact Java
			// class instead of the base response class.
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This class name string must equal the one in the Register attribute; if they differed,
		/// field and constructor lookups would target a class other than the one this type is
		/// registered as.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/models/response/GetSchemeConfigAllResponse", typeof (GetSchemeConfigAllResponse));

		/// <summary>
		/// Used when a Java object of this class reaches C# without a managed peer; it wraps the
		/// existing reference instead of constructing a new Java object.
		/// </summary>
		protected GetSchemeConfigAllResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
		public unsafe GetSchemeConfigAllResponse (string rawHttpResponse, int httpCode, string url) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a subclass or the runtime has already bound a handle, the rest of the
			// constructor is skipped.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_rawHttpResponse = global::Android.Runtime.JNIEnv.NewString (rawHttpResponse);
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				// stackalloc keeps the argument array on the stack, which is why the constructor
				// is marked unsafe; the array lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_rawHttpResponse);
				__args [1] = new JniArgumentValue (httpCode);
				// Start and Finish are split so the handle can be bound between them; together
				// they create the Java object and run its (String, int, String) constructor.
				__args [2] = new JniArgumentValue (native_url);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILjava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rawHttpResponse);
				// Both temporary Java strings are released on every exit from the try block, so a
				// throwing constructor leaks no local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}

	}
}
