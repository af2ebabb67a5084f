/*
 * Wraps a Java object that describes one APDU command: instruction and two parameter bytes, input
 * and expected lengths, a return-byte count, outgoing and received data, and the status values
 * that count as success. Every property reads or writes the matching Java field through JNI on
 * each access, so the Java object is the single place where the values live. Object-typed setters
 * turn the managed value into a temporary local JNI reference, store it in the field, then delete
 * that local reference. GetCommand calls the Java method of that name and turns its byte array
 * into a managed array, while GetGetCommandHandler and n_GetCommand route calls from Java to a
 * managed override.
 */
using System;
using Android.Runtime;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Nfc {

	///  <summary>
	///  <para>A plain data structure to hold an apdu command and any other pertinent information. After construction, 
	///  shouldn't be used until it has been filled with data.</para>
	///  </summary>
	///  <java-name>
	///  uk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData</java-name>
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData", DoNotGenerateAcw=true)]
	public class ApduCommandData : global::Java.Lang.Object {

		/// <summary>
		/// Cached delegate for n_GetCommand. GetGetCommandHandler creates it on the first request
		/// and reuses it after that.
		/// </summary>
		static global::System.Delegate	cb_GetCommand;

		///  <java-name>
		///  Instruction</java-name>
		[global::Android.Runtime.Register ("Instruction")]
		public global::Java.Lang.Byte Instruction {
			get {
				// The descriptor "Instruction.Ljava/lang/Byte;" names the Java field and its type,
				// which is a boxed java.lang.Byte rather than a primitive byte. TransferLocalRef
				// hands the local reference from GetObjectValue to the wrapper, so it is not freed
				// a second time here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Byte>(_members.InstanceFields.GetObjectValue ("Instruction.Ljava/lang/Byte;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference made from value is only needed for the store. The finally
				// block deletes it even if SetValue throws, so repeated sets do not use up the
				// local reference table.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("Instruction.Ljava/lang/Byte;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		///  <java-name>
		///  LengthExpected</java-name>
		[global::Android.Runtime.Register ("LengthExpected")]
		public global::Java.Lang.Byte LengthExpected {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Byte>(_members.InstanceFields.GetObjectValue ("LengthExpected.Ljava/lang/Byte;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("LengthExpected.Ljava/lang/Byte;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		///  <java-name>
		///  LengthIn</java-name>
		[global::Android.Runtime.Register ("LengthIn")]
		public global::Java.Lang.Byte LengthIn {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Byte>(_members.InstanceFields.GetObjectValue ("LengthIn.Ljava/lang/Byte;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("LengthIn.Ljava/lang/Byte;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		///  <java-name>
		///  NumReturnBytes</java-name>
		[global::Android.Runtime.Register ("NumReturnBytes")]
		public int NumReturnBytes {
			get {
				// "I" is the JNI descriptor for a primitive int. The value goes through the Int32
				// field accessors, and there is no JNI reference to create or free.
				const string __id = "NumReturnBytes.I";
				{
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
			}
			set {
				const string __id = "NumReturnBytes.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		///  <java-name>
		///  Parameter1</java-name>
		[global::Android.Runtime.Register ("Parameter1")]
		public global::Java.Lang.Byte Parameter1 {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Byte>(_members.InstanceFields.GetObjectValue ("Parameter1.Ljava/lang/Byte;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("Parameter1.Ljava/lang/Byte;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		///  <java-name>
		///  Parameter2</java-name>
		[global::Android.Runtime.Register ("Parameter2")]
		public global::Java.Lang.Byte Parameter2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Byte>(_members.InstanceFields.GetObjectValue ("Parameter2.Ljava/lang/Byte;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("Parameter2.Ljava/lang/Byte;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		///  <summary>
		///  <para>if we get any of these values back, don't error out because more commands remain in the sequence</para>
		///  </summary>
		///  <java-name>
		///  PositiveReturnValues</java-name>
		[global::Android.Runtime.Register ("PositiveReturnValues")]
		public global::System.Collections.Generic.IList<byte[]> PositiveReturnValues {
			// "[[B" is a Java array of byte arrays. The result is cast with as, so if the wrapper
			// returned does not implement IList<byte[]> the getter yields null rather than
			// throwing.
			get {
				const string __id = "PositiveReturnValues.[[B";
				{
					return global::Android.Runtime.JavaArray<byte[]>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef) as global::System.Collections.Generic.IList<byte[]>;
				}
			}
			set {
				const string __id = "PositiveReturnValues.[[B";
				// Converts the managed list of byte arrays into a Java byte[][] held by a local
				// reference. The reference is stored into the field and then deleted.
				IntPtr __v = global::Android.Runtime.JavaArray<byte[]>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		///  <java-name>
		///  RXData</java-name>
		[global::Android.Runtime.Register ("RXData")]
		public global::System.Collections.Generic.IList<byte> RXData {
			get {
				// "[B" is a primitive Java byte array. TXData below uses the same pattern.
				const string __id = "RXData.[B";
				{
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef) as global::System.Collections.Generic.IList<byte>;
				}
			}
			set {
				const string __id = "RXData.[B";
				IntPtr __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		///  <java-name>
		///  TXData</java-name>
		[global::Android.Runtime.Register ("TXData")]
		public global::System.Collections.Generic.IList<byte> TXData {
			get {
				const string __id = "TXData.[B";
				{
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef) as global::System.Collections.Generic.IList<byte>;
				}
			}
			set {
				const string __id = "TXData.[B";
				IntPtr __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// JNI handle of the Java class, taken from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lookup table that binds the Java class name to this managed type. Every field access,
		/// method call and construction in this class goes through it, using the descriptor strings
		/// above, so a descriptor that does not match the Java class fails only when that member is
		/// used.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData", typeof (ApduCommandData));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Both threshold values come from _members, so they always describe the same
			// registered Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument decides whether this
		/// wrapper takes over the reference it is given.
		/// </summary>
		protected ApduCommandData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		///  <java-name>
		///  &lt;init&gt;</java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ApduCommandData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper. Going on
			// would create a second Java object for it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation takes three steps in order: allocate an instance for the runtime type,
				// bind its local reference to this wrapper, then run the no-argument Java
				// constructor. The handle has to be bound before FinishCreateInstance runs.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Supplies the delegate named in the Register attribute on GetCommand, which Java uses to
		/// call a managed override.
		/// </summary>
		static Delegate GetGetCommandHandler ()
		{
			if (cb_GetCommand == null)
				cb_GetCommand = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCommand);
			return cb_GetCommand;
		}

		/// <summary>
		/// Called from Java. It finds the managed wrapper for native__this without taking ownership
		/// of that reference, calls GetCommand (which may be an override), and returns the result
		/// as a new Java byte array.
		/// </summary>
		static IntPtr n_GetCommand (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCommand ());
		}

		///  <java-name>
		///  GetCommand</java-name>
		[global::Android.Runtime.Register ("GetCommand", "()[B", "GetGetCommandHandler")]
		public virtual unsafe byte[] GetCommand ()
		{
			try {
				// Calls the Java GetCommand virtually with no arguments ("()[B" returns byte[]).
				// The local reference to the result is passed on and then turned into a managed
				// byte array.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetCommand.()[B", this, null);
				return (byte[]) JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

	}
}
