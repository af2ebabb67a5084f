/*
 * Wraps a Java response that holds a java.util.List of data and a delta token string, passing each
 * access through to the Java object's fields by JNI instead of storing values in C#. Construction
 * sends the raw HTTP response text, the HTTP status code and the URL to the Java constructor, in
 * that order. A static peer-members table shared by every instance resolves the fields and the
 * constructor.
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
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/models/response/GetRenderImagesResponse", DoNotGenerateAcw=true)]
	public class GetRenderImagesResponse : global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse {


		[Register ("data")]
		public global::System.Collections.IList Data {
			get {
				// JavaList.FromJniHandle returns a non-generic IList over the Java list, so
				// element types are not checked at compile time and callers must cast elements
				// themselves.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("data.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle produces a Java list reference for the managed value, and the
				// finally block releases that reference once SetValue has stored it.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("data.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("deltaToken")]
		public string DeltaToken {
			get {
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
			// ThresholdClass and ThresholdType let the base class tell calls on this exact type
			// from calls on a managed subclass, so both must name this class and not the base.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/models/response/GetRenderImagesResponse", typeof (GetRenderImagesResponse));

		protected GetRenderImagesResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
		public unsafe GetRenderImagesResponse (string rawHttpResponse, int httpCode, string url) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_rawHttpResponse = global::Android.Runtime.JNIEnv.NewString (rawHttpResponse);
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				// The three slots follow the signature's order, String then int then String; a
				// mismatch in order or type would pass the wrong JNI values to the Java
				// constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_rawHttpResponse);
				__args [1] = new JniArgumentValue (httpCode);
				__args [2] = new JniArgumentValue (native_url);
				// Passing GetType() instead of this class lets a managed subclass have its Java
				// object created from its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILjava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rawHttpResponse);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}

	}
}
