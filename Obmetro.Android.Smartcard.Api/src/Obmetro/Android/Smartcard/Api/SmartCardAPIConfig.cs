/*
 * Wraps a Java configuration class that reads and writes string settings keyed by an enum, using
 * an Android Context. Setting wraps a Java enum: its four constants are fetched from Java static
 * fields on every access, and ValueOf and Values call the enum's static methods. The outer class's
 * static Init, GetString and SetString forward straight to Java static methods, with arguments
 * packed as JNI values and null wrappers sent as zero handles. The class also has a default
 * constructor that follows the two-step Java creation pattern.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Smartcard.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='SmartCardAPIConfig']"
	[global::Android.Runtime.Register ("obmetro/android/smartcard/api/SmartCardAPIConfig", DoNotGenerateAcw=true)]
	public class SmartCardAPIConfig : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='SmartCardAPIConfig.Setting']"
		[global::Android.Runtime.Register ("obmetro/android/smartcard/api/SmartCardAPIConfig$Setting", DoNotGenerateAcw=true)]
		public sealed class Setting : global::Java.Lang.Enum {

			/// <summary>
			/// Attaches a managed wrapper to a Java enum constant handle; enum constants are
			/// reached through the static properties below or ValueOf.
			/// </summary>
			internal Setting (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Member table for the enum class, used by Key, the constant fields, ValueOf and
			/// Values.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("obmetro/android/smartcard/api/SmartCardAPIConfig$Setting", typeof (Setting));

			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='SmartCardAPIConfig.Setting']/method[@name='getKey' and count(parameter)=0]"
			public unsafe string? Key {
				[global::Android.Runtime.Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
				get {
					try {
						// Each read makes a fresh Java call; the returned Java string is copied
						// into a managed string, and the local reference is released through
						// TransferLocalRef.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getKey.()Ljava/lang/String;", this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='SmartCardAPIConfig.Setting']/field[@name='APIKEY']"
			[global::Android.Runtime.Register ("APIKEY")]
			public static global::Obmetro.Android.Smartcard.Api.SmartCardAPIConfig.Setting Apikey {
				get {
					// Nothing is cached here: every access reads the Java static field again and
					// resolves it to a managed wrapper that owns the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Api.SmartCardAPIConfig.Setting> (_members.StaticFields.GetObjectValue ("APIKEY.Lrpl/android/smartcard/api/SmartCardAPIConfig$Setting;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='SmartCardAPIConfig.Setting']/field[@name='DEVICEID']"
			[global::Android.Runtime.Register ("DEVICEID")]
			public static global::Obmetro.Android.Smartcard.Api.SmartCardAPIConfig.Setting Deviceid {
				get {
					// Reads the DEVICEID field in the same way as Apikey, with one JNI field read
					// per access.
					return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Api.SmartCardAPIConfig.Setting> (_members.StaticFields.GetObjectValue ("DEVICEID.Lrpl/android/smartcard/api/SmartCardAPIConfig$Setting;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='SmartCardAPIConfig.Setting']/field[@name='READERID']"
			[global::Android.Runtime.Register ("READERID")]
			public static global::Obmetro.Android.Smartcard.Api.SmartCardAPIConfig.Setting Readerid {
				get {
					// Reads the READERID field in the same way, with no caching between calls.
					return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Api.SmartCardAPIConfig.Setting> (_members.StaticFields.GetObjectValue ("READERID.Lrpl/android/smartcard/api/SmartCardAPIConfig$Setting;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='SmartCardAPIConfig.Setting']/field[@name='STATIONID']"
			[global::Android.Runtime.Register ("STATIONID")]
			public static global::Obmetro.Android.Smartcard.Api.SmartCardAPIConfig.Setting Stationid {
				get {
					// Reads the STATIONID field in the same way, with no caching between calls.
					return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Api.SmartCardAPIConfig.Setting> (_members.StaticFields.GetObjectValue ("STATIONID.Lrpl/android/smartcard/api/SmartCardAPIConfig$Setting;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='SmartCardAPIConfig.Setting']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lrpl/android/smartcard/api/SmartCardAPIConfig$Setting;", "")]
			public static unsafe global::Obmetro.Android.Smartcard.Api.SmartCardAPIConfig.Setting? ValueOf (string? p0)
			{
				// The managed string is copied into a new Java string that this method owns. The
				// finally block deletes it even if the Java call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lrpl/android/smartcard/api/SmartCardAPIConfig$Setting;", __args);
					return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Api.SmartCardAPIConfig.Setting> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='SmartCardAPIConfig.Setting']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lrpl/android/smartcard/api/SmartCardAPIConfig$Setting;", "")]
			public static unsafe global::Obmetro.Android.Smartcard.Api.SmartCardAPIConfig.Setting[]? Values ()
			{
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lrpl/android/smartcard/api/SmartCardAPIConfig$Setting;", null);
					// The Java array is converted into a managed array of Setting wrappers, and
					// the local reference to the array is released.
					return (global::Obmetro.Android.Smartcard.Api.SmartCardAPIConfig.Setting[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Obmetro.Android.Smartcard.Api.SmartCardAPIConfig.Setting));
				} finally {
				}
			}

		}

		/// <summary>
		/// Member table for the outer configuration class, used by its constructor and static
		/// methods.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("obmetro/android/smartcard/api/SmartCardAPIConfig", typeof (SmartCardAPIConfig));

		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Attaches to an existing Java instance without creating one.
		/// </summary>
		protected SmartCardAPIConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='SmartCardAPIConfig']/constructor[@name='SmartCardAPIConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SmartCardAPIConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a subclass already bound a Java handle, no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The handle must be set from the start call's local reference before the finish
				// call runs the Java constructor on it.
				var __r = _members.InstanceMethods.StartCreateInstance (@"()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (@"()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='SmartCardAPIConfig']/method[@name='GetString' and count(parameter)=2 and parameter[1][@type='obmetro.android.smartcard.api.SmartCardAPIConfig.Setting'] and parameter[2][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("GetString", "(Lrpl/android/smartcard/api/SmartCardAPIConfig$Setting;Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string? GetString (global::Obmetro.Android.Smartcard.Api.SmartCardAPIConfig.Setting? p0, global::Android.Content.Context? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each wrapper argument is passed by its existing handle, with null becoming zero.
				// The GC.KeepAlive calls in finally keep both wrappers reachable until the Java
				// call returns.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("GetString.(Lrpl/android/smartcard/api/SmartCardAPIConfig$Setting;Landroid/content/Context;)Ljava/lang/String;", __args);
				// The result is copied into a managed string and the local reference is freed.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='SmartCardAPIConfig']/method[@name='Init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("Init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::Android.Content.Context? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Context handle is passed as is, or zero for null, and p0 is kept alive
				// across the static Java call.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("Init.(Landroid/content/Context;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='SmartCardAPIConfig']/method[@name='SetString' and count(parameter)=3 and parameter[1][@type='obmetro.android.smartcard.api.SmartCardAPIConfig.Setting'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("SetString", "(Lrpl/android/smartcard/api/SmartCardAPIConfig$Setting;Ljava/lang/String;Landroid/content/Context;)V", "")]
		public static unsafe void SetString (global::Obmetro.Android.Smartcard.Api.SmartCardAPIConfig.Setting? p0, string? p1, global::Android.Content.Context? p2)
		{
			// Only the string argument needs a new local reference, so only it is deleted in
			// finally. The two wrapper arguments are passed by their existing handles and kept
			// alive until the call returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("SetString.(Lrpl/android/smartcard/api/SmartCardAPIConfig$Setting;Ljava/lang/String;Landroid/content/Context;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

	}
}
