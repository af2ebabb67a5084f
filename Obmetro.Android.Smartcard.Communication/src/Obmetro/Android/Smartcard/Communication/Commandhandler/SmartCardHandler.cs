/*
 * Wraps an existing Java class that holds an Android IsoDep connection and exposes its card
 * operations (connecting, resetting, selecting and authenticating applets, reading data and
 * exchanging raw byte commands) to managed code. Each operation has a public or protected virtual
 * member that calls the Java method through the shared _members table by its "name.signature"
 * string. Each also has a static n_ callback and a Get…Handler method that lazily builds a
 * delegate for it, named in the Register attribute, so that Java calls can reach overrides in
 * managed subclasses. Byte-array arguments are copied into fresh Java arrays for each call and
 * copied back afterwards in both directions. The two protected properties read and write the Java
 * fields _hostChallenge and _smartCard directly.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Android.Nfc.Tech;

using Java.Interop;

using Obmetro.Android.Smartcard.Communication.Api;
using AppletData = global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Carddatav1.AppletData;
using AppletMetadata = global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Carddatav1.AppletMetadata;

namespace Obmetro.Android.Smartcard.Communication.Commandhandler
{
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw means no Java wrapper is produced
	/// for this type, because the Java class it names is used as is.
	/// </summary>
	[Register("obmetro/android/smartcard/communication/commandhandler/SmartCardHandler", DoNotGenerateAcw = true)]
	public class SmartCardHandler : Java.Lang.Object
	{
		/// <summary>
		/// Single lookup table for the Java class. Every field access, method call and constructor
		/// below goes through it by "name.signature" strings, so each string must match the Java
		/// member exactly or the lookup fails at run time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("obmetro/android/smartcard/communication/commandhandler/SmartCardHandler", typeof(SmartCardHandler));

		/// <summary>
		/// Callback delegates, one per overridable Java method, each created on first request by
		/// its Get…Handler method and reused afterwards; static fields keep them reachable while
		/// native code may hold pointers to them.
		/// </summary>
		private static Delegate cb_IsConnected;
		private static Delegate cb_GetLastUpdated;
		private static Delegate cb_GetSerialNo;
		private static Delegate cb_Authenticate_Lrpl_android_smartcard_communication_api_AppletMetadata_;
		private static Delegate cb_Connect;
		private static Delegate cb_GetATR;
		private static Delegate cb_ProcessAPDU_arrayB;
		private static Delegate cb_ReadCPLC;
		private static Delegate cb_ReadData_Lrpl_android_smartcard_communication_api_AppletMetadata_;
		private static Delegate cb_ResetCard;
		private static Delegate cb_SelectApplet_Lrpl_android_smartcard_communication_api_AppletMetadata_;
		private static Delegate cb_SelectNextAppletByPrefix_Lrpl_android_smartcard_communication_api_AppletMetadata_;
		private static Delegate cb_SelectNextThirdPartyApplet;
		private static Delegate cb_Success_arrayB;

		/// <summary>
		/// Accesses the Java field _hostChallenge, a Java byte[], through JNI on every get and set
		/// rather than caching it in managed memory.
		/// </summary>
		[Register("_hostChallenge")]
		protected IList<byte> HostChallenge
		{
			get
			{
				JniObjectReference fieldValue = _members.InstanceFields.GetObjectValue("_hostChallenge.[B", this);
				// TransferLocalRef hands the local reference to the returned wrapper, so this
				// getter does not delete it itself.
				return JavaArray<byte>.FromJniHandle(fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// The value becomes a new local Java array; the field keeps its own reference once
				// set, so the local one is deleted in finally even if SetValue throws.
				IntPtr nativeValue = JavaArray<byte>.ToLocalJniHandle(value);
				try {
					_members.InstanceFields.SetValue("_hostChallenge.[B", this, new JniObjectReference(nativeValue));
				} finally {
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		/// <summary>
		/// Accesses the Java field _smartCard, an Android IsoDep, through JNI on every get and set.
		/// </summary>
		[Register("_smartCard")]
		protected IsoDep SmartCard
		{
			get
			{
				JniObjectReference fieldValue = _members.InstanceFields.GetObjectValue("_smartCard.Landroid/nfc/tech/IsoDep;", this);
				// Returns the managed peer for the stored IsoDep, or null when the field holds no
				// object.
				return Java.Lang.Object.GetObject<IsoDep>(fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// Same pattern as the HostChallenge setter: a temporary local reference is created
				// for the call and always released afterwards.
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
				try {
					_members.InstanceFields.SetValue("_smartCard.Landroid/nfc/tech/IsoDep;", this, new JniObjectReference(nativeValue));
				} finally {
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType, together with JniPeerMembers, let the base class tell
		/// this exact type apart from a managed subclass, which decides how the Invoke* calls below
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected SmartCardHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java object around the given IsoDep.
		/// </summary>
		[Register(".ctor", "(Landroid/nfc/tech/IsoDep;)V", "")]
		public unsafe SmartCardHandler(IsoDep p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/nfc/tech/IsoDep;)V";
			// A nonzero Handle means the Java object already exists and is bound to this instance,
			// so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// One JNI argument on the stack; a null IsoDep is passed as a null Java reference.
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				// SetHandle runs between the start and finish steps so that, for a managed
				// subclass, this object is already bound to its Java object when
				// FinishCreateInstance runs the Java constructor and any virtual calls it makes.
				JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			} finally {
				// Keeps p0 reachable until the Java call is done, since only its raw handle was
				// passed.
				GC.KeepAlive(p0);
			}
		}

		/// <summary>
		/// Looked up by name from the Register attribute on IsConnected when a managed subclass
		/// overrides the property; the delegate is built once and cached in cb_IsConnected.
		/// </summary>
		private static Delegate GetIsConnectedHandler()
		{
			if (cb_IsConnected == null)
				cb_IsConnected = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsConnected);
			return cb_IsConnected;
		}

		/// <summary>
		/// Entry point when Java calls IsConnected: finds the managed object for the Java this
		/// without taking ownership of the reference and reads the property, so a subclass override
		/// runs.
		/// </summary>
		private static bool n_IsConnected(IntPtr jnienv, IntPtr native__this)
		{
			SmartCardHandler handler = Java.Lang.Object.GetObject<SmartCardHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return handler.IsConnected;
		}

		public virtual unsafe bool IsConnected
		{
			// Calls the Java IsConnected()Z method with no arguments, hence the null argument
			// pointer.
			[Register("IsConnected", "()Z", "GetIsConnectedHandler")]
			get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("IsConnected.()Z", this, null); }
		}

		private static Delegate GetGetLastUpdatedHandler()
		{
			if (cb_GetLastUpdated == null)
				cb_GetLastUpdated = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLastUpdated);
			return cb_GetLastUpdated;
		}

		private static IntPtr n_GetLastUpdated(IntPtr jnienv, IntPtr native__this)
		{
			SmartCardHandler handler = Java.Lang.Object.GetObject<SmartCardHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned Long becomes a new local reference that Java receives as the method
			// result.
			return JNIEnv.ToLocalJniHandle(handler.LastUpdated);
		}

		/// <summary>
		/// A boxed java.lang.Long, so the value is null when the Java method returns null; check
		/// before converting to a number.
		/// </summary>
		public virtual unsafe Java.Lang.Long LastUpdated
		{
			[Register("GetLastUpdated", "()Ljava/lang/Long;", "GetGetLastUpdatedHandler")]
			get
			{
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("GetLastUpdated.()Ljava/lang/Long;", this, null);
				return Java.Lang.Object.GetObject<Java.Lang.Long>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetSerialNoHandler()
		{
			if (cb_GetSerialNo == null)
				cb_GetSerialNo = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSerialNo);
			return cb_GetSerialNo;
		}

		private static IntPtr n_GetSerialNo(IntPtr jnienv, IntPtr native__this)
		{
			SmartCardHandler handler = Java.Lang.Object.GetObject<SmartCardHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is converted into a new Java string that becomes the method
			// result for the Java caller.
			return JNIEnv.NewString(handler.SerialNo);
		}

		public virtual unsafe string SerialNo
		{
			[Register("GetSerialNo", "()Ljava/lang/String;", "GetGetSerialNoHandler")]
			get
			{
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("GetSerialNo.()Ljava/lang/String;", this, null);
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetAuthenticate_Lrpl_android_smartcard_communication_api_AppletMetadata_Handler()
		{
			if (cb_Authenticate_Lrpl_android_smartcard_communication_api_AppletMetadata_ == null)
				cb_Authenticate_Lrpl_android_smartcard_communication_api_AppletMetadata_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_Authenticate_Lrpl_android_smartcard_communication_api_AppletMetadata_);
			return cb_Authenticate_Lrpl_android_smartcard_communication_api_AppletMetadata_;
		}

		private static bool n_Authenticate_Lrpl_android_smartcard_communication_api_AppletMetadata_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both objects are looked up with DoNotTransfer because the Java caller still owns
			// these argument references.
			SmartCardHandler handler = Java.Lang.Object.GetObject<SmartCardHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			AppletMetadata metadata = Java.Lang.Object.GetObject<AppletMetadata>(native_p0, JniHandleOwnership.DoNotTransfer);
			return handler.Authenticate(metadata);
		}

		/// <summary>
		/// Passes the metadata's handle to Java (null becomes a null Java reference) and returns
		/// the Java method's boolean result.
		/// </summary>
		[Register("Authenticate", "(Lrpl/android/smartcard/communication/api/AppletMetadata;)Z", "GetAuthenticate_Lrpl_android_smartcard_communication_api_AppletMetadata_Handler")]
		public virtual unsafe bool Authenticate(AppletMetadata p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod("Authenticate.(Lrpl/android/smartcard/communication/api/AppletMetadata;)Z", this, args);
			} finally {
				GC.KeepAlive(p0);
			}
		}

		private static Delegate GetConnectHandler()
		{
			if (cb_Connect == null)
				cb_Connect = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_Connect);
			return cb_Connect;
		}

		/// <summary>
		/// Entry point when Java calls Connect, routing to a subclass override if there is one.
		/// </summary>
		private static bool n_Connect(IntPtr jnienv, IntPtr native__this)
		{
			SmartCardHandler handler = Java.Lang.Object.GetObject<SmartCardHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return handler.Connect();
		}

		[Register("Connect", "()Z", "GetConnectHandler")]
		public virtual unsafe bool Connect()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod("Connect.()Z", this, null);
		}

		private static Delegate GetGetATRHandler()
		{
			if (cb_GetATR == null)
				cb_GetATR = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetATR);
			return cb_GetATR;
		}

		private static IntPtr n_GetATR(IntPtr jnienv, IntPtr native__this)
		{
			SmartCardHandler handler = Java.Lang.Object.GetObject<SmartCardHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed bytes into a new Java byte array that is returned to
			// Java.
			return JNIEnv.NewArray(handler.GetATR());
		}

		[Register("GetATR", "()[B", "GetGetATRHandler")]
		public virtual unsafe byte[] GetATR()
		{
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("GetATR.()[B", this, null);
			// Returns a managed copy of the Java byte array; the local reference is released by
			// the transfer.
			return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
		}

		private static Delegate GetProcessAPDU_arrayBHandler()
		{
			if (cb_ProcessAPDU_arrayB == null)
				cb_ProcessAPDU_arrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_ProcessAPDU_arrayB);
			return cb_ProcessAPDU_arrayB;
		}

		/// <summary>
		/// Copies the Java command into a managed array, runs the managed ProcessAPDU, then copies
		/// that array back into the Java array so any in-place changes by an override show up for
		/// the Java caller.
		/// </summary>
		private static IntPtr n_ProcessAPDU_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SmartCardHandler handler = Java.Lang.Object.GetObject<SmartCardHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] command = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
			// The result is converted before the copy-back, so the returned Java array is
			// independent of the command array.
			IntPtr result = JNIEnv.NewArray(handler.ProcessAPDU(command));
			if (command != null)
				JNIEnv.CopyArray(command, native_p0);
			return result;
		}

		/// <summary>
		/// p0 is copied into a new Java array for the call; afterwards that Java array is copied
		/// back into p0, so p0 shows any changes the Java method made to it. The returned bytes are
		/// a separate managed array.
		/// </summary>
		[Register("ProcessAPDU", "([B)[B", "GetProcessAPDU_arrayBHandler")]
		public virtual unsafe byte[] ProcessAPDU(byte[] p0)
		{
			IntPtr nativeCommand = JNIEnv.NewArray(p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeCommand);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("ProcessAPDU.([B)[B", this, args);
				return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
			} finally {
				// The copy-back and delete are done only when a managed array was passed in.
				if (p0 != null) {
					JNIEnv.CopyArray(nativeCommand, p0);
					JNIEnv.DeleteLocalRef(nativeCommand);
				}
				// KeepAlive keeps p0 reachable until the copy-back has finished.
				GC.KeepAlive(p0);
			}
		}

		private static Delegate GetReadCPLCHandler()
		{
			if (cb_ReadCPLC == null)
				cb_ReadCPLC = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ReadCPLC);
			return cb_ReadCPLC;
		}

		/// <summary>
		/// Entry point when Java calls ReadCPLC; it returns nothing to Java.
		/// </summary>
		private static void n_ReadCPLC(IntPtr jnienv, IntPtr native__this)
		{
			SmartCardHandler handler = Java.Lang.Object.GetObject<SmartCardHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			handler.ReadCPLC();
		}

		[Register("ReadCPLC", "()V", "GetReadCPLCHandler")]
		public virtual unsafe void ReadCPLC()
		{
			// Calls the Java ReadCPLC()V method; any exception it throws surfaces from this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod("ReadCPLC.()V", this, null);
		}

		private static Delegate GetReadData_Lrpl_android_smartcard_communication_api_AppletMetadata_Handler()
		{
			if (cb_ReadData_Lrpl_android_smartcard_communication_api_AppletMetadata_ == null)
				cb_ReadData_Lrpl_android_smartcard_communication_api_AppletMetadata_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_ReadData_Lrpl_android_smartcard_communication_api_AppletMetadata_);
			return cb_ReadData_Lrpl_android_smartcard_communication_api_AppletMetadata_;
		}

		private static IntPtr n_ReadData_Lrpl_android_smartcard_communication_api_AppletMetadata_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SmartCardHandler handler = Java.Lang.Object.GetObject<SmartCardHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			AppletMetadata metadata = Java.Lang.Object.GetObject<AppletMetadata>(native_p0, JniHandleOwnership.DoNotTransfer);
			// The AppletData result becomes a new local reference that Java receives; a null
			// result gives a null reference.
			return JNIEnv.ToLocalJniHandle(handler.ReadData(metadata));
		}

		/// <summary>
		/// Passes the metadata to Java and wraps the returned AppletData, with the wrapper taking
		/// over the local reference; returns null if Java returns null.
		/// </summary>
		[Register("ReadData", "(Lrpl/android/smartcard/communication/api/AppletMetadata;)Lrpl/android/smartcard/communication/api/AppletData;", "GetReadData_Lrpl_android_smartcard_communication_api_AppletMetadata_Handler")]
		public virtual unsafe AppletData ReadData(AppletMetadata p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("ReadData.(Lrpl/android/smartcard/communication/api/AppletMetadata;)Lrpl/android/smartcard/communication/api/AppletData;", this, args);
				return Java.Lang.Object.GetObject<AppletData>(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive(p0);
			}
		}

		private static Delegate GetResetCardHandler()
		{
			if (cb_ResetCard == null)
				cb_ResetCard = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_ResetCard);
			return cb_ResetCard;
		}

		/// <summary>
		/// Entry point when Java calls ResetCard, routing to a subclass override if there is one.
		/// </summary>
		private static bool n_ResetCard(IntPtr jnienv, IntPtr native__this)
		{
			SmartCardHandler handler = Java.Lang.Object.GetObject<SmartCardHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return handler.ResetCard();
		}

		[Register("ResetCard", "()Z", "GetResetCardHandler")]
		public virtual unsafe bool ResetCard()
		{
			// Calls the Java ResetCard()Z method and returns its boolean result.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod("ResetCard.()Z", this, null);
		}

		private static Delegate GetSelectApplet_Lrpl_android_smartcard_communication_api_AppletMetadata_Handler()
		{
			if (cb_SelectApplet_Lrpl_android_smartcard_communication_api_AppletMetadata_ == null)
				cb_SelectApplet_Lrpl_android_smartcard_communication_api_AppletMetadata_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_SelectApplet_Lrpl_android_smartcard_communication_api_AppletMetadata_);
			return cb_SelectApplet_Lrpl_android_smartcard_communication_api_AppletMetadata_;
		}

		private static bool n_SelectApplet_Lrpl_android_smartcard_communication_api_AppletMetadata_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SmartCardHandler handler = Java.Lang.Object.GetObject<SmartCardHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			AppletMetadata metadata = Java.Lang.Object.GetObject<AppletMetadata>(native_p0, JniHandleOwnership.DoNotTransfer);
			return handler.SelectApplet(metadata);
		}

		/// <summary>
		/// Passes the metadata's handle to the Java SelectApplet method and returns its boolean
		/// result; null metadata becomes a null Java reference.
		/// </summary>
		[Register("SelectApplet", "(Lrpl/android/smartcard/communication/api/AppletMetadata;)Z", "GetSelectApplet_Lrpl_android_smartcard_communication_api_AppletMetadata_Handler")]
		public virtual unsafe bool SelectApplet(AppletMetadata p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod("SelectApplet.(Lrpl/android/smartcard/communication/api/AppletMetadata;)Z", this, args);
			} finally {
				GC.KeepAlive(p0);
			}
		}

		private static Delegate GetSelectNextAppletByPrefix_Lrpl_android_smartcard_communication_api_AppletMetadata_Handler()
		{
			if (cb_SelectNextAppletByPrefix_Lrpl_android_smartcard_communication_api_AppletMetadata_ == null)
				cb_SelectNextAppletByPrefix_Lrpl_android_smartcard_communication_api_AppletMetadata_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_SelectNextAppletByPrefix_Lrpl_android_smartcard_communication_api_AppletMetadata_);
			return cb_SelectNextAppletByPrefix_Lrpl_android_smartcard_communication_api_AppletMetadata_;
		}

		private static bool n_SelectNextAppletByPrefix_Lrpl_android_smartcard_communication_api_AppletMetadata_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SmartCardHandler handler = Java.Lang.Object.GetObject<SmartCardHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			AppletMetadata metadata = Java.Lang.Object.GetObject<AppletMetadata>(native_p0, JniHandleOwnership.DoNotTransfer);
			return handler.SelectNextAppletByPrefix(metadata);
		}

		/// <summary>
		/// Same argument handling as SelectApplet; returns the Java method's boolean result for the
		/// applet described by the metadata.
		/// </summary>
		[Register("SelectNextAppletByPrefix", "(Lrpl/android/smartcard/communication/api/AppletMetadata;)Z", "GetSelectNextAppletByPrefix_Lrpl_android_smartcard_communication_api_AppletMetadata_Handler")]
		public virtual unsafe bool SelectNextAppletByPrefix(AppletMetadata p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod("SelectNextAppletByPrefix.(Lrpl/android/smartcard/communication/api/AppletMetadata;)Z", this, args);
			} finally {
				GC.KeepAlive(p0);
			}
		}

		private static Delegate GetSelectNextThirdPartyAppletHandler()
		{
			if (cb_SelectNextThirdPartyApplet == null)
				cb_SelectNextThirdPartyApplet = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_SelectNextThirdPartyApplet);
			return cb_SelectNextThirdPartyApplet;
		}

		/// <summary>
		/// Entry point when Java calls SelectNextThirdPartyApplet, routing to a subclass override
		/// if there is one.
		/// </summary>
		private static bool n_SelectNextThirdPartyApplet(IntPtr jnienv, IntPtr native__this)
		{
			SmartCardHandler handler = Java.Lang.Object.GetObject<SmartCardHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return handler.SelectNextThirdPartyApplet();
		}

		[Register("SelectNextThirdPartyApplet", "()Z", "GetSelectNextThirdPartyAppletHandler")]
		public virtual unsafe bool SelectNextThirdPartyApplet()
		{
			// Calls the Java method with no arguments and returns its boolean result.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod("SelectNextThirdPartyApplet.()Z", this, null);
		}

		private static Delegate GetSuccess_arrayBHandler()
		{
			if (cb_Success_arrayB == null)
				cb_Success_arrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_Success_arrayB);
			return cb_Success_arrayB;
		}

		/// <summary>
		/// Same copy-in, call, copy-back pattern as the ProcessAPDU callback, for a byte array
		/// passed to Success.
		/// </summary>
		private static bool n_Success_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SmartCardHandler handler = Java.Lang.Object.GetObject<SmartCardHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is read without taking ownership, since the Java caller still owns
			// the reference.
			byte[] response = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
			bool result = handler.Success(response);
			if (response != null)
				JNIEnv.CopyArray(response, native_p0);
			return result;
		}

		/// <summary>
		/// Protected, so only this class and its subclasses call it. The bytes are sent to the Java
		/// Success method as a new Java array, Java's boolean is returned, and the Java array is
		/// copied back into p0 afterwards.
		/// </summary>
		[Register("Success", "([B)Z", "GetSuccess_arrayBHandler")]
		protected virtual unsafe bool Success(byte[] p0)
		{
			IntPtr nativeResponse = JNIEnv.NewArray(p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeResponse);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod("Success.([B)Z", this, args);
			} finally {
				// The copy-back and delete apply only when a managed array was passed in;
				// KeepAlive then keeps p0 reachable until all of this has finished.
				if (p0 != null) {
					JNIEnv.CopyArray(nativeResponse, p0);
					JNIEnv.DeleteLocalRef(nativeResponse);
				}
				GC.KeepAlive(p0);
			}
		}
	}
}
