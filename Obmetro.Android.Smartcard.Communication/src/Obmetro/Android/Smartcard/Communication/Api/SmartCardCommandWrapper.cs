/*
 * Exposes a Java command object to managed code. Each property reads or writes one Java instance
 * field by its name and JNI signature through the shared _members table, and PostJSON and PreJSON
 * call the Java methods of the same names. Calls can also run the other way: when Java invokes
 * PostJSON or PreJSON on an object that has a managed peer, the delegates cached by the
 * Get…Handler methods route the call through n_PostJSON or n_PreJSON… to the managed, possibly
 * overridden, method. Instances come either from the parameterless constructor, which builds the
 * Java object, or from the runtime through the protected handle constructor.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Smartcard.Communication.Api
{
    // Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardCommandWrapper']"
    [global::Android.Runtime.Register("obmetro/android/smartcard/communication/api/SmartCardCommandWrapper", DoNotGenerateAcw=true)]
    public class SmartCardCommandWrapper : global::Java.Lang.Object {
    
    
        /// <summary>
        /// Lazily cached delegate for the Java-to-managed PostJSON callback; GetPostJSONHandler,
        /// named in the Register attribute of PostJSON, fills it on first use and returns the same
        /// instance afterwards.
        /// </summary>
        static Delegate cb_PostJSON;
    #pragma warning disable 0169
        static Delegate GetPostJSONHandler ()
        {
            if (cb_PostJSON == null)
                cb_PostJSON = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PostJSON);
            return cb_PostJSON;
        }
    
        /// <summary>
        /// Entry point when Java calls PostJSON. The incoming this-handle is borrowed, so
        /// DoNotTransfer finds the managed peer without taking ownership, and the managed result is
        /// turned into a local JNI reference for Java to receive.
        /// </summary>
        static IntPtr n_PostJSON (IntPtr jnienv, IntPtr native__this)
        {
            global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandWrapper __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PostJSON ());
        }
    #pragma warning restore 0169
    
    	[global::Android.Runtime.Register("CommandType")]
    	public string CommandType {
    		get {
    			// Reads the Java String field as a local reference; TransferLocalRef lets
    			// GetString release that reference once the text is read, so repeated reads do not
    			// pile up local references.
    			return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("CommandType.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
    		}
    		set {
    			// The setter builds a temporary Java string, stores it in the field, and deletes
    			// the local reference in finally even if the store throws. The field keeps its own
    			// reference to the string, so deleting the local one does not clear the value.
    			IntPtr native_value = JNIEnv.NewString (value);
    			try {
    								_members.InstanceFields.SetValue ("CommandType.Ljava/lang/String;", this, new JniObjectReference (native_value));
    			} finally {
    							JNIEnv.DeleteLocalRef (native_value);
    			}
    		}
    	}
    
    	[global::Android.Runtime.Register("Done")]
    	public bool Done {
    		get {
    			// Boolean fields use the JNI signature suffix Z, and the name before the dot must
    			// match the Java field's name and type.
    			bool __ret = _members.InstanceFields.GetBooleanValue ("Done.Z", this);
    			return __ret;
    		}
    		set {
    			try {
    								_members.InstanceFields.SetValue  ("Done.Z", this, value);
    			} finally {
    			}
    		}
    	}
    
    	[global::Android.Runtime.Register("HaltOnError")]
    	public bool HaltOnError {
    		get {
    			bool __ret = _members.InstanceFields.GetBooleanValue ("HaltOnError.Z", this);
    			return __ret;
    		}
    		set {
    			try {
    								_members.InstanceFields.SetValue  ("HaltOnError.Z", this, value);
    			} finally {
    			}
    		}
    	}
    
    	[global::Android.Runtime.Register("Instruction")]
    	public string Instruction {
    		get {
    			return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("Instruction.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
    		}
    		set {
    			IntPtr native_value = JNIEnv.NewString (value);
    			try {
    								_members.InstanceFields.SetValue ("Instruction.Ljava/lang/String;", this, new JniObjectReference (native_value));
    			} finally {
    							JNIEnv.DeleteLocalRef (native_value);
    			}
    		}
    	}
    
    	[global::Android.Runtime.Register("LeaveCardOpen")]
    	public bool LeaveCardOpen {
    		get {
    			bool __ret = _members.InstanceFields.GetBooleanValue ("LeaveCardOpen.Z", this);
    			return __ret;
    		}
    		set {
    			try {
    								_members.InstanceFields.SetValue  ("LeaveCardOpen.Z", this, value);
    			} finally {
    			}
    		}
    	}
    
    	[global::Android.Runtime.Register("LengthExpected")]
    	public string LengthExpected {
    		get {
    			return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("LengthExpected.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
    		}
    		set {
    			IntPtr native_value = JNIEnv.NewString (value);
    			try {
    								_members.InstanceFields.SetValue ("LengthExpected.Ljava/lang/String;", this, new JniObjectReference (native_value));
    			} finally {
    							JNIEnv.DeleteLocalRef (native_value);
    			}
    		}
    	}
    
    	[global::Android.Runtime.Register("LengthIn")]
    	public string LengthIn {
    		get {
    			return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("LengthIn.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
    		}
    		set {
    			IntPtr native_value = JNIEnv.NewString (value);
    			try {
    								_members.InstanceFields.SetValue ("LengthIn.Ljava/lang/String;", this, new JniObjectReference (native_value));
    			} finally {
    							JNIEnv.DeleteLocalRef (native_value);
    			}
    		}
    	}
    
    	[global::Android.Runtime.Register("Message")]
    	public string Message {
    		get {
    			return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("Message.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
    		}
    		set {
    			IntPtr native_value = JNIEnv.NewString (value);
    			try {
    								_members.InstanceFields.SetValue ("Message.Ljava/lang/String;", this, new JniObjectReference (native_value));
    			} finally {
    							JNIEnv.DeleteLocalRef (native_value);
    			}
    		}
    	}
    
    	[global::Android.Runtime.Register("NumReturnBytes")]
    	public int NumReturnBytes {
    		get {
    			int __ret = _members.InstanceFields.GetInt32Value ("NumReturnBytes.I", this);
    			return __ret;
    		}
    		set {
    			try {
    								_members.InstanceFields.SetValue  ("NumReturnBytes.I", this, value);
    			} finally {
    			}
    		}
    	}
    
    	[global::Android.Runtime.Register("Parameter1")]
    	public string Parameter1 {
    		get {
    			return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("Parameter1.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
    		}
    		set {
    			IntPtr native_value = JNIEnv.NewString (value);
    			try {
    								_members.InstanceFields.SetValue ("Parameter1.Ljava/lang/String;", this, new JniObjectReference (native_value));
    			} finally {
    							JNIEnv.DeleteLocalRef (native_value);
    			}
    		}
    	}
    
    	[global::Android.Runtime.Register("Parameter2")]
    	public string Parameter2 {
    		get {
    			return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("Parameter2.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
    		}
    		set {
    			IntPtr native_value = JNIEnv.NewString (value);
    			try {
    								_members.InstanceFields.SetValue ("Parameter2.Ljava/lang/String;", this, new JniObjectReference (native_value));
    			} finally {
    							JNIEnv.DeleteLocalRef (native_value);
    			}
    		}
    	}
    
    	[global::Android.Runtime.Register("PositiveReturnValues")]
    	public IList<string> PositiveReturnValues {
    		get {
    			// The field is a Java String array. The getter wraps the returned local reference
    			// as a list of strings, and the setter turns the list into a local Java array
    			// handle that is released once the field has been set.
    			return JavaArray<string>.FromJniHandle (_members.InstanceFields.GetObjectValue ("PositiveReturnValues.[Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
    		}
    		set {
    			IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);
    			try {
    								_members.InstanceFields.SetValue ("PositiveReturnValues.[Ljava/lang/String;", this, new JniObjectReference (native_value));
    			} finally {
    							JNIEnv.DeleteLocalRef (native_value);
    			}
    		}
    	}
    
    	[global::Android.Runtime.Register("RXData")]
    	public string RXData {
    		get {
    			return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("RXData.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
    		}
    		set {
    			IntPtr native_value = JNIEnv.NewString (value);
    			try {
    								_members.InstanceFields.SetValue ("RXData.Ljava/lang/String;", this, new JniObjectReference (native_value));
    			} finally {
    							JNIEnv.DeleteLocalRef (native_value);
    			}
    		}
    	}
    
    	[global::Android.Runtime.Register("RewindPoint")]
    	public bool RewindPoint {
    		get {
    			bool __ret = _members.InstanceFields.GetBooleanValue ("RewindPoint.Z", this);
    			return __ret;
    		}
    		set {
    			try {
    								_members.InstanceFields.SetValue  ("RewindPoint.Z", this, value);
    			} finally {
    			}
    		}
    	}
    
    	[global::Android.Runtime.Register("SerialNumber")]
    	public string SerialNumber {
    		get {
    			return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("SerialNumber.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
    		}
    		set {
    			IntPtr native_value = JNIEnv.NewString (value);
    			try {
    								_members.InstanceFields.SetValue ("SerialNumber.Ljava/lang/String;", this, new JniObjectReference (native_value));
    			} finally {
    							JNIEnv.DeleteLocalRef (native_value);
    			}
    		}
    	}
    
    	[global::Android.Runtime.Register("TXData")]
    	public string TXData {
    		get {
    			return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("TXData.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
    		}
    		set {
    			IntPtr native_value = JNIEnv.NewString (value);
    			try {
    								_members.InstanceFields.SetValue ("TXData.Ljava/lang/String;", this, new JniObjectReference (native_value));
    			} finally {
    							JNIEnv.DeleteLocalRef (native_value);
    			}
    		}
    	}
    
    	[global::Android.Runtime.Register("TransactionID")]
    	public string TransactionID {
    		get {
    			return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("TransactionID.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
    		}
    		set {
    			IntPtr native_value = JNIEnv.NewString (value);
    			try {
    								_members.InstanceFields.SetValue ("TransactionID.Ljava/lang/String;", this, new JniObjectReference (native_value));
    			} finally {
    							JNIEnv.DeleteLocalRef (native_value);
    			}
    		}
    	}
    
    	/// <summary>
    	/// Raw handle of the Java class, taken from the shared _members table.
    	/// </summary>
    	internal static IntPtr class_ref {
    		get {
    			return _members.JniPeerType.PeerReference.Handle;
    		}
    	}
    
    	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
    		get { return _members; }
    	}
    
    	/// <summary>
    	/// ThresholdClass and ThresholdType tell the runtime which class this binding stands for,
    	/// so calls on a managed subclass can be told apart from calls on this exact type.
    	/// </summary>
    	protected override IntPtr ThresholdClass {
    		get { return _members.JniPeerType.PeerReference.Handle; }
    	}
    
    	protected override global::System.Type ThresholdType {
    		get { return _members.ManagedPeerType; }
    	}
    
    	/// <summary>
    	/// Used when an existing Java object is wrapped: the runtime passes its handle and states
    	/// whether ownership of that reference moves to the new peer.
    	/// </summary>
    	protected SmartCardCommandWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    
    	/// <summary>
    	/// Shared lookup table for the Java class's fields, methods and constructors; every
    	/// property and method here resolves its JNI member through it using the name-and-signature
    	/// strings they pass.
    	/// </summary>
    	internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/smartcard/communication/api/SmartCardCommandWrapper", typeof (SmartCardCommandWrapper));
    
    	// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardCommandWrapper']/constructor[@name='SmartCardCommandWrapper' and count(parameter)=0]"
    	[Register (".ctor", "()V", "")]
    	public unsafe SmartCardCommandWrapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    	{
    		// The base call passes a zero handle, so Handle is non-zero only if the runtime has
    		// already attached a Java object to this peer; in that case no second Java instance is
    		// created.
    		if (Handle != IntPtr.Zero)
    			return;
    
    		try {
    			// Passing the runtime type lets a managed subclass get its own Java class rather
    			// than this one. SetHandle then takes ownership of the new local reference, and
    			// only after that does FinishCreateInstance run the Java constructor, so the peer
    			// is already linked if that constructor calls back into managed overrides.
    			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
    			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
    			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    		} finally {
    		}
    	}
    
    	// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardCommandWrapper']/method[@name='PostJSON' and count(parameter)=0]"
    	[Register ("PostJSON", "()Lrpl/android/smartcard/communication/api/SmartCardCommand;", "GetPostJSONHandler")]
    	public virtual unsafe global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommand PostJSON ()
    	{
    		try {
    			// Invokes the Java PostJSON through the virtual-call path and wraps the returned
    			// local reference as a SmartCardCommand peer, releasing the reference; a managed
    			// override of PostJSON replaces this body entirely.
    			JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("PostJSON.()Lrpl/android/smartcard/communication/api/SmartCardCommand;", this, null);
    			return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommand> (__result.Handle, JniHandleOwnership.TransferLocalRef);
    		} finally {
    		}
    	}
    
    	/// <summary>
    	/// Cached delegate for the Java-to-managed PreJSON callback, created on first request by
    	/// the handler below and reused after that.
    	/// </summary>
    	static Delegate cb_PreJSON_Lrpl_android_smartcard_communication_api_SmartCardCommand_;
    #pragma warning disable 0169
    	static Delegate GetPreJSON_Lrpl_android_smartcard_communication_api_SmartCardCommand_Handler ()
    	{
    		if (cb_PreJSON_Lrpl_android_smartcard_communication_api_SmartCardCommand_ == null)
    			cb_PreJSON_Lrpl_android_smartcard_communication_api_SmartCardCommand_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PreJSON_Lrpl_android_smartcard_communication_api_SmartCardCommand_);
    		return cb_PreJSON_Lrpl_android_smartcard_communication_api_SmartCardCommand_;
    	}
    
    	/// <summary>
    	/// Entry point when Java calls PreJSON. Both the this-handle and the argument are borrowed,
    	/// so DoNotTransfer wraps them without taking ownership, and then the managed PreJSON,
    	/// possibly an override, runs.
    	/// </summary>
    	static void n_PreJSON_Lrpl_android_smartcard_communication_api_SmartCardCommand_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    	{
    		global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandWrapper __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
    		global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommand p0 = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
    		__this.PreJSON (p0);
    	}
    #pragma warning restore 0169
    
    	// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='SmartCardCommandWrapper']/method[@name='PreJSON' and count(parameter)=1 and parameter[1][@type='obmetro.android.smartcard.communication.api.SmartCardCommand']]"
    	[Register ("PreJSON", "(Lrpl/android/smartcard/communication/api/SmartCardCommand;)V", "GetPreJSON_Lrpl_android_smartcard_communication_api_SmartCardCommand_Handler")]
    	public virtual unsafe void PreJSON (global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommand p0)
    	{
    		try {
    			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
    			// A null command is passed to Java as a zero handle, which JNI treats as a Java
    			// null.
    			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
    			_members.InstanceMethods.InvokeVirtualVoidMethod ("PreJSON.(Lrpl/android/smartcard/communication/api/SmartCardCommand;)V", this, __args);
    		} finally {
    			// Keeps p0 reachable until the Java call returns, so its peer cannot be collected
    			// and its handle released while Java is still using it.
    			GC.KeepAlive (p0);
    		}
    	}
    
    }
}
