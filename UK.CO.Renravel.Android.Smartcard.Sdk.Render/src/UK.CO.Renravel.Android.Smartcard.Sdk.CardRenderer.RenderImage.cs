/*
 * Exposes a Java RenderImage object to C# as a managed peer with four field-backed properties: a
 * char, a java.util.UUID and two strings. Each accessor reads or writes the Java field directly
 * through the static _members table, keyed by field name plus JNI type descriptor, so the managed
 * object keeps no copy of any value. Objects of this type are the element type of the RenderImages
 * list on GetCardRenderDataResponse. They can be built here with the no-argument constructor or
 * wrapped from an existing Java object.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderImage']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/render/RenderImage", DoNotGenerateAcw=true)]
	public class RenderImage : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderImage']/field[@name='Action']"
		[Register ("Action")]
		public char Action {
			get {
				// C is the JNI descriptor for a 16-bit char, which has the same width as a .NET
				// char, so the value crosses without conversion.
				const string __id = "Action.C";
			
				var __v = _members.InstanceFields.GetCharValue (__id, this);
				return __v;
			}
			set {
				const string __id = "Action.C";
			
				try {
					// A char is passed by value, so there is no reference to release here.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderImage']/field[@name='CardRenderImageID']"
		[Register ("CardRenderImageID")]
		public global::Java.Util.UUID CardRenderImageID {
			get {
				// The descriptor names java.util.UUID itself, so the value stays a Java object on
				// the managed side and is never turned into a .NET Guid.
				const string __id = "CardRenderImageID.Ljava/util/UUID;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject returns a managed peer for the UUID and takes over the local reference
				// because of TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "CardRenderImageID.Ljava/util/UUID;";
			
				// ToLocalJniHandle returns a local reference to the UUID's Java object. The
				// finally block deletes only that reference, not the UUID, which stays reachable
				// through the field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderImage']/field[@name='Data']"
		[Register ("Data")]
		public string Data {
			get {
				const string __id = "Data.Ljava/lang/String;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Data is converted from the Java string on every read, and GetString releases the
				// local reference in the same call.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Data.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderImage']/field[@name='Name']"
		[Register ("Name")]
		public string Name {
			get {
				const string __id = "Name.Ljava/lang/String;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Name uses the same key text as RenderItem.Name, but each class's own _members
				// table resolves it against a different Java class.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Name.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Same class handle that ThresholdClass returns, since both come from _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:MethodOverridesShouldNotChangeVisibility", Justification = "Invoker requires this (https://bugzilla.xamarin.com/show_bug.cgi?id=32944)")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:MethodOverridesShouldNotChangeVisibility", Justification = "Invoker requires this (https://bugzilla.xamarin.com/show_bug.cgi?id=32944)")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:MethodOverridesShouldNotChangeVisibility", Justification = "Invoker requires this (https://bugzilla.xamarin.com/show_bug.cgi?id=32944)")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets an existing Java RenderImage be wrapped as a peer without running a Java
		/// constructor. Ownership of the given reference follows the transfer argument.
		/// </summary>
		protected RenderImage (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Bound to the JNI class name, which must agree with the string in the Register attribute
		/// on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/RenderImage", typeof (RenderImage));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderImage']/constructor[@name='RenderImage' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RenderImage () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the peer already has a handle, which means the Java
			// object was created first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// These three calls must run in this order: the Java object is allocated, the peer
				// then takes ownership of its local reference, and then the no-argument
				// constructor completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
