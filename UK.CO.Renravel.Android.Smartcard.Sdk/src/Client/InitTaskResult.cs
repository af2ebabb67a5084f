/*
 * Wraps a Java object of class uk/co/renravel/android/smartcard/sdk/client/InitTaskResult so
 * managed code can read and write its six fields and construct it with zero, two, five or six
 * arguments. Each property getter and setter reaches a Java instance field by name and type
 * descriptor through the shared static _members table, converting between JNI references and
 * managed strings or wrapper objects. The constructors build a JNI argument array, create the Java
 * object through the same table, and bind the new handle to this managed instance. The managed
 * side keeps no copy of any field, so every read fetches the current value from the Java object.
 */
using System;
using System.Text;
using Java.Interop;
using Android.Runtime;
using UK.CO.Renravel.Android.Smartcard.Sdk.Enums;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client {
	/// <summary>
	/// <para>Allows report of result of post-init check, and any exception which may have occurred.</para>
	/// </summary>
	/// <AndroidClass>java/lang/Object</AndroidClass>
	/// <java-name>uk/co/renravel/android/smartcard/sdk/client/InitTaskResult</java-name>
	[global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/client/InitTaskResult", DoNotGenerateAcw=true)]
	public class InitTaskResult : global::Java.Lang.Object {

		/// <java-name>desiredAppVersion</java-name>
		[global::Android.Runtime.Register ("desiredAppVersion")]
		public string DesiredAppVersion {
			get {
				// GetObjectValue returns a local JNI reference. TransferLocalRef hands it to
				// GetString, which converts it to a managed string and releases the reference, so
				// nothing leaks per read.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("desiredAppVersion.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter creates its own local Java string. The field assignment makes the
				// Java object hold the value independently, so the local reference can be freed
				// afterwards.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("desiredAppVersion.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally frees the local reference even if SetValue throws.
					// Without it, repeated failed writes would fill the thread's local reference
					// table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>initException</java-name>
		[global::Android.Runtime.Register ("initException")]
		public global::UK.CO.Renravel.Android.Smartcard.Sdk.Exceptions.InitException InitException {
			get {
				// Wraps the field's Java object in the managed InitException peer, taking
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Exceptions.InitException> (_members.InstanceFields.GetObjectValue ("initException.Luk/co/renravel/android/smartcard/sdk/exceptions/InitException;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle gives a fresh local reference to the wrapper's Java object. It
				// is released below, which leaves the wrapper's own handle untouched.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("initException.Luk/co/renravel/android/smartcard/sdk/exceptions/InitException;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>requiredAppVersion</java-name>
		[global::Android.Runtime.Register ("requiredAppVersion")]
		public string RequiredAppVersion {
			get {
				// Same read path as DesiredAppVersion, against the requiredAppVersion field.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("requiredAppVersion.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("requiredAppVersion.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>timeDriftMS</java-name>
		[global::Android.Runtime.Register ("timeDriftMS")]
		public global::Java.Lang.Long TimeDriftMS {
			get {
				// The field is a boxed java.lang.Long rather than a primitive, so the Java field
				// can hold null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceFields.GetObjectValue ("timeDriftMS.Ljava/lang/Long;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same write pattern as InitException: take a temporary local reference, assign
				// the field, then release the reference in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("timeDriftMS.Ljava/lang/Long;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>timeDriftThresholdSeconds</java-name>
		[global::Android.Runtime.Register ("timeDriftThresholdSeconds")]
		public global::Java.Lang.Long TimeDriftThresholdSeconds {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceFields.GetObjectValue ("timeDriftThresholdSeconds.Ljava/lang/Long;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("timeDriftThresholdSeconds.Ljava/lang/Long;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>versionStatus</java-name>
		[global::Android.Runtime.Register ("versionStatus")]
		public global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumVersionStatus VersionStatus {
			get {
				// The descriptor must match the Java field's declared type character for
				// character, including the lower-case enumVersionStatus, or the field lookup fails
				// at run time.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumVersionStatus> (_members.InstanceFields.GetObjectValue ("versionStatus.Luk/co/renravel/android/smartcard/sdk/enums/enumVersionStatus;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("versionStatus.Luk/co/renravel/android/smartcard/sdk/enums/enumVersionStatus;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class object that _members resolved for this type, exposed for other
		/// binding code in the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base class the member table it uses for this type's fields,
		/// methods and constructors.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class that the base class treats as this type's binding level when it resolves
		/// class-level lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, the type registered with _members, reported to
		/// the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java instance is wrapped, for example by GetObject; transfer says
		/// whether this peer takes ownership of the passed reference.
		/// </summary>
		protected InitTaskResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client.InitTaskResult']/constructor[@name='InitTaskResult' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InitTaskResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor; StartCreateInstance and
			// FinishCreateInstance both use it to select that constructor.
			const string __id = "()V";

			// A nonzero handle means a Java object is already bound to this peer, for instance
			// when the Java side created the object first. Creating a second one would orphan the
			// first, so the constructor stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Starts creating the Java object. Passing GetType() lets a managed subclass get
				// an object of its own Java type rather than of this class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
				// Binds the handle before FinishCreateInstance runs, so the peer already has its
				// Java object when that step completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments; it must follow
				// SetHandle, because it works on this bound instance.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client.InitTaskResult']/constructor[@name='InitTaskResult' and count(parameter)=2 and parameter[1][@type='java.lang.Long'] and parameter[2][@type='java.lang.Long']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Long;Ljava/lang/Long;)V", "")]
		public unsafe InitTaskResult (global::Java.Lang.Long timeDriftMS, global::Java.Lang.Long timeDriftThresholdSeconds) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/Long;Ljava/lang/Long;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Two JNI argument slots on the stack, one per constructor parameter, in the same
				// order as the signature.
				var __dparams = stackalloc JniArgumentValue [2];
				// A null managed argument is passed as IntPtr.Zero, which Java receives as null.
				__dparams [0] = new JniArgumentValue ((timeDriftMS == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeDriftMS).Handle);
				__dparams [1] = new JniArgumentValue ((timeDriftThresholdSeconds == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeDriftThresholdSeconds).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __dparams);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __dparams);
			} finally {
				// Keeps the argument wrappers reachable until the JNI calls return. Otherwise a
				// collection during the call could release the handles just stored in __dparams.
				global::System.GC.KeepAlive (timeDriftMS);
				global::System.GC.KeepAlive (timeDriftThresholdSeconds);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client.InitTaskResult']/constructor[@name='InitTaskResult' and count(parameter)=6 and parameter[1][@type='java.lang.Long'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='enumVersionStatus'] and parameter[6][@type='InitException']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Luk/co/renravel/android/smartcard/sdk/enums/enumVersionStatus;Luk/co/renravel/android/smartcard/sdk/exceptions/InitException;)V", "")]
		public unsafe InitTaskResult (global::Java.Lang.Long timeDriftMS, global::Java.Lang.Long timeDriftThresholdSeconds, string desiredAppVersion, string requiredAppVersion, global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumVersionStatus versionStatus, global::UK.CO.Renravel.Android.Smartcard.Sdk.Exceptions.InitException initException) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructors when a Java object is already bound.
			if (this.Handle != IntPtr.Zero)
				return;

			// Both strings become local Java references before the try block, so the finally block
			// can always release them.
			IntPtr native_desiredAppVersion = JNIEnv.NewString (desiredAppVersion);
			IntPtr native_requiredAppVersion = JNIEnv.NewString (requiredAppVersion);
			try {
				// Six slots, matching the descriptor: two Longs, two Strings, the version status
				// and the exception.
				var __dparams = stackalloc JniArgumentValue [6];
				__dparams [0] = new JniArgumentValue ((timeDriftMS == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeDriftMS).Handle);
				__dparams [1] = new JniArgumentValue ((timeDriftThresholdSeconds == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeDriftThresholdSeconds).Handle);
				__dparams [2] = new JniArgumentValue (native_desiredAppVersion);
				__dparams [3] = new JniArgumentValue (native_requiredAppVersion);
				__dparams [4] = new JniArgumentValue ((versionStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) versionStatus).Handle);
				// The cast to Throwable is there to read the Java handle. This shows InitException
				// wraps a Java Throwable rather than deriving from Java.Lang.Object directly.
				__dparams [5] = new JniArgumentValue ((initException == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) initException).Handle);
				// The signature literal repeats the Register attribute above. All three must stay
				// identical, or the constructor lookup fails.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Luk/co/renravel/android/smartcard/sdk/enums/enumVersionStatus;Luk/co/renravel/android/smartcard/sdk/exceptions/InitException;)V", this.GetType (), __dparams);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Luk/co/renravel/android/smartcard/sdk/enums/enumVersionStatus;Luk/co/renravel/android/smartcard/sdk/exceptions/InitException;)V", this, __dparams);
			} finally {
				// Releases the temporary strings. The Java object has finished its constructor by
				// now and keeps its own references to any values it stored.
				JNIEnv.DeleteLocalRef (native_desiredAppVersion);
				JNIEnv.DeleteLocalRef (native_requiredAppVersion);
				// Every wrapper whose handle went into __dparams is kept alive until the calls
				// have returned.
				global::System.GC.KeepAlive (timeDriftMS);
				global::System.GC.KeepAlive (timeDriftThresholdSeconds);
				global::System.GC.KeepAlive (versionStatus);
				global::System.GC.KeepAlive (initException);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client.InitTaskResult']/constructor[@name='InitTaskResult' and count(parameter)=5 and parameter[1][@type='java.lang.Long'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='InitException']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Luk/co/renravel/android/smartcard/sdk/exceptions/InitException;)V", "")]
		public unsafe InitTaskResult (global::Java.Lang.Long timeDriftMS, global::Java.Lang.Long timeDriftThresholdSeconds, string desiredAppVersion, string requiredAppVersion, global::UK.CO.Renravel.Android.Smartcard.Sdk.Exceptions.InitException initException) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same variant as the six-argument constructor, but with no versionStatus argument.
			// The Java constructor chosen by this signature decides what that field receives.
			if (this.Handle != IntPtr.Zero)
				return;

			IntPtr native_desiredAppVersion = JNIEnv.NewString (desiredAppVersion);
			IntPtr native_requiredAppVersion = JNIEnv.NewString (requiredAppVersion);
			try {
				// Five slots; the exception now sits at index 4 instead of 5, since versionStatus
				// is absent.
				var __dparams = stackalloc JniArgumentValue [5];
				__dparams [0] = new JniArgumentValue ((timeDriftMS == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeDriftMS).Handle);
				__dparams [1] = new JniArgumentValue ((timeDriftThresholdSeconds == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeDriftThresholdSeconds).Handle);
				__dparams [2] = new JniArgumentValue (native_desiredAppVersion);
				__dparams [3] = new JniArgumentValue (native_requiredAppVersion);
				// A null initException is passed as a Java null, the same as the other reference
				// arguments.
				__dparams [4] = new JniArgumentValue ((initException == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) initException).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Luk/co/renravel/android/smartcard/sdk/exceptions/InitException;)V", this.GetType (), __dparams);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Luk/co/renravel/android/smartcard/sdk/exceptions/InitException;)V", this, __dparams);
			} finally {
				JNIEnv.DeleteLocalRef (native_desiredAppVersion);
				JNIEnv.DeleteLocalRef (native_requiredAppVersion);
				global::System.GC.KeepAlive (timeDriftMS);
				global::System.GC.KeepAlive (timeDriftThresholdSeconds);
				global::System.GC.KeepAlive (initException);
			}
		}

		/// <summary>
		/// One table per class, shared by every instance. It caches the Java class and the field
		/// and constructor IDs found by name and signature, so each lookup is resolved once rather
		/// than on every access.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/client/InitTaskResult", typeof (InitTaskResult));
	}
}
