/*
 * Wraps a Java AppletData object so .NET code can read and write its five fields through JNI. Each
 * property finds its field in the static _members table by a "name.descriptor" key, where [B means
 * a JNI byte array and Ljava/util/List; means a java.util.List. Byte-array fields are returned as
 * IList<byte> through JavaArray<byte>, and the two list fields as a non-generic IList through
 * JavaList. Setters turn the managed value into a temporary local JNI reference, store it, and
 * delete that reference in finally. The parameterless constructor builds a new Java object, while
 * the handle constructor wraps one that already exists.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Carddatav1 {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.carddatav1']/class[@name='AppletData']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/models/carddatav1/AppletData", DoNotGenerateAcw=true)]
	public class AppletData : Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.carddatav1']/class[@name='AppletData']/field[@name='AID']"
		[Register ("AID")]
		public System.Collections.Generic.IList<byte> Aid {
			get {
				// The field read yields a local reference, and TransferLocalRef passes it to the
				// returned wrapper, so the getter does not delete it.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("AID.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// This local reference lives only for this call, because the Java field keeps the
				// array reachable once it is stored. DeleteLocalRef runs in finally, so the
				// reference is released even when SetValue throws.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("AID.[B", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.carddatav1']/class[@name='AppletData']/field[@name='AppletName']"
		[Register ("AppletName")]
		public System.Collections.Generic.IList<byte> AppletName {
			get {
				// The key must match the Java field's name and its [B type exactly, or the field
				// lookup fails.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("AppletName.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("AppletName.[B", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.carddatav1']/class[@name='AppletData']/field[@name='PhotoDataList']"
		[Register ("PhotoDataList")]
		public System.Collections.IList PhotoDataList {
			get {
				// The result is a non-generic IList, so callers must cast its elements themselves.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("PhotoDataList.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// JavaList.ToLocalJniHandle turns the managed list into a java.util.List local
				// reference, which is released in finally like the byte-array setters.
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("PhotoDataList.Ljava/util/List;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.carddatav1']/class[@name='AppletData']/field[@name='PrefixAID']"
		[Register ("PrefixAID")]
		public System.Collections.Generic.IList<byte> PrefixAID {
			get {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("PrefixAID.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("PrefixAID.[B", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.carddatav1']/class[@name='AppletData']/field[@name='XmlDataList']"
		[Register ("XmlDataList")]
		public System.Collections.IList XmlDataList {
			get {
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("XmlDataList.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("XmlDataList.Ljava/util/List;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI handle of the Java class. It comes from the static _members, so all instances share
		/// it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// stands for, which lets the base class tell this type apart from managed subclasses.
		/// </summary>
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
		/// Wraps an AppletData that already exists in Java; transfer says whether this wrapper
		/// takes ownership of the given reference.
		/// </summary>
		protected AppletData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.carddatav1']/class[@name='AppletData']/constructor[@name='AppletData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AppletData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A construction started from Java can attach the handle before this body runs.
			// Returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than typeof(AppletData) gives a managed subclass an
				// instance of its own Java class. Start, SetHandle and Finish must run in this
				// order, because FinishCreateInstance works on this peer's bound handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type. Every field access, class_ref and the
		/// constructor resolve through this one table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/models/carddatav1/AppletData", typeof (AppletData));
	}
}
