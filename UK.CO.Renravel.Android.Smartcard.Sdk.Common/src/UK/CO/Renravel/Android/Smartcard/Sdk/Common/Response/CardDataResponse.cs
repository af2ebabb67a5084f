/*
 * Gives C# read and write access to the public fields of a Java response object: a primary applet,
 * two lists of further applets and a serial number. No values are cached on the managed side.
 * Every get reads the Java field through _members, and every set writes it, creating a temporary
 * local reference that is deleted once the field holds the value. Instances are made with the
 * no-argument constructor or by wrapping an existing Java handle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Common.Response
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common.response']/class[@name='CardDataResponse']"
	[global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/common/response/CardDataResponse", DoNotGenerateAcw=true)]
	public class CardDataResponse : global::Java.Lang.Object
	{

		/// <summary>
		/// Field accessors are looked up by name-plus-JNI-type keys, which must match the Java
		/// field declarations.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/common/response/CardDataResponse", typeof (CardDataResponse));

		/// <summary>
		/// Handle of the Java class, taken from _members.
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

		/// <summary>
		/// Reports this binding's Java class and managed type to the Java.Lang.Object base.
		/// </summary>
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
		/// Wraps an existing Java object; transfer decides whether this peer owns the reference.
		/// </summary>
		protected CardDataResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CardDataResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object, attaches it with TransferLocalRef so this peer owns it,
				// then completes construction.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common.response']/class[@name='CardDataResponse']/field[@name='primaryApplet']"
		[Register ("primaryApplet")]
		public UK.CO.Renravel.Android.Smartcard.Sdk.Common.Response.CardDataApplet PrimaryApplet {
			get {
				// Each read fetches the current field value; TransferLocalRef gives the returned
				// reference to the CardDataApplet wrapper.
				return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Common.Response.CardDataApplet> (_members.InstanceFields.GetObjectValue ("primaryApplet.Luk/co/renravel/android/smartcard/sdk/common/response/CardDataApplet;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A local reference to value is made for the JNI call and deleted in finally; the
				// Java field keeps its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("primaryApplet.Luk/co/renravel/android/smartcard/sdk/common/response/CardDataApplet;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common.response']/class[@name='CardDataResponse']/field[@name='secondaryApplets']"
		[Register ("secondaryApplets")]
		public System.Collections.IList SecondaryApplets {
			get {
				// The list field is wrapped through JavaList, so the managed view is a
				// System.Collections.IList with untyped elements.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("secondaryApplets.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// JavaList.ToLocalJniHandle produces the java.util.List handle to store; its local
				// reference is deleted after the field is set.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("secondaryApplets.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common.response']/class[@name='CardDataResponse']/field[@name='serialNumber']"
		[Register ("serialNumber")]
		public string SerialNumber {
			get {
				// GetString builds the .NET string and takes over the returned local reference.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("serialNumber.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The new Java string is stored in serialNumber, then this side's local reference
				// is released.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("serialNumber.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common.response']/class[@name='CardDataResponse']/field[@name='thirdPartyApplets']"
		[Register ("thirdPartyApplets")]
		public System.Collections.IList ThirdPartyApplets {
			get {
				// Read the same way as SecondaryApplets, as an untyped IList.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("thirdPartyApplets.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Stored the same way as SecondaryApplets.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("thirdPartyApplets.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
