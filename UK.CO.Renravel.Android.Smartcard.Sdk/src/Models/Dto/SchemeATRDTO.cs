/*
 * Wraps a Java object that pairs a historicBytes string with an int weighting, and can create a
 * new one on the Java side from those two values. The constructor and both properties go through
 * the static _members table. The string field needs JNI reference handling, while the int field is
 * copied by value.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='SchemeATRDTO']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/models/dto/SchemeATRDTO", DoNotGenerateAcw=true)]
	public class SchemeATRDTO : global::Java.Lang.Object {


		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/models/dto/SchemeATRDTO", typeof (SchemeATRDTO));

		internal static IntPtr class_ref {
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

		protected SchemeATRDTO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java object from the two values. A non-zero Handle means the Java side is
		/// already building this object as a managed subclass, so construction stops there.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe SchemeATRDTO (string historicBytes, int weighting) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a Java local reference that must stay valid through the
			// constructor call; the finally block deletes it afterwards, whether or not
			// construction throws.
			IntPtr native_historicBytes = JNIEnv.NewString (historicBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_historicBytes);
				__args [1] = new JniArgumentValue (weighting);
				// The object is allocated first, then the wrapper is bound with SetHandle, and
				// only then does the Java constructor run, so the wrapper is already bound while
				// the constructor body runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_historicBytes);
			}
		}
		
		/// <summary>
		/// Direct field access: the getter converts the field to a managed string and frees the
		/// local reference, and the setter stores a new Java string and then deletes its own local
		/// reference.
		/// </summary>
		[Register ("historicBytes")]
		public string HistoricBytes {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("historicBytes.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("historicBytes.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The weighting is read and written as a primitive field by value under signature I, so no
		/// reference is created or released.
		/// </summary>
		[Register ("weighting")]
		public int Weighting {
			get {
				return _members.InstanceFields.GetInt32Value ("weighting.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("weighting.I", this, value);
			}
		}

	}
}
