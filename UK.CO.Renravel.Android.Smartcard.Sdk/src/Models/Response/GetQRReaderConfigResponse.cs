/*
 * Exposes a Java response object's server time string and 64-bit warning threshold to C#, reading
 * and writing the Java fields through JNI on every access, since no managed copy is kept. The
 * static _members table is shared by all instances and finds the fields and the constructor by
 * name and JNI signature. The public constructor builds the Java object and binds it to this peer.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response
{
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/models/response/GetQRReaderConfigResponse", DoNotGenerateAcw=true)]
	public class GetQRReaderConfigResponse : global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse {


		[Register ("serverDateTimeUTC")]
		public string ServerDateTimeUTC {
			get {
				// The key joins the Java field name to its JNI type, so renaming or retyping the
				// Java field breaks it; TransferLocalRef lets GetString free the local reference
				// after converting.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("serverDateTimeUTC.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("serverDateTimeUTC.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// The Java field now holds its own reference, so the temporary local one is
					// freed here; leaving it would fill the JNI local reference table when setting
					// in a loop.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("timeWarningThresholdSeconds")]
		public long TimeWarningThresholdSeconds {
			get {
				long __ret = _members.InstanceFields.GetInt64Value ("timeWarningThresholdSeconds.J", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("timeWarningThresholdSeconds.J", this, value);
				} finally {
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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

		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/models/response/GetQRReaderConfigResponse", typeof (GetQRReaderConfigResponse));

		protected GetQRReaderConfigResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
		public unsafe GetQRReaderConfigResponse (string rawHttpResponse, int httpCode, string url) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this peer, so returning
			// avoids building a second one.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_rawHttpResponse = global::Android.Runtime.JNIEnv.NewString (rawHttpResponse);
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_rawHttpResponse);
				__args [1] = new JniArgumentValue (httpCode);
				__args [2] = new JniArgumentValue (native_url);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILjava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// SetHandle runs before the Java constructor so that any call back into managed
				// code during construction already finds this peer.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rawHttpResponse);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}

	}
}
