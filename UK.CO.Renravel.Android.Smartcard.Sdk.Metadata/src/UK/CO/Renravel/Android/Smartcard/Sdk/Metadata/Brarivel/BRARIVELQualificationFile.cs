/*
 * Wraps the Java class BRARIVELQualificationFile, exposing its two public string fields as managed
 * properties and allowing creation through the no-argument constructor. The properties read and
 * write the Java fields directly through _members, addressed by field name and type signature, so
 * no Java getter or setter runs. Each access converts between a managed string and a JNI local
 * reference and releases that reference afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Metadata.Brarivel {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.metadata.brarivel']/class[@name='BRARIVELQualificationFile']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/metadata/brarivel/BRARIVELQualificationFile", DoNotGenerateAcw=true)]
	public class BRARIVELQualificationFile : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.metadata.brarivel']/class[@name='BRARIVELQualificationFile']/field[@name='FileId']"
		[Register ("FileId")]
		public string? FileId {
			// Reads the field as an object reference; TransferLocalRef releases that local
			// reference once it is converted to a string.
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("FileId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a local Java string, stores it in the field, then deletes the local
				// reference; the field keeps its own reference to the string object.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("FileId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.metadata.brarivel']/class[@name='BRARIVELQualificationFile']/field[@name='FileName']"
		[Register ("FileName")]
		public string? FileName {
			// Same direct field access as FileId, against the FileName field.
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("FileName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("FileName.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class reference resolved through _members, hiding the inherited class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base object this class's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle from _members, the same value as class_ref.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditional code generation in trimmed application")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed Type registered with _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditional code generation in trimmed application")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference under the given ownership.
		/// </summary>
		protected BRARIVELQualificationFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.metadata.brarivel']/class[@name='BRARIVELQualificationFile']/constructor[@name='BRARIVELQualificationFile' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BRARIVELQualificationFile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// No-argument constructor, so a null argument pointer; start, SetHandle and finish
				// keep the same order as in BRARIVELIntegration.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Member table naming the Java class; every field and constructor lookup in this type goes
		/// through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/metadata/brarivel/BRARIVELQualificationFile", typeof (BRARIVELQualificationFile));
	}
}
