/*
 * Binds a Java response whose only field of its own is a delta token string, read and written
 * through JNI on each access, and inherits everything else from BaseHttpResponse. Its static
 * peer-members table is shared by all instances. That table must name the same Java class as the
 * Register attribute.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response
{
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/models/response/GetRenderItemsResponse", DoNotGenerateAcw=true)]
	public class GetRenderItemsResponse : global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse {


		[Register ("deltaToken")]
		public string DeltaToken {
			get {
				// GetObjectValue returns a local reference that GetString takes over through
				// TransferLocalRef, so no separate delete is needed here, unlike in the setter.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("deltaToken.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("deltaToken.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// class_ref gives the raw JNI handle of the bound Java class, taken from the same table
		/// that the instance members use.
		/// </summary>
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

		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/models/response/GetRenderItemsResponse", typeof (GetRenderItemsResponse));

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object made elsewhere, with transfer
		/// saying whether the wrapper takes over the given reference.
		/// </summary>
		protected GetRenderItemsResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
		public unsafe GetRenderItemsResponse (string rawHttpResponse, int httpCode, string url) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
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
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/lang/String;)V", this, __args);
			} finally {
				// Both Java strings are freed here even if creation throws, so construction never
				// leaves these local references behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rawHttpResponse);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}

	}
}
