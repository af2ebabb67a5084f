/*
 * Exposes a Java response object to C# as a managed peer with four field-backed properties: a
 * string, an array of RenderImage, an array of RenderItem and a boolean flag. No value is held on
 * the managed side. Every get and set reaches into the Java object's field through the shared
 * _members table, keyed by the field name and its JNI type descriptor. Object values cross as JNI
 * local references, and each accessor releases them before it returns. Instances come either from
 * the no-argument constructor, which builds a new Java object, or from the protected handle
 * constructor, which wraps one that already exists.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='GetCardRenderDataResponse']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/render/GetCardRenderDataResponse", DoNotGenerateAcw=true)]
	public class GetCardRenderDataResponse : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='GetCardRenderDataResponse']/field[@name='LastUpdated']"
		[Register ("LastUpdated")]
		public string LastUpdated {
			get {
				// The key is the field name, a dot, then the JNI descriptor, where
				// Ljava/lang/String; names a String field. A mismatch in either part makes the
				// field lookup fail.
				const string __id = "LastUpdated.Ljava/lang/String;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetString builds a .NET string from the Java one. Because ownership is
				// TransferLocalRef, it also releases the local reference that GetObjectValue
				// returned. Nothing is cached, so each read fetches the field again.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "LastUpdated.Ljava/lang/String;";
			
				// NewString creates a Java copy of the text as a local reference, and this setter
				// owns that reference until the finally block.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Deleting the local reference in finally frees it even if SetValue throws.
					// The Java field keeps its own reference to the stored string, so the value
					// survives.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='GetCardRenderDataResponse']/field[@name='RenderImages']"
		[Register ("RenderImages")]
		public global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.RenderImage> RenderImages {
			get {
				const string __id = "RenderImages.[Luk/co/renravel/android/smartcard/sdk/render/RenderImage;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The array reference is passed with TransferLocalRef, so the returned list takes
				// charge of the local reference and no explicit delete is needed here.
				return global::Android.Runtime.JavaArray<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.RenderImage>.FromJniHandle (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "RenderImages.[Luk/co/renravel/android/smartcard/sdk/render/RenderImage;";
			
				// ToLocalJniHandle turns the managed list into a Java RenderImage[] local
				// reference. That reference is stored into the field and then released in the
				// finally block.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.RenderImage>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='GetCardRenderDataResponse']/field[@name='RenderItems']"
		[Register ("RenderItems")]
		public global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.RenderItem> RenderItems {
			get {
				const string __id = "RenderItems.[Luk/co/renravel/android/smartcard/sdk/render/RenderItem;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Works like RenderImages, with the descriptor and element type naming RenderItem
				// instead.
				return global::Android.Runtime.JavaArray<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.RenderItem>.FromJniHandle (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "RenderItems.[Luk/co/renravel/android/smartcard/sdk/render/RenderItem;";
			
				IntPtr native_value = global::Android.Runtime.JavaArray<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.RenderItem>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='GetCardRenderDataResponse']/field[@name='Success']"
		[Register ("Success")]
		public bool Success {
			get {
				// Z is the JNI descriptor for boolean, so the value is read and written directly
				// with no reference to manage.
				const string __id = "Success.Z";
			
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "Success.Z";
			
				try {
					// Primitives pass by value through JNI, so unlike the object setters above
					// there is nothing to release here.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Handle of the Java class reference held by _members. The new modifier hides the
				// member of the same name on the base type.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:MethodOverridesShouldNotChangeVisibility", Justification = "Invoker requires this (https://bugzilla.xamarin.com/show_bug.cgi?id=32944)")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base type this class's own members table, so member lookups made through
			// it target this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:MethodOverridesShouldNotChangeVisibility", Justification = "Invoker requires this (https://bugzilla.xamarin.com/show_bug.cgi?id=32944)")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this exact Java class, taken from the same _members table as ThresholdType,
			// so the two always describe the same class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:MethodOverridesShouldNotChangeVisibility", Justification = "Invoker requires this (https://bugzilla.xamarin.com/show_bug.cgi?id=32944)")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists without running a Java constructor. The
		/// transfer argument says whether this peer takes over the given reference or leaves it
		/// with the caller.
		/// </summary>
		protected GetCardRenderDataResponse (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One members table for the whole class, bound by JNI class name. Every field accessor and
		/// the constructor go through it, so the name must match the Java class exactly and the
		/// Register attribute above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/GetCardRenderDataResponse", typeof (GetCardRenderDataResponse));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='GetCardRenderDataResponse']/constructor[@name='GetCardRenderDataResponse' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GetCardRenderDataResponse () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this peer is being
			// attached to it, so building a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates through the no-argument Java constructor ()V. It passes GetType() so
				// that a managed subclass is created as its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The peer is bound to the new reference before FinishCreateInstance, so the
				// object is registered by the time the Java constructor body runs.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
