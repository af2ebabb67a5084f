using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Carddatav1 {
	[Register ("uk/co/renravel/android/smartcard/sdk/models/carddatav1/DataStore", DoNotGenerateAcw=true)]
	public class DataStore : Java.Lang.Object, Java.Lang.IComparable {
		/// <summary>
		/// A Java byte is signed, so a stored value of 0xFF reads here as -1. The same holds for
		/// every sbyte field below.
		/// </summary>
		[Register ("BlockCount")]
		public unsafe sbyte BlockCount {
			get {
				const string __id = "BlockCount.B";
				
				var __rm = _members.InstanceFields.GetSByteValue (__id, this);
				return __rm;
			}
			set {
				const string __id = "BlockCount.B";
				
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[Register ("BlockLength")]
		public unsafe sbyte BlockLength {
			get {
				const string __id = "BlockLength.B";
				
				var __rm = _members.InstanceFields.GetSByteValue (__id, this);
				return __rm;
			}
			set {
				const string __id = "BlockLength.B";
				
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Maps the Java byte[] field Checksum. The same getter and setter pattern repeats for
		/// Data, DataLength, ReadCounter and StatusBytes.
		/// </summary>
		[Register ("Checksum")]
		public unsafe System.Collections.Generic.IList<byte> Checksum {
			get {
				const string __id = "Checksum.[B";
				
				try {
					// GetObjectValue returns a local reference, and FromJniHandle with
					// TransferLocalRef takes it over, so the caller does not free it.
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return JavaArray<byte>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "Checksum.[B";
				// The value is turned into a local Java array reference. The outer finally deletes
				// it even if SetValue throws. Once stored, the field holds its own reference to
				// the array, so deleting the local one does not drop the array.
				var __v = JavaArray<byte>.ToLocalJniHandle (value); try { 
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
				}
			} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[Register ("Data")]
		public unsafe System.Collections.Generic.IList<byte> Data {
			get {
				const string __id = "Data.[B";
				
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return JavaArray<byte>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "Data.[B";
				var __v = JavaArray<byte>.ToLocalJniHandle (value); try { 
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
				}
			} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[Register ("DataLength")]
		public unsafe System.Collections.Generic.IList<byte> DataLength {
			get {
				const string __id = "DataLength.[B";
				
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return JavaArray<byte>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "DataLength.[B";
				var __v = JavaArray<byte>.ToLocalJniHandle (value); try { 
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
				}
			} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// The key uses the Java field name ID, not the managed name Id.
		/// </summary>
		[Register ("ID")]
		public unsafe int Id {
			get {
				const string __id = "ID.I";
				
				var __rm = _members.InstanceFields.GetInt32Value (__id, this);
				return __rm;
			}
			set {
				const string __id = "ID.I";
				
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[Register ("ReadCounter")]
		public unsafe System.Collections.Generic.IList<byte> ReadCounter {
			get {
				const string __id = "ReadCounter.[B";
				
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return JavaArray<byte>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "ReadCounter.[B";
				var __v = JavaArray<byte>.ToLocalJniHandle (value); try { 
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
				}
			} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[Register ("ReadSec")]
		public unsafe sbyte ReadSec {
			get {
				const string __id = "ReadSec.B";
				
				var __rm = _members.InstanceFields.GetSByteValue (__id, this);
				return __rm;
			}
			set {
				const string __id = "ReadSec.B";
				
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[Register ("Status")]
		public unsafe sbyte Status {
			get {
				const string __id = "Status.B";
				
				var __rm = _members.InstanceFields.GetSByteValue (__id, this);
				return __rm;
			}
			set {
				const string __id = "Status.B";
				
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[Register ("StatusBytes")]
		public unsafe System.Collections.Generic.IList<byte> StatusBytes {
			get {
				const string __id = "StatusBytes.[B";
				
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return JavaArray<byte>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "StatusBytes.[B";
				var __v = JavaArray<byte>.ToLocalJniHandle (value); try { 
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
				}
			} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[Register ("UsedCount")]
		public unsafe sbyte UsedCount {
			get {
				const string __id = "UsedCount.B";
				
				var __rm = _members.InstanceFields.GetSByteValue (__id, this);
				return __rm;
			}
			set {
				const string __id = "UsedCount.B";
				
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[Register ("WriteSec")]
		public unsafe sbyte WriteSec {
			get {
				const string __id = "WriteSec.B";
				
				var __rm = _members.InstanceFields.GetSByteValue (__id, this);
				return __rm;
			}
			set {
				const string __id = "WriteSec.B";
				
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Hides the base class_ref with this class's own Java class, taken from _members.
		/// </summary>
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
			// Uses the shared class from _members, not a per-instance global reference, so the
			// object owns nothing here.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without making a new one; transfer says whether the
		/// wrapper takes over the reference.
		/// </summary>
		protected DataStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java class name to DataStore; every field key and method signature in the
		/// class is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/models/carddatav1/DataStore", typeof (DataStore));
		[Register (".ctor", "(I[B)V", "")]
		public unsafe DataStore (int id, byte[] data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle. If a handle is already set when this
			// runs, a Java object exists and creating another is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Copies data into a new Java byte array, which is the form the Java constructor
			// takes.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (native_data);
				// StartCreateInstance allocates the Java object for the runtime type of this, so a
				// managed subclass gets its matching Java class. The handle is bound to this
				// wrapper before FinishCreateInstance runs the (I[B)V constructor on that object.
				var __id = _members.InstanceMethods.StartCreateInstance ("(I[B)V", ((object) this).GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I[B)V", this, __args);
			} finally {
				// Only when data was given: any change the Java constructor made to the array is
				// copied back into the caller's data, and then the local array reference is freed.
				// KeepAlive holds data reachable until the JNI calls are done.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Follows the same three steps as the two-argument constructor, with status passed as a
		/// second byte array.
		/// </summary>
		[Register (".ctor", "(I[B[B)V", "")]
		public unsafe DataStore (int id, byte[] data, byte[] status) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_data = JNIEnv.NewArray (data);
			IntPtr native_status = JNIEnv.NewArray (status);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (native_status);
				var __id = _members.InstanceMethods.StartCreateInstance ("(I[B[B)V", ((object) this).GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I[B[B)V", this, __args);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// data and status are copied back and freed independently, so a null status does
				// not stop the copy of data.
				if (status != null) {
					JNIEnv.CopyArray (native_status, status);
					JNIEnv.DeleteLocalRef (native_status);
				}
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (status);
			}
		}

		/// <summary>
		/// Delegate built on first request and reused for Java calls to compareTo(DataStore) on a
		/// managed subclass.
		/// </summary>
		static Delegate cb_compareTo_Luk_co_renravel_android_smartcard_sdk_models_carddatav1_DataStore_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Luk_co_renravel_android_smartcard_sdk_models_carddatav1_DataStore_Handler ()
		{
			if (cb_compareTo_Luk_co_renravel_android_smartcard_sdk_models_carddatav1_DataStore_ == null)
				cb_compareTo_Luk_co_renravel_android_smartcard_sdk_models_carddatav1_DataStore_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Luk_co_renravel_android_smartcard_sdk_models_carddatav1_DataStore_);
			return cb_compareTo_Luk_co_renravel_android_smartcard_sdk_models_carddatav1_DataStore_;
		}

		/// <summary>
		/// Both handles belong to the Java caller, so neither is freed. The peers for this and for
		/// the argument are looked up, and the virtual CompareTo runs, so a managed override
		/// decides the result.
		/// </summary>
		static int n_CompareTo_Luk_co_renravel_android_smartcard_sdk_models_carddatav1_DataStore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_compareDataStore)
		{
			var __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Carddatav1.DataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var compareDataStore = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Carddatav1.DataStore> (native_compareDataStore, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CompareTo (compareDataStore);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_compareTo_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
		{
			if (cb_compareTo_Ljava_lang_Object_ == null)
				cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Ljava_lang_Object_);
			return cb_compareTo_Ljava_lang_Object_;
		}

		/// <summary>
		/// Same path for the Comparable overload that takes Object; the argument is resolved as a
		/// plain Java.Lang.Object.
		/// </summary>
		static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Carddatav1.DataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CompareTo (p0);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("compareTo", "(Luk/co/renravel/android/smartcard/sdk/models/carddatav1/DataStore;)I", "GetCompareTo_Luk_co_renravel_android_smartcard_sdk_models_carddatav1_DataStore_Handler")]
		public virtual unsafe int CompareTo (UK.CO.Renravel.Android.Smartcard.Sdk.Models.Carddatav1.DataStore compareDataStore)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a zero handle, which Java receives as null. What
				// compareTo does with null is up to the Java class.
				__args [0] = new JniArgumentValue (compareDataStore == null ? IntPtr.Zero : compareDataStore.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("compareTo.(Luk/co/renravel/android/smartcard/sdk/models/carddatav1/DataStore;)I", this, __args);
				return __rm;
			} finally {
				// Keeps the argument's managed wrapper alive until the Java call returns, so its
				// handle is not released mid-call.
				global::System.GC.KeepAlive (compareDataStore);
			}
		}

		/// <summary>
		/// Overload matching Comparable's compareTo(Object); the Java class decides how an argument
		/// that is not a DataStore is treated.
		/// </summary>
		[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
		public virtual unsafe int CompareTo (global::Java.Lang.Object p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("compareTo.(Ljava/lang/Object;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Carddatav1 {
	[Register ("uk/co/renravel/android/smartcard/sdk/models/carddatav1/DataStoreMetadata", DoNotGenerateAcw=true)]
	public class DataStoreMetadata : Java.Lang.Object {
		/// <summary>
		/// Java int field ID, read and written directly on the Java object.
		/// </summary>
		[Register ("ID")]
		public unsafe int Id {
			get {
				const string __id = "ID.I";
				
				var __rm = _members.InstanceFields.GetInt32Value (__id, this);
				return __rm;
			}
			set {
				const string __id = "ID.I";
				
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java int field Length. Both sides use a 32-bit int, so values pass through unchanged.
		/// </summary>
		[Register ("Length")]
		public unsafe int Length {
			get {
				const string __id = "Length.I";
				
				var __rm = _members.InstanceFields.GetInt32Value (__id, this);
				return __rm;
			}
			set {
				const string __id = "Length.I";
				
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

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

		protected DataStoreMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds DataStoreMetadata to its Java class; the field keys ID.I and Length.I resolve
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/models/carddatav1/DataStoreMetadata", typeof (DataStoreMetadata));
		/// <summary>
		/// The Java constructor takes no arguments, so null is passed for the argument array. The
		/// same skip-if-handle-set check and three-step creation apply.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe DataStoreMetadata () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __id = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
