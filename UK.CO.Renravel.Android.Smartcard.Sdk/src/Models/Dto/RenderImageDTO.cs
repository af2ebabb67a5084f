/*
 * Wraps a Java object of the SDK's render-image class and exposes its data and id string fields as
 * read-write properties. There is no public constructor, so managed code only gets instances by
 * wrapping Java objects handed over through the protected handle constructor. Every access goes
 * through the static _members table.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='RenderImageDTO']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/models/dto/RenderImageDTO", DoNotGenerateAcw=true)]
	public class RenderImageDTO : global::Java.Lang.Object {


		/// <summary>
		/// Peer-member table keyed by the Java class path; the field lookups in Data and Id are
		/// resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/models/dto/RenderImageDTO", typeof (RenderImageDTO));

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

		/// <summary>
		/// The only constructor: it adopts an existing Java reference, and transfer tells the base
		/// how to treat that reference.
		/// </summary>
		protected RenderImageDTO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		/// <summary>
		/// Reads the Java field directly and converts it to a managed string, freeing the local
		/// reference. The setter stores a new Java string and deletes its own local reference in
		/// finally, leaving the field holding its own reference.
		/// </summary>
		[Register ("data")]
		public string Data {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("data.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("data.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same field pattern as Data, applied to the id field.
		/// </summary>
		[Register ("id")]
		public string Id {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("id.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("id.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
