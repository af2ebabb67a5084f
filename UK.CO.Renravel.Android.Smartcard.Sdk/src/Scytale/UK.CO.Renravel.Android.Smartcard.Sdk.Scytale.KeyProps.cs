/*
 * Exposes a Java key-properties object and its builder to managed code through JNI. A caller
 * creates a Builder and calls its setters, each of which forwards one value to the matching Java
 * method and returns the Builder that Java hands back. The caller then calls Build to get a
 * KeyProps wrapper. KeyProps has no accessors here, so its settings are only visible to the Java
 * code it is passed to. Each of the two types keeps its own static member table, and every call
 * finds its Java method through that table by name and JNI signature.
 */
using Android.Runtime;
using Java.Interop;
using Java.Math;
using Java.Util;
using Javax.Security.Auth.X500;
using System;
namespace UK.CO.Renravel.Android.Smartcard.Sdk.Scytale {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='KeyProps']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/scytale/KeyProps", DoNotGenerateAcw=true)]
	public sealed class KeyProps : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the KeyProps Java class, taken from the member table, for code in this
		/// assembly that needs the class itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base object this type's own member table rather than the one for
		/// java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold properties report the same Java class and managed type that the member
		/// table holds, keeping the two views of this type in step.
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
		/// One table per type, keyed by the slash-separated JNI class name; it is created by the
		/// static initializer before any member above reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/scytale/KeyProps", typeof (global::UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps));
		/// <summary>
		/// Only code in this assembly can wrap an existing KeyProps reference this way; Build
		/// obtains its wrapper through GetObject instead of calling this directly.
		/// </summary>
		internal KeyProps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='KeyProps']/constructor[@name='KeyProps' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe KeyProps () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the object is attached to a Java instance, so no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocate, adopt the local reference as the handle with TransferLocalRef so the
				// wrapper owns it, then complete the Java constructor with signature ()V. The
				// handle must be set before the finishing call.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		/// <summary>
		/// Nested builder mapped to the Java inner class KeyProps$Builder. Each setter returns a
		/// Builder so that calls can be chained, and Build produces the KeyProps.
		/// </summary>
		[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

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
			/// Kept separate from the KeyProps table because the nested Java class is resolved
			/// under its own binary name, which uses the $ separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder", typeof (global::UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder));
			/// <summary>
			/// Lets this assembly wrap a Builder reference that already exists without creating a
			/// new Java object.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='KeyProps.Builder']/constructor[@name='KeyProps.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as in KeyProps: an attached handle means construction has already
				// happened.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Same three-step creation as KeyProps, here for the no-argument constructor
					// of the inner class.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='KeyProps.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps;", "")]
			public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps Build ()
			{
				// Takes the values gathered by the setters and returns them as a KeyProps.
				try {
					// Invokes build virtually on the Java object. The returned local reference is
					// handed to the wrapper through TransferLocalRef, so the caller has nothing to
					// free. A null result from Java gives a null wrapper.
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps;", this, null);
					return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='KeyProps.Builder']/method[@name='setAlias' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setAlias", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder;", "")]
			public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder SetAlias (string alias)
			{
				// The managed string is copied into a new Java string held by a local reference.
				// The finally block deletes that reference whether or not the Java call throws, so
				// repeated calls do not pile up local references.
				IntPtr native_alias = JNIEnv.NewString (alias);
				try {
					// One argument slot on the stack, matching the single parameter in the
					// signature string. The count and types of the slots must agree with that
					// signature, or the JNI call reads the wrong values.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_alias);
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("setAlias.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder;", this, __args);
					// Java's return value is wrapped as a Builder, and chained calls continue on
					// this returned object.
					return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_alias);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='KeyProps.Builder']/method[@name='setBlockModes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setBlockModes", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder;", "")]
			public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder SetBlockModes (string blockModes)
			{
				// The string is passed through unchanged. For example, Options.BlockModeCbc
				// arrives in Java as "CBC", and only the Java side decides which values it
				// accepts.
				IntPtr native_blockModes = JNIEnv.NewString (blockModes);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_blockModes);
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("setBlockModes.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Freed here rather than after the call returns, so the reference is released
					// even when the Java method throws.
					JNIEnv.DeleteLocalRef (native_blockModes);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='KeyProps.Builder']/method[@name='setEncryptionPaddings' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setEncryptionPaddings", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder;", "")]
			public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder SetEncryptionPaddings (string encryptionPaddings)
			{
				// Same string round trip as SetAlias; Options.PaddingPkcs7 reaches Java as
				// "PKCS7Padding".
				IntPtr native_encryptionPaddings = JNIEnv.NewString (encryptionPaddings);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_encryptionPaddings);
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("setEncryptionPaddings.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_encryptionPaddings);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='KeyProps.Builder']/method[@name='setEndDate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
			[global::Android.Runtime.Register ("setEndDate", "(Ljava/util/Date;)Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder;", "")]
			public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder SetEndDate (global::Java.Util.Date endDate)
			{
				// Object arguments need no conversion: the existing Java Date's handle goes
				// straight into the slot.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null date is sent as a zero handle, which Java receives as null. Otherwise
					// Java gets a reference to the same Date object the wrapper holds.
					__args [0] = new JniArgumentValue ((endDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endDate).Handle);
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("setEndDate.(Ljava/util/Date;)Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Date wrapper reachable until the call has returned, so collection
					// cannot release its Java reference while Java is still using the handle.
					GC.KeepAlive (endDate);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='KeyProps.Builder']/method[@name='setKeySize' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setKeySize", "(I)Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder;", "")]
			public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder SetKeySize (int keySize)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A primitive int goes straight into the slot, so nothing is created or freed;
					// no range check is made here, and the value reaches Java as given.
					__args [0] = new JniArgumentValue (keySize);
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("setKeySize.(I)Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='KeyProps.Builder']/method[@name='setKeyType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setKeyType", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder;", "")]
			public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder SetKeyType (string keyType)
			{
				// Same string handling as SetAlias; for example, Options.AlgorithmRsa is sent as
				// "RSA" and Options.AlgorithmAes as "AES".
				IntPtr native_keyType = JNIEnv.NewString (keyType);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_keyType);
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("setKeyType.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_keyType);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='KeyProps.Builder']/method[@name='setPassword' and count(parameter)=1 and parameter[1][@type='char[]']]"
			[global::Android.Runtime.Register ("setPassword", "([C)Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder;", "")]
			public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder SetPassword (char[] password)
			{
				// NewArray copies the characters into a fresh Java char array, so Java works on
				// that copy and not on the managed array.
				IntPtr native_password = JNIEnv.NewArray (password);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_password);
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("setPassword.([C)Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// After the call, the Java array's contents are copied back into the caller's
					// array, so any change the Java method made to its copy shows up there. Both
					// the copy-back and the delete are skipped for a null password.
					if (password != null) {
						JNIEnv.CopyArray (native_password, password);
						JNIEnv.DeleteLocalRef (native_password);
					}
					// Holds the managed array reachable until the copy-back has finished.
					GC.KeepAlive (password);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='KeyProps.Builder']/method[@name='setSerialNumber' and count(parameter)=1 and parameter[1][@type='java.math.BigInteger']]"
			[global::Android.Runtime.Register ("setSerialNumber", "(Ljava/math/BigInteger;)Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder;", "")]
			public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder SetSerialNumber (global::Java.Math.BigInteger serialNumber)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle. Otherwise the Java BigInteger behind the wrapper
					// is passed as is, with no conversion of its value.
					__args [0] = new JniArgumentValue ((serialNumber == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serialNumber).Handle);
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("setSerialNumber.(Ljava/math/BigInteger;)Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the BigInteger wrapper alive through the call, for the same reason as
					// in SetEndDate.
					GC.KeepAlive (serialNumber);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='KeyProps.Builder']/method[@name='setSignatureAlgorithm' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setSignatureAlgorithm", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder;", "")]
			public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder SetSignatureAlgorithm (string signatureAlgorithm)
			{
				// A string such as Options.AlgorithmSha256WithRsaEncryption,
				// "SHA256WithRSAEncryption", is forwarded unchanged.
				IntPtr native_signatureAlgorithm = JNIEnv.NewString (signatureAlgorithm);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_signatureAlgorithm);
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("setSignatureAlgorithm.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleted in finally, as in the other string setters.
					JNIEnv.DeleteLocalRef (native_signatureAlgorithm);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='KeyProps.Builder']/method[@name='setStartDate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
			[global::Android.Runtime.Register ("setStartDate", "(Ljava/util/Date;)Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder;", "")]
			public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder SetStartDate (global::Java.Util.Date startDate)
			{
				// Handled like SetEndDate. Each date is forwarded as given, and nothing here
				// checks that the start comes before the end.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to a zero handle; otherwise the Java Date's own handle is passed.
					__args [0] = new JniArgumentValue ((startDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startDate).Handle);
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("setStartDate.(Ljava/util/Date;)Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (startDate);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='KeyProps.Builder']/method[@name='setSubject' and count(parameter)=1 and parameter[1][@type='javax.security.auth.x500.X500Principal']]"
			[global::Android.Runtime.Register ("setSubject", "(Ljavax/security/auth/x500/X500Principal;)Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder;", "")]
			public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder SetSubject (global::Javax.Security.Auth.X500.X500Principal subject)
			{
				// The X500Principal is passed by its Java handle, with null mapped to a zero
				// handle.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((subject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subject).Handle);
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("setSubject.(Ljavax/security/auth/x500/X500Principal;)Luk/co/renravel/android/smartcard/sdk/scytale/KeyProps$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.KeyProps.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the principal's wrapper alive until Java has finished with the handle.
					GC.KeepAlive (subject);
				}
			}

		}
	}
}
