/*
 * Wraps a Java user record so managed code can read and change its names, identifiers, sensor id
 * and fingerprint template list through JNI, and so Java can call back into managed overrides.
 * Each managed property or method looks up a Java method by a "name.signature" key in the shared
 * _members table. It converts the arguments into JNI values, invokes the method, converts the
 * result back and frees any local references it created. In the other direction, each
 * Get...Handler method returns a lazily cached delegate to a static n_ method. That n_ method
 * finds the managed peer for the Java this pointer and forwards to the same virtual member, so an
 * override in a managed subclass answers calls made from Java. Java static fields are read fresh
 * through _members on each access, while the two sensor field names are compile-time constants.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Syrovex.Com.Syrovex_shared.Database
{
	/// <summary>
	/// Registered under the same Java class name that _members uses. DoNotGenerateAcw means no
	/// Java-side wrapper class is emitted for this type itself, so it binds an existing Java class.
	/// Java.Lang.IComparable is satisfied by the CompareTo(Object) overload.
	/// </summary>
	[global::Android.Runtime.Register ("syrovex/com/syrovex_shared/database/FPUser", DoNotGenerateAcw=true)]
	public class FPUser : global::Java.Lang.Object, global::Java.Lang.IComparable {
		/// <summary>
		/// Raw JNI handle of the bound Java class, read from _members on each access rather than
		/// stored in a field of its own.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime resolves method and field ids through this table. Returning this class's own
		/// _members makes lookups bind against this Java class rather than against a base class's
		/// table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, identifies this wrapper level's Java class and managed type
		/// to the base class. Both come from _members, so they agree with the ids it resolves.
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
		/// Used when an existing Java object is wrapped. transfer says whether the wrapper takes
		/// over the given reference or leaves it with the caller. The public constructors create a
		/// new Java instance instead.
		/// </summary>
		protected FPUser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate caches for the JNI callbacks. Each is filled on first request by its
		/// Get...Handler method and then reused, and the static field keeps the delegate referenced
		/// while Java may still call it.
		/// </summary>
		static Delegate cb_getFingerPrintTemplates;
		static Delegate cb_setFingerPrintTemplates_Ljava_util_ArrayList_;
		/// <summary>
		/// Named in the getter's Register attribute as the connector the runtime uses when binding
		/// natives for a managed subclass that overrides FingerPrintTemplates.
		/// </summary>
		internal static Delegate GetGetFingerPrintTemplatesHandler ()
		{
			if (cb_getFingerPrintTemplates == null)
				cb_getFingerPrintTemplates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFingerPrintTemplates);
			return cb_getFingerPrintTemplates;
		}

		/// <summary>
		/// Entry point for Java calls to getFingerPrintTemplates. DoNotTransfer leaves ownership of
		/// native__this with the caller, and ToLocalJniHandle makes a new local reference that is
		/// handed back to Java as the return value.
		/// </summary>
		static IntPtr n_GetFingerPrintTemplates (IntPtr jnienv, IntPtr native__this)
		{
			global::Syrovex.Com.Syrovex_shared.Database.FPUser __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Database.FPUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Syrovex.Com.Syrovex_shared.Database.FingerPrintTemplate>.ToLocalJniHandle (__this.FingerPrintTemplates);
		}
		internal static Delegate GetSetFingerPrintTemplates_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setFingerPrintTemplates_Ljava_util_ArrayList_ == null)
				cb_setFingerPrintTemplates_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFingerPrintTemplates_Ljava_util_ArrayList_);
			return cb_setFingerPrintTemplates_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Reverse of n_GetFingerPrintTemplates. It wraps the incoming ArrayList reference without
		/// taking ownership, because that reference belongs to the calling JNI frame, and then goes
		/// through the virtual setter.
		/// </summary>
		static void n_SetFingerPrintTemplates_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fingerPrintTemplates)
		{
			global::Syrovex.Com.Syrovex_shared.Database.FPUser __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Database.FPUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Syrovex.Com.Syrovex_shared.Database.FingerPrintTemplate> value = global::Android.Runtime.JavaList<global::Syrovex.Com.Syrovex_shared.Database.FingerPrintTemplate>.FromJniHandle (native_fingerPrintTemplates, JniHandleOwnership.DoNotTransfer);
			__this.FingerPrintTemplates = value;
		}
		static Delegate cb_getFirstName;
		/// <summary>
		/// Reads the Java static field TEMPLATE_TYPE on every access. The key pairs the field name
		/// with its JNI type descriptor, and TransferLocalRef hands the returned local reference to
		/// the wrapper to release.
		/// </summary>
		[global::Android.Runtime.Register ("TEMPLATE_TYPE")]
		public static global::Com.Morpho.Morphosmart.Sdk.TemplateType TemplateType {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Morpho.Morphosmart.Sdk.TemplateType> (_members.StaticFields.GetObjectValue ("TEMPLATE_TYPE.Lcom/morpho/morphosmart/sdk/TemplateType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The getter and setter each cross JNI once. A read after an assignment returns a new
		/// Java-backed list wrapper built from what Java returns, not necessarily the same managed
		/// list instance that was assigned.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Syrovex.Com.Syrovex_shared.Database.FingerPrintTemplate> FingerPrintTemplates {
			[global::Android.Runtime.Register ("getFingerPrintTemplates", "()Ljava/util/ArrayList;", "GetGetFingerPrintTemplatesHandler")]
			get  {
				const string __id = "getFingerPrintTemplates.()Ljava/util/ArrayList;";
				try {
					// Passing null for the arguments matches the empty () signature in __id. The
					// local reference in the result is then owned by the JavaList built on the
					// next line.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Syrovex.Com.Syrovex_shared.Database.FingerPrintTemplate>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setFingerPrintTemplates", "(Ljava/util/ArrayList;)V", "GetSetFingerPrintTemplates_Ljava_util_ArrayList_Handler")]
			set {
				const string __id = "setFingerPrintTemplates.(Ljava/util/ArrayList;)V";
				// The Java list reference is made before the try, so the finally can always delete
				// it.
				IntPtr native_fingerPrintTemplates = global::Android.Runtime.JavaList<global::Syrovex.Com.Syrovex_shared.Database.FingerPrintTemplate>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_fingerPrintTemplates);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference even if the Java call throws, so it does not stay
					// in the current frame's local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fingerPrintTemplates);
// Keeps value reachable until after the call, so its Java reference cannot be released by
// finalization while Java is still using it.
GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getLastName;

		/// <summary>
		/// A C# const is copied into callers when they compile, so code already built against this
		/// value keeps "First" even if the Java constant later differs.
		/// </summary>
		[global::Android.Runtime.Register ("FIRST_NAME_SENSOR_FIELD_NAME")]
		public const string FirstNameSensorFieldName = (string) "First";

		/// <summary>
		/// Only a Java getter is bound for this property. The first name reaches the object through
		/// the constructors' firstName argument.
		/// </summary>
		public virtual unsafe string FirstName {
			[global::Android.Runtime.Register ("getFirstName", "()Ljava/lang/String;", "GetGetFirstNameHandler")]
			get  {
				const string __id = "getFirstName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString turns the returned local reference into a managed string, and
					// TransferLocalRef lets it delete that reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getNoOfFingerPrintTemplates;
		/// <summary>
		/// Connector for the FirstName getter. Its target, n_GetFirstName, builds a new Java string
		/// from the managed value for Java to receive.
		/// </summary>
		internal static Delegate GetGetFirstNameHandler ()
		{
			if (cb_getFirstName == null)
				cb_getFirstName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFirstName);
			return cb_getFirstName;
		}

		static IntPtr n_GetFirstName (IntPtr jnienv, IntPtr native__this)
		{
			global::Syrovex.Com.Syrovex_shared.Database.FPUser __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Database.FPUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a local reference that becomes the JNI return value, so it is not
			// deleted here.
			return JNIEnv.NewString (__this.FirstName);
		}
		internal static Delegate GetGetLastNameHandler ()
		{
			if (cb_getLastName == null)
				cb_getLastName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastName);
			return cb_getLastName;
		}

		static IntPtr n_GetLastName (IntPtr jnienv, IntPtr native__this)
		{
			global::Syrovex.Com.Syrovex_shared.Database.FPUser __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Database.FPUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LastName);
		}
		static Delegate cb_getSensorID;
		static Delegate cb_setSensorID_J;
		static Delegate cb_getUserGuid;
		static Delegate cb_setUserGuid_Ljava_lang_String_;
		static Delegate cb_getUserID;
		static Delegate cb_CompareTo_Ljava_lang_Object_;
		static Delegate cb_addFingerPrintTemplate_Lsyrovex_com_syrovex_shared_database_FingerPrintTemplate_;
		static Delegate cb_compareTo_Lsyrovex_com_syrovex_shared_database_FPUser_;
		/// <summary>
		/// Typed as a boxed java.lang.Integer because the Java field is an Integer object, so call
		/// IntValue() before doing arithmetic with it. Each access performs a fresh static field
		/// read.
		/// </summary>
		[global::Android.Runtime.Register ("CORRECT_NO_OF_TEMPLATES")]
		public static global::Java.Lang.Integer CorrectNoOfTemplates {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.StaticFields.GetObjectValue ("CORRECT_NO_OF_TEMPLATES.Ljava/lang/Integer;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as FirstName: one virtual Java call, after which the string is converted
		/// and its local reference released.
		/// </summary>
		public virtual unsafe string LastName {
			[global::Android.Runtime.Register ("getLastName", "()Ljava/lang/String;", "GetGetLastNameHandler")]
			get  {
				const string __id = "getLastName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns a Java int directly, so there is no reference to clean up and the finally block
		/// stays empty.
		/// </summary>
		public virtual unsafe int NoOfFingerPrintTemplates {
			[global::Android.Runtime.Register ("getNoOfFingerPrintTemplates", "()I", "GetGetNoOfFingerPrintTemplatesHandler")]
			get  {
				const string __id = "getNoOfFingerPrintTemplates.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		internal static Delegate GetGetNoOfFingerPrintTemplatesHandler ()
		{
			if (cb_getNoOfFingerPrintTemplates == null)
				cb_getNoOfFingerPrintTemplates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNoOfFingerPrintTemplates);
			return cb_getNoOfFingerPrintTemplates;
		}

		/// <summary>
		/// Callback from Java. It returns the virtual property's value, which may come from a
		/// managed subclass override.
		/// </summary>
		static Int32 n_GetNoOfFingerPrintTemplates (IntPtr jnienv, IntPtr native__this)
		{
			global::Syrovex.Com.Syrovex_shared.Database.FPUser __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Database.FPUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NoOfFingerPrintTemplates;
		}
		static Delegate cb_setSurname_Ljava_lang_String_;
		/// <summary>
		/// Same boxed Integer read as CorrectNoOfTemplates, against the MAX_NO_OF_TEMPLATES static
		/// field.
		/// </summary>
		[global::Android.Runtime.Register ("MAX_NO_OF_TEMPLATES")]
		public static global::Java.Lang.Integer MaxNoOfTemplates {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.StaticFields.GetObjectValue ("MAX_NO_OF_TEMPLATES.Ljava/lang/Integer;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The JNI long type (J) maps to a 64-bit C# long, so the full range passes through
		/// unchanged in both directions.
		/// </summary>
		public virtual unsafe long SensorID {
			[global::Android.Runtime.Register ("getSensorID", "()J", "GetGetSensorIDHandler")]
			get  {
				const string __id = "getSensorID.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setSensorID", "(J)V", "GetSetSensorID_JHandler")]
			set  {
				const string __id = "setSensorID.(J)V";
				try {
					// stackalloc holds the single argument on the stack for this call only. A
					// primitive long needs no reference cleanup.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		internal static Delegate GetGetSensorIDHandler ()
		{
			if (cb_getSensorID == null)
				cb_getSensorID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSensorID);
			return cb_getSensorID;
		}

		static Int64 n_GetSensorID (IntPtr jnienv, IntPtr native__this)
		{
			global::Syrovex.Com.Syrovex_shared.Database.FPUser __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Database.FPUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SensorID;
		}
		internal static Delegate GetSetSensorID_JHandler ()
		{
			if (cb_setSensorID_J == null)
				cb_setSensorID_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetSensorID_J);
			return cb_setSensorID_J;
		}

		/// <summary>
		/// Java passes the long by value. Calling the managed setter with it means a subclass
		/// override of SensorID sees writes made from Java.
		/// </summary>
		static void n_SetSensorID_J (IntPtr jnienv, IntPtr native__this, long sensorID)
		{
			global::Syrovex.Com.Syrovex_shared.Database.FPUser __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Database.FPUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SensorID = sensorID;
		}
		/// <summary>
		/// The setter creates a Java string, passes it to setUserGuid, and then deletes that local
		/// reference.
		/// </summary>
		public virtual unsafe string UserGuid {
			[global::Android.Runtime.Register ("getUserGuid", "()Ljava/lang/String;", "GetGetUserGuidHandler")]
			get  {
				const string __id = "getUserGuid.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setUserGuid", "(Ljava/lang/String;)V", "GetSetUserGuid_Ljava_lang_String_Handler")]
			set  {
				const string __id = "setUserGuid.(Ljava/lang/String;)V";
				// Created before the try so the finally can release it whether or not
				// InvokeVirtualVoidMethod throws.
				IntPtr native_userGuid = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_userGuid);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userGuid);
				}
			}
		}

		internal static Delegate GetGetUserGuidHandler ()
		{
			if (cb_getUserGuid == null)
				cb_getUserGuid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserGuid);
			return cb_getUserGuid;
		}

		static IntPtr n_GetUserGuid (IntPtr jnienv, IntPtr native__this)
		{
			global::Syrovex.Com.Syrovex_shared.Database.FPUser __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Database.FPUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserGuid);
		}
		internal static Delegate GetSetUserGuid_Ljava_lang_String_Handler ()
		{
			if (cb_setUserGuid_Ljava_lang_String_ == null)
				cb_setUserGuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserGuid_Ljava_lang_String_);
			return cb_setUserGuid_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string is converted without taking ownership, because the reference belongs
		/// to the calling Java frame.
		/// </summary>
		static void n_SetUserGuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userGuid)
		{
			global::Syrovex.Com.Syrovex_shared.Database.FPUser __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Database.FPUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_userGuid, JniHandleOwnership.DoNotTransfer);
			__this.UserGuid = value;
		}
		/// <summary>
		/// Read-only here. The id reaches the object through the constructors' userID argument.
		/// </summary>
		public virtual unsafe int UserID {
			[global::Android.Runtime.Register ("getUserID", "()I", "GetGetUserIDHandler")]
			get  {
				const string __id = "getUserID.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		internal static Delegate GetGetUserIDHandler ()
		{
			if (cb_getUserID == null)
				cb_getUserID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetUserID);
			return cb_getUserID;
		}

		static Int32 n_GetUserID (IntPtr jnienv, IntPtr native__this)
		{
			global::Syrovex.Com.Syrovex_shared.Database.FPUser __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Database.FPUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UserID;
		}
		internal static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
		{
			if (cb_CompareTo_Ljava_lang_Object_ == null)
				cb_CompareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Ljava_lang_Object_);
			return cb_CompareTo_Ljava_lang_Object_;
		}

		/// <summary>
		/// For managed subclasses, Java's compareTo(Object) dispatches here. The argument is
		/// wrapped as a plain Java.Lang.Object, so C# overload resolution calls CompareTo(Object),
		/// not the FPUser overload.
		/// </summary>
		static Int32 n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_o)
		{
			global::Syrovex.Com.Syrovex_shared.Database.FPUser __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Database.FPUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var o = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_o, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CompareTo (o);
			return __ret;
		}
		/// <summary>
		/// Satisfies Java.Lang.IComparable. A null o is sent as a null Java reference. What happens
		/// with null or with an object that is not an FPUser is decided by the Java compareTo.
		/// </summary>
		[global::Android.Runtime.Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
		public virtual unsafe int CompareTo (global::Java.Lang.Object o)
		{
			const string __id = "compareTo.(Ljava/lang/Object;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((o == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
// Keeps o alive for the whole call. Its Handle was copied into __args as a raw pointer, which the
// GC does not track.
GC.KeepAlive (o);
			}
		}

		internal static Delegate GetAddFingerPrintTemplate_Lsyrovex_com_syrovex_shared_database_FingerPrintTemplate_Handler ()
		{
			if (cb_addFingerPrintTemplate_Lsyrovex_com_syrovex_shared_database_FingerPrintTemplate_ == null)
				cb_addFingerPrintTemplate_Lsyrovex_com_syrovex_shared_database_FingerPrintTemplate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddFingerPrintTemplate_Lsyrovex_com_syrovex_shared_database_FingerPrintTemplate_);
			return cb_addFingerPrintTemplate_Lsyrovex_com_syrovex_shared_database_FingerPrintTemplate_;
		}

		/// <summary>
		/// Wraps the template reference without owning it, then calls the virtual
		/// AddFingerPrintTemplate so a subclass override sees additions made from Java.
		/// </summary>
		static void n_AddFingerPrintTemplate_Lsyrovex_com_syrovex_shared_database_FingerPrintTemplate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_template)
		{
			global::Syrovex.Com.Syrovex_shared.Database.FPUser __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Database.FPUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var template = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Database.FingerPrintTemplate> (native_template, JniHandleOwnership.DoNotTransfer);
			__this.AddFingerPrintTemplate (template);
		}
		/// <summary>
		/// Passes the template's existing handle, so no local reference is created and the finally
		/// only needs KeepAlive. A null template becomes IntPtr.Zero.
		/// </summary>
		[global::Android.Runtime.Register ("addFingerPrintTemplate", "(Lsyrovex/com/syrovex_shared/database/FingerPrintTemplate;)V", "GetAddFingerPrintTemplate_Lsyrovex_com_syrovex_shared_database_FingerPrintTemplate_Handler")]
		public virtual unsafe void AddFingerPrintTemplate (global::Syrovex.Com.Syrovex_shared.Database.FingerPrintTemplate template)
		{
			const string __id = "addFingerPrintTemplate.(Lsyrovex/com/syrovex_shared/database/FingerPrintTemplate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((template == null) ? IntPtr.Zero : ((global::Java.Lang.Object) template).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
GC.KeepAlive (template);
			}
		}

		internal static Delegate GetCompareTo_Lsyrovex_com_syrovex_shared_database_FPUser_Handler ()
		{
			if (cb_compareTo_Lsyrovex_com_syrovex_shared_database_FPUser_ == null)
				cb_compareTo_Lsyrovex_com_syrovex_shared_database_FPUser_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Lsyrovex_com_syrovex_shared_database_FPUser_);
			return cb_compareTo_Lsyrovex_com_syrovex_shared_database_FPUser_;
		}

		/// <summary>
		/// Here fpuser is typed FPUser, so the call binds to the FPUser overload. This keeps the
		/// two Java compareTo signatures routed to separate managed methods.
		/// </summary>
		static Int32 n_CompareTo_Lsyrovex_com_syrovex_shared_database_FPUser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fpuser)
		{
			global::Syrovex.Com.Syrovex_shared.Database.FPUser __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Database.FPUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fpuser = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Database.FPUser> (native_fpuser, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CompareTo (fpuser);
			return __ret;
		}
		/// <summary>
		/// In C#, an argument whose static type is FPUser picks this overload over
		/// CompareTo(Object). The two overloads call different Java methods, chosen by the
		/// signature in __id.
		/// </summary>
		[global::Android.Runtime.Register ("compareTo", "(Lsyrovex/com/syrovex_shared/database/FPUser;)I", "GetCompareTo_Lsyrovex_com_syrovex_shared_database_FPUser_Handler")]
		public virtual unsafe int CompareTo (global::Syrovex.Com.Syrovex_shared.Database.FPUser fpuser)
		{
			const string __id = "compareTo.(Lsyrovex/com/syrovex_shared/database/FPUser;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((fpuser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fpuser).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
GC.KeepAlive (fpuser);
			}
		}
		static Delegate cb_getFingerPrintTemplate_I;
		internal static Delegate GetGetFingerPrintTemplate_IHandler ()
		{
			if (cb_getFingerPrintTemplate_I == null)
				cb_getFingerPrintTemplate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetFingerPrintTemplate_I);
			return cb_getFingerPrintTemplate_I;
		}

		/// <summary>
		/// Calls the managed GetFingerPrintTemplate for the given position and returns a new local
		/// reference to the result for Java.
		/// </summary>
		static IntPtr n_GetFingerPrintTemplate_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::Syrovex.Com.Syrovex_shared.Database.FPUser __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Database.FPUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFingerPrintTemplate (position));
		}

		/// <summary>
		/// position is passed as a JNI int. How an out-of-range position is handled is up to the
		/// Java method.
		/// </summary>
		[global::Android.Runtime.Register ("getFingerPrintTemplate", "(I)Lsyrovex/com/syrovex_shared/database/FingerPrintTemplate;", "GetGetFingerPrintTemplate_IHandler")]
		public virtual unsafe global::Syrovex.Com.Syrovex_shared.Database.FingerPrintTemplate GetFingerPrintTemplate (int position)
		{
			const string __id = "getFingerPrintTemplate.(I)Lsyrovex/com/syrovex_shared/database/FingerPrintTemplate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (position);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the returned wrapper own the local reference from the
				// call.
				return global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Database.FingerPrintTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		internal static Delegate GetSetSurname_Ljava_lang_String_Handler ()
		{
			if (cb_setSurname_Ljava_lang_String_ == null)
				cb_setSurname_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSurname_Ljava_lang_String_);
			return cb_setSurname_Ljava_lang_String_;
		}

		static void n_SetSurname_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surname)
		{
			global::Syrovex.Com.Syrovex_shared.Database.FPUser __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Database.FPUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string surname = JNIEnv.GetString (native_surname, JniHandleOwnership.DoNotTransfer);
			__this.SetSurname (surname);
		}

		/// <summary>
		/// Sends the surname as a new Java string and frees that reference in finally. This class
		/// exposes no managed getter named Surname.
		/// </summary>
		[global::Android.Runtime.Register ("setSurname", "(Ljava/lang/String;)V", "GetSetSurname_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSurname (string surname)
		{
			const string __id = "setSurname.(Ljava/lang/String;)V";
			IntPtr native_surname = JNIEnv.NewString (surname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_surname);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_surname);
			}
		}
		/// <summary>
		/// Central lookup table for this Java class. Every __id and static field key in the class
		/// is resolved through it, and its class name must match the type's Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("syrovex/com/syrovex_shared/database/FPUser", typeof (FPUser));
		
			/// <summary>
			/// An explicit static constructor, even an empty one, stops the type from being marked
			/// beforefieldinit. As a result _members is initialized on first use of FPUser rather
			/// than at an earlier time the runtime chooses.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Deferred static initializer for performance.")]
			static FPUser ()
			{
			}
		
		
		/// <summary>
		/// Creates a new Java instance through the (int, String, String) constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe FPUser (int userID, string firstName, string lastName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already bound to this wrapper, as when
			// Java constructed the object and the runtime built this peer. Continuing would create
			// a second Java object for the same wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			IntPtr native_firstName = JNIEnv.NewString (firstName);
			IntPtr native_lastName = JNIEnv.NewString (lastName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (userID);
				__args [1] = new JniArgumentValue (native_firstName);
				__args [2] = new JniArgumentValue (native_lastName);
				// GetType() lets a managed subclass get its own Java class. SetHandle binds the
				// wrapper before FinishCreateInstance runs the Java constructor, so calls into
				// overridden methods during construction find this instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// The name strings were only needed as arguments, so their local references are
				// freed once the constructor call has completed or failed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_firstName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_lastName);
			}
		}
		
		/// <summary>
		/// Same as the three-argument constructor, plus an initial template list that is converted
		/// to a Java list local reference before the call.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;)V", "")]
		public unsafe FPUser (int userID, string firstName, string lastName, global::System.Collections.Generic.IList<global::Syrovex.Com.Syrovex_shared.Database.FingerPrintTemplate> fingerPrintTemplates) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			IntPtr native_firstName = JNIEnv.NewString (firstName);
			IntPtr native_lastName = JNIEnv.NewString (lastName);
			IntPtr native_fingerPrintTemplates = global::Android.Runtime.JavaList<global::Syrovex.Com.Syrovex_shared.Database.FingerPrintTemplate>.ToLocalJniHandle (fingerPrintTemplates);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (userID);
				__args [1] = new JniArgumentValue (native_firstName);
				__args [2] = new JniArgumentValue (native_lastName);
				__args [3] = new JniArgumentValue (native_fingerPrintTemplates);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_firstName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_lastName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fingerPrintTemplates);
// Keeps the managed list reachable until the Java constructor has read it.
GC.KeepAlive (fingerPrintTemplates);
			}
		}
		
		/// <summary>
		/// Compile-time constant like FirstNameSensorFieldName, so callers embed "Last" when they
		/// compile.
		/// </summary>
		[global::Android.Runtime.Register ("LAST_NAME_SENSOR_FIELD_NAME")]
		public const string LastNameSensorFieldName = (string) "Last";
	}
}
