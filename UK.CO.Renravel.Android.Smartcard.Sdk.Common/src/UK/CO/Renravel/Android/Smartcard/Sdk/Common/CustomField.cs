/*
 * Wraps a Java object that holds a name string and a value string. The Name and Value properties
 * read and write its two Java fields directly through JNI. The two-argument constructor creates a
 * new Java instance from .NET strings, looking up the constructor by signature through the static
 * _members table. The protected constructor wraps a Java object that already exists, such as an
 * element read from the CustomFields list of a card.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/class[@name='CustomField']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/common/CustomField", DoNotGenerateAcw=true)]
	public class CustomField : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/class[@name='CustomField']/field[@name='name']"
		[Register ("name")]
		public string Name {
			get {
				// Reads the name field as a local reference, which GetString releases after
				// copying the text into a .NET string.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("name.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Each write makes a temporary Java string. The field keeps its own reference to
				// it, so the finally block deletes the local one even when SetValue throws.
				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("name.Ljava/lang/String;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/class[@name='CustomField']/field[@name='value']"
		[Register ("value")]
		public string Value {
			get {
				// Same read pattern as Name, applied to the value field.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("value.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same write pattern as Name: temporary Java string, store, then delete the local
				// reference.
				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("value.Ljava/lang/String;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Peer-members table for this class; every field and constructor lookup here goes through
		/// it by name and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/common/CustomField", typeof (CustomField));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference.
		/// </summary>
		protected CustomField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/class[@name='CustomField']/constructor[@name='CustomField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe CustomField (string name, string value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";

			// A non-zero handle means the Java object already exists, for example when Java
			// created this instance. The constructor returns without building a second object, and
			// name and value go unused.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Both arguments become local Java string references before the constructor call,
			// since JNI arguments must be Java objects.
			var native_name = JNIEnv.NewString (name);
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_value);
				// The order in __args must match the signature, name first and then value. The
				// handle is set before FinishCreateInstance so that callbacks made during Java
				// construction find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deleted once construction finishes. If the Java object stored the strings, it
				// holds its own references to them.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

	}
}
