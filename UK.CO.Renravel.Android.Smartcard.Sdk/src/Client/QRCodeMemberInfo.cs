/*
 * Wraps a Java object that holds three string fields about a logged-in member read from a QR code,
 * so that managed code can read and write those fields directly over JNI instead of going through
 * Java methods. Every property goes through the shared static _members table, which finds each
 * field by its name and JNI type signature. Every string that crosses the boundary becomes a JNI
 * local reference that is released straight after use. Instances come either from the public
 * constructor, which creates a new Java object, or from the runtime through the protected handle
 * constructor when it wraps an existing one.
 */
using System;
using Android.Runtime;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client {
	/// <summary>
	/// <para>Holder for logged in member details taken from a QR code</para>
	/// </summary>
	/// <java-name>
	/// uk/co/renravel/android/smartcard/sdk/client/QRCodeMemberInfo
	/// </java-name>
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/client/QRCodeMemberInfo", DoNotGenerateAcw=true)]
	public class QRCodeMemberInfo : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("brarivelNumber")]
		public string BrarivelNumber {
			get {
				// The field read gives a local reference to a Java string; TransferLocalRef lets
				// GetString take that reference over and release it once the text has been copied
				// into a managed string.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("brarivelNumber.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a local reference that the Java field does not own, so the
				// finally block deletes it even when SetValue throws; without that, each
				// assignment would leave one entry behind in the JNI local reference table.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("brarivelNumber.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("fullName")]
		public string FullName {
			get {
				// Same read pattern as BrarivelNumber, against the fullName field.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("fullName.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("fullName.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("scheme")]
		public string Scheme {
			get {
				// Same read pattern again, against the scheme field.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("scheme.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("scheme.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// JNI class handle for this Java type; new hides the inherited class_ref, so callers get
		/// this class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to build a managed wrapper around a Java object that already exists;
		/// transfer tells the base class whether it takes over the given reference.
		/// </summary>
		protected QRCodeMemberInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Per-class cache of JNI lookups keyed by the Java class name; every field access and
		/// constructor call in this class depends on that name matching the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/client/QRCodeMemberInfo", typeof (QRCodeMemberInfo));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe QRCodeMemberInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the runtime is already building this instance as a wrapper, the handle is set,
			// and a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object, SetHandle binds it to this
				// wrapper, and only then does FinishCreateInstance run the Java no-argument
				// constructor, so the peer link is in place before any Java constructor code runs.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
