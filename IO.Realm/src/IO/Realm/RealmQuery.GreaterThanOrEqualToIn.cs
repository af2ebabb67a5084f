/*
 * Exposes the Java query conditions greaterThanOrEqualTo, greaterThan and in as C# overloads on
 * RealmQuery, and lets Java call back into managed overrides of them. A call from C# goes through
 * a virtual method. It turns its arguments into JNI values, invokes the Java method by name and
 * signature through _members, and wraps the Java query that comes back. A call from Java arrives
 * at a static n_ method that the Register attribute links to a Get...Handler connector, which
 * builds a delegate once and caches it in a static cb_ field. The n_ method finds the managed
 * peer, converts the arguments, calls the virtual method and returns a JNI local handle. For the
 * in overloads, array contents are copied back after the call in both directions.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm
{
	public partial class RealmQuery : global::Java.Lang.Object {
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that Java uses to reach n_GreaterThanOrEqualTo_Ljava_lang_String_D.
		/// It creates the delegate on first use and hands back the cached cb_ instance afterwards.
		/// The _JniMarshal_PPLD_L cast fixes the native shape to match the n_ method: environment
		/// and receiver pointers, a field-name reference, a double, and a returned reference.
		/// </summary>
		static Delegate GetGreaterThanOrEqualTo_Ljava_lang_String_DHandler ()
		{
			if (cb_greaterThanOrEqualTo_Ljava_lang_String_D == null)
				cb_greaterThanOrEqualTo_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_L) n_GreaterThanOrEqualTo_Ljava_lang_String_D);
			return cb_greaterThanOrEqualTo_Ljava_lang_String_D;
		}

		/// <summary>
		/// Runs when Java invokes greaterThanOrEqualTo(String, double) on an object backed by this
		/// class. Both incoming handles are borrowed from the Java caller, hence DoNotTransfer: the
		/// wrappers built here must not delete them.
		/// </summary>
		static IntPtr n_GreaterThanOrEqualTo_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, double value)
		{
			// Resolves the managed peer for the Java receiver, so the virtual call below reaches
			// the most derived C# override.
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a JNI local reference that can be returned across the
			// native boundary to the Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GreaterThanOrEqualTo (fieldName, value));
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// Records the Java method name, its JNI signature, where D marks a Java double, and the
		/// connector name that supplies the callback delegate.
		/// </summary>
		[global::Android.Runtime.Register ("greaterThanOrEqualTo", "(Ljava/lang/String;D)Lio/realm/RealmQuery;", "GetGreaterThanOrEqualTo_Ljava_lang_String_DHandler")]
		public virtual unsafe global::IO.Realm.RealmQuery GreaterThanOrEqualTo (string fieldName, double value)
		{
			// Creates a Java string as a JNI local reference. The finally block below releases it
			// so repeated calls do not fill the local reference table.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// The argument slots live on the stack and must follow the signature order: field
				// name first, then the value. Example: GreaterThanOrEqualTo("price", 9.5) picks
				// this overload because 9.5 is a double literal, so Java receives (String,
				// double).
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (value);
				// Dispatches by the name-plus-signature string. It must match the Register
				// attribute exactly, or JNI cannot find the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("greaterThanOrEqualTo.(Ljava/lang/String;D)Lio/realm/RealmQuery;", this, __args);
				// The returned query arrives as a local reference. TransferLocalRef gives its
				// ownership to the wrapper returned to the caller.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the string reference is released on the
				// failure path too.
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate cache as the double variant, keyed to the float overload and its own
		/// cb_ field.
		/// </summary>
		static Delegate GetGreaterThanOrEqualTo_Ljava_lang_String_FHandler ()
		{
			if (cb_greaterThanOrEqualTo_Ljava_lang_String_F == null)
				cb_greaterThanOrEqualTo_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLF_L) n_GreaterThanOrEqualTo_Ljava_lang_String_F);
			return cb_greaterThanOrEqualTo_Ljava_lang_String_F;
		}

		/// <summary>
		/// Bridge for Java calling greaterThanOrEqualTo(String, float). The float arrives as a
		/// plain value; only the receiver and field name need converting from handles.
		/// </summary>
		static IntPtr n_GreaterThanOrEqualTo_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, float value)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GreaterThanOrEqualTo (fieldName, value));
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// F in the signature selects the Java float overload. GreaterThanOrEqualTo("ratio", 0.5f)
		/// lands here, while 0.5 without the suffix goes to the double version.
		/// </summary>
		[global::Android.Runtime.Register ("greaterThanOrEqualTo", "(Ljava/lang/String;F)Lio/realm/RealmQuery;", "GetGreaterThanOrEqualTo_Ljava_lang_String_FHandler")]
		public virtual unsafe global::IO.Realm.RealmQuery GreaterThanOrEqualTo (string fieldName, float value)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// The value is stored as a 32-bit float, matching the F slot in the signature.
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("greaterThanOrEqualTo.(Ljava/lang/String;F)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the int overload, built with the PPLI_L marshal shape to match the n_
		/// method's int parameter.
		/// </summary>
		static Delegate GetGreaterThanOrEqualTo_Ljava_lang_String_IHandler ()
		{
			if (cb_greaterThanOrEqualTo_Ljava_lang_String_I == null)
				cb_greaterThanOrEqualTo_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GreaterThanOrEqualTo_Ljava_lang_String_I);
			return cb_greaterThanOrEqualTo_Ljava_lang_String_I;
		}

		/// <summary>
		/// Bridge for greaterThanOrEqualTo(String, int). The int passes straight through to the
		/// managed method.
		/// </summary>
		static IntPtr n_GreaterThanOrEqualTo_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, int value)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GreaterThanOrEqualTo (fieldName, value));
			return __ret;
		}
#pragma warning restore 0169
		[global::Android.Runtime.Register ("greaterThanOrEqualTo", "(Ljava/lang/String;I)Lio/realm/RealmQuery;", "GetGreaterThanOrEqualTo_Ljava_lang_String_IHandler")]
		public virtual unsafe global::IO.Realm.RealmQuery GreaterThanOrEqualTo (string fieldName, int value)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("greaterThanOrEqualTo.(Ljava/lang/String;I)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the Date overload. Its marshal shape ends in two references because a
		/// Date is an object, not a primitive.
		/// </summary>
		static Delegate GetGreaterThanOrEqualTo_Ljava_lang_String_Ljava_util_Date_Handler ()
		{
			if (cb_greaterThanOrEqualTo_Ljava_lang_String_Ljava_util_Date_ == null)
				cb_greaterThanOrEqualTo_Ljava_lang_String_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GreaterThanOrEqualTo_Ljava_lang_String_Ljava_util_Date_);
			return cb_greaterThanOrEqualTo_Ljava_lang_String_Ljava_util_Date_;
		}

		/// <summary>
		/// Unlike the primitive bridges, this one receives the value as a handle and turns it into
		/// a Java.Util.Date wrapper, again borrowed from the caller.
		/// </summary>
		static IntPtr n_GreaterThanOrEqualTo_Ljava_lang_String_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer matters here as well: the Date reference belongs to the Java frame
			// that made the call.
			global::Java.Util.Date value = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GreaterThanOrEqualTo (fieldName, value));
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// Signature with a Java Date as the second argument. The value travels as an object
		/// reference rather than a primitive.
		/// </summary>
		[global::Android.Runtime.Register ("greaterThanOrEqualTo", "(Ljava/lang/String;Ljava/util/Date;)Lio/realm/RealmQuery;", "GetGreaterThanOrEqualTo_Ljava_lang_String_Ljava_util_Date_Handler")]
		public virtual unsafe global::IO.Realm.RealmQuery GreaterThanOrEqualTo (string fieldName, global::Java.Util.Date value)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// A null Date is passed to Java as a zero handle, which JNI treats as null.
				// Otherwise the wrapper's existing handle is used and no new reference is created.
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("greaterThanOrEqualTo.(Ljava/lang/String;Ljava/util/Date;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the string reference is deleted, because the Date handle belongs to its
				// wrapper and not to this call.
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Keeps the Date wrapper reachable until the Java call has finished, so it cannot
				// be collected and its handle released while Java still uses it.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the long overload, using the PPLJ_L shape for a 64-bit argument.
		/// </summary>
		static Delegate GetGreaterThanOrEqualTo_Ljava_lang_String_JHandler ()
		{
			if (cb_greaterThanOrEqualTo_Ljava_lang_String_J == null)
				cb_greaterThanOrEqualTo_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_GreaterThanOrEqualTo_Ljava_lang_String_J);
			return cb_greaterThanOrEqualTo_Ljava_lang_String_J;
		}

		/// <summary>
		/// Bridge for greaterThanOrEqualTo(String, long). The long passes through without
		/// conversion.
		/// </summary>
		static IntPtr n_GreaterThanOrEqualTo_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, long value)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GreaterThanOrEqualTo (fieldName, value));
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// J marks a Java long. Values beyond the int range, for example 5000000000L, keep all 64
		/// bits on this path.
		/// </summary>
		[global::Android.Runtime.Register ("greaterThanOrEqualTo", "(Ljava/lang/String;J)Lio/realm/RealmQuery;", "GetGreaterThanOrEqualTo_Ljava_lang_String_JHandler")]
		public virtual unsafe global::IO.Realm.RealmQuery GreaterThanOrEqualTo (string fieldName, long value)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("greaterThanOrEqualTo.(Ljava/lang/String;J)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Bridge for Java calling the strict greaterThan(String, long). It follows the same
		/// borrow, call and return-handle steps as the greaterThanOrEqualTo bridges.
		/// </summary>
		static IntPtr n_GreaterThan_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, long value)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GreaterThan (fieldName, value));
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// Strict counterpart of the long greaterThanOrEqualTo overload, with the same argument
		/// layout and ownership rules. Only the Java method name differs.
		/// </summary>
		[global::Android.Runtime.Register ("greaterThan", "(Ljava/lang/String;J)Lio/realm/RealmQuery;", "GetGreaterThan_Ljava_lang_String_JHandler")]
		public virtual unsafe global::IO.Realm.RealmQuery GreaterThan (string fieldName, long value)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (value);
				// The Java method name here is greaterThan, so the condition excludes values equal
				// to the argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("greaterThan.(Ljava/lang/String;J)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for in with a Boolean array. The shape is PPLL_L because the array, like
		/// the field name, is a reference.
		/// </summary>
		static Delegate GetIn_Ljava_lang_String_arrayLjava_lang_Boolean_Handler ()
		{
			if (cb_in_Ljava_lang_String_arrayLjava_lang_Boolean_ == null)
				cb_in_Ljava_lang_String_arrayLjava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_In_Ljava_lang_String_arrayLjava_lang_Boolean_);
			return cb_in_Ljava_lang_String_arrayLjava_lang_Boolean_;
		}

		/// <summary>
		/// Bridge for Java calling in(String, Boolean[]). The Java array handle is borrowed and its
		/// elements are read into a new managed array of Java.Lang.Boolean wrappers.
		/// </summary>
		static IntPtr n_In_Ljava_lang_String_arrayLjava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_values)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean[] values = (global::Java.Lang.Boolean[]) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Boolean));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.@In (fieldName, values));
			// After the managed method runs, the managed copy is written back into the Java array,
			// so the Java caller sees any elements the override replaced. A null array has nothing
			// to copy.
			if (values != null)
				JNIEnv.CopyArray (values, native_values);
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// The [Ljava/lang/Boolean; part of the signature is an array of boxed Boolean objects, not
		/// primitive booleans.
		/// </summary>
		[global::Android.Runtime.Register ("in", "(Ljava/lang/String;[Ljava/lang/Boolean;)Lio/realm/RealmQuery;", "GetIn_Ljava_lang_String_arrayLjava_lang_Boolean_Handler")]
		public virtual unsafe global::IO.Realm.RealmQuery In (string fieldName, global::Java.Lang.Boolean[] values)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			// Builds a new Java array from the managed one. It is created before the try block, so
			// the finally block can always refer to it.
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// Example: In("active", new[] { Java.Lang.Boolean.True }) sends a one-element Java
				// array as the second argument.
				__args [1] = new JniArgumentValue (native_values);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("in.(Ljava/lang/String;[Ljava/lang/Boolean;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Java may have changed the array during the call, so its contents are copied back
				// into the caller's managed array before the local reference is freed. A null
				// input has no copy target, so both steps are skipped.
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				// Keeps the managed array, and the element wrappers it references, alive until the
				// copy-back is done.
				GC.KeepAlive (values);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for in with a Byte array, following the Boolean variant.
		/// </summary>
		static Delegate GetIn_Ljava_lang_String_arrayLjava_lang_Byte_Handler ()
		{
			if (cb_in_Ljava_lang_String_arrayLjava_lang_Byte_ == null)
				cb_in_Ljava_lang_String_arrayLjava_lang_Byte_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_In_Ljava_lang_String_arrayLjava_lang_Byte_);
			return cb_in_Ljava_lang_String_arrayLjava_lang_Byte_;
		}

		static IntPtr n_In_Ljava_lang_String_arrayLjava_lang_Byte_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_values)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// The typeof argument tells GetArray which wrapper type to build for each element, and
			// the cast must name the same element type.
			global::Java.Lang.Byte[] values = (global::Java.Lang.Byte[]) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.@In (fieldName, values));
			// Writes the managed elements back into the Java array, as in the Boolean bridge.
			if (values != null)
				JNIEnv.CopyArray (values, native_values);
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// The signature names a Java Byte[] of boxed values, so each element is an object
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register ("in", "(Ljava/lang/String;[Ljava/lang/Byte;)Lio/realm/RealmQuery;", "GetIn_Ljava_lang_String_arrayLjava_lang_Byte_Handler")]
		public virtual unsafe global::IO.Realm.RealmQuery In (string fieldName, global::Java.Lang.Byte[] values)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_values);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("in.(Ljava/lang/String;[Ljava/lang/Byte;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Because this copy-back sits in the finally block, it also runs when the Java
				// call throws.
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				GC.KeepAlive (values);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for in with a Double array.
		/// </summary>
		static Delegate GetIn_Ljava_lang_String_arrayLjava_lang_Double_Handler ()
		{
			if (cb_in_Ljava_lang_String_arrayLjava_lang_Double_ == null)
				cb_in_Ljava_lang_String_arrayLjava_lang_Double_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_In_Ljava_lang_String_arrayLjava_lang_Double_);
			return cb_in_Ljava_lang_String_arrayLjava_lang_Double_;
		}

		static IntPtr n_In_Ljava_lang_String_arrayLjava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_values)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// The Java array is read as Java.Lang.Double wrappers, so the elements stay boxed on
			// the managed side too.
			global::Java.Lang.Double[] values = (global::Java.Lang.Double[]) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Double));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.@In (fieldName, values));
			if (values != null)
				JNIEnv.CopyArray (values, native_values);
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// Boxed-double variant of in. Its argument handling matches the other array overloads.
		/// </summary>
		[global::Android.Runtime.Register ("in", "(Ljava/lang/String;[Ljava/lang/Double;)Lio/realm/RealmQuery;", "GetIn_Ljava_lang_String_arrayLjava_lang_Double_Handler")]
		public virtual unsafe global::IO.Realm.RealmQuery In (string fieldName, global::Java.Lang.Double[] values)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_values);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("in.(Ljava/lang/String;[Ljava/lang/Double;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Copy-back and release happen only for a non-null array, while the field-name
				// reference is released in every case.
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				GC.KeepAlive (values);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for in with a Float array.
		/// </summary>
		static Delegate GetIn_Ljava_lang_String_arrayLjava_lang_Float_Handler ()
		{
			if (cb_in_Ljava_lang_String_arrayLjava_lang_Float_ == null)
				cb_in_Ljava_lang_String_arrayLjava_lang_Float_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_In_Ljava_lang_String_arrayLjava_lang_Float_);
			return cb_in_Ljava_lang_String_arrayLjava_lang_Float_;
		}

		static IntPtr n_In_Ljava_lang_String_arrayLjava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_values)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Elements are read as Java.Lang.Float wrappers, matching the [Ljava/lang/Float;
			// signature.
			global::Java.Lang.Float[] values = (global::Java.Lang.Float[]) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Float));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.@In (fieldName, values));
			if (values != null)
				JNIEnv.CopyArray (values, native_values);
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// Boxed-float variant of in. Its layout is the same: field-name reference, then array
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register ("in", "(Ljava/lang/String;[Ljava/lang/Float;)Lio/realm/RealmQuery;", "GetIn_Ljava_lang_String_arrayLjava_lang_Float_Handler")]
		public virtual unsafe global::IO.Realm.RealmQuery In (string fieldName, global::Java.Lang.Float[] values)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_values);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("in.(Ljava/lang/String;[Ljava/lang/Float;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				if (values != null) {
					// The copy from the Java array into the managed one must come before
					// DeleteLocalRef, because the handle is invalid once deleted.
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				GC.KeepAlive (values);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for in with an Integer array.
		/// </summary>
		static Delegate GetIn_Ljava_lang_String_arrayLjava_lang_Integer_Handler ()
		{
			if (cb_in_Ljava_lang_String_arrayLjava_lang_Integer_ == null)
				cb_in_Ljava_lang_String_arrayLjava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_In_Ljava_lang_String_arrayLjava_lang_Integer_);
			return cb_in_Ljava_lang_String_arrayLjava_lang_Integer_;
		}

		static IntPtr n_In_Ljava_lang_String_arrayLjava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_values)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Elements are read as Java.Lang.Integer wrappers. The cast and the typeof argument
			// must agree on this type.
			global::Java.Lang.Integer[] values = (global::Java.Lang.Integer[]) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Integer));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.@In (fieldName, values));
			if (values != null)
				JNIEnv.CopyArray (values, native_values);
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// Boxed-int variant of in, matching the [Ljava/lang/Integer; signature.
		/// </summary>
		[global::Android.Runtime.Register ("in", "(Ljava/lang/String;[Ljava/lang/Integer;)Lio/realm/RealmQuery;", "GetIn_Ljava_lang_String_arrayLjava_lang_Integer_Handler")]
		public virtual unsafe global::IO.Realm.RealmQuery In (string fieldName, global::Java.Lang.Integer[] values)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_values);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("in.(Ljava/lang/String;[Ljava/lang/Integer;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				// Prevents collection of the managed array until the finally block has used it.
				GC.KeepAlive (values);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for in with a Long array.
		/// </summary>
		static Delegate GetIn_Ljava_lang_String_arrayLjava_lang_Long_Handler ()
		{
			if (cb_in_Ljava_lang_String_arrayLjava_lang_Long_ == null)
				cb_in_Ljava_lang_String_arrayLjava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_In_Ljava_lang_String_arrayLjava_lang_Long_);
			return cb_in_Ljava_lang_String_arrayLjava_lang_Long_;
		}

		static IntPtr n_In_Ljava_lang_String_arrayLjava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_values)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Elements are read as Java.Lang.Long wrappers, so each one keeps its full 64-bit
			// value.
			global::Java.Lang.Long[] values = (global::Java.Lang.Long[]) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Long));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.@In (fieldName, values));
			if (values != null)
				JNIEnv.CopyArray (values, native_values);
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// Boxed-long variant of in, the array counterpart of the long comparison overloads above.
		/// </summary>
		[global::Android.Runtime.Register ("in", "(Ljava/lang/String;[Ljava/lang/Long;)Lio/realm/RealmQuery;", "GetIn_Ljava_lang_String_arrayLjava_lang_Long_Handler")]
		public virtual unsafe global::IO.Realm.RealmQuery In (string fieldName, global::Java.Lang.Long[] values)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_values);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("in.(Ljava/lang/String;[Ljava/lang/Long;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				if (values != null) {
					// Copies Java-side changes back into the managed Long array before the handle
					// is released.
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				GC.KeepAlive (values);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for in with a Short array.
		/// </summary>
		static Delegate GetIn_Ljava_lang_String_arrayLjava_lang_Short_Handler ()
		{
			if (cb_in_Ljava_lang_String_arrayLjava_lang_Short_ == null)
				cb_in_Ljava_lang_String_arrayLjava_lang_Short_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_In_Ljava_lang_String_arrayLjava_lang_Short_);
			return cb_in_Ljava_lang_String_arrayLjava_lang_Short_;
		}

		static IntPtr n_In_Ljava_lang_String_arrayLjava_lang_Short_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_values)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Elements are read as Java.Lang.Short wrappers, matching the [Ljava/lang/Short;
			// signature.
			global::Java.Lang.Short[] values = (global::Java.Lang.Short[]) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Short));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.@In (fieldName, values));
			if (values != null)
				JNIEnv.CopyArray (values, native_values);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boxed-short variant of in, with the same conversion, call and copy-back steps as the
		/// other array overloads.
		/// </summary>
		[global::Android.Runtime.Register ("in", "(Ljava/lang/String;[Ljava/lang/Short;)Lio/realm/RealmQuery;", "GetIn_Ljava_lang_String_arrayLjava_lang_Short_Handler")]
		public virtual unsafe global::IO.Realm.RealmQuery In (string fieldName, global::Java.Lang.Short[] values)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_values);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("in.(Ljava/lang/String;[Ljava/lang/Short;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				if (values != null) {
					// Copies the Java array's contents back into the managed Short array, then
					// frees the array reference on the next line.
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				GC.KeepAlive (values);
			}
		}
	}
}
