/*
 * Lets C# and Java call Realm's RealmQuery equalTo, greaterThan, findFirst and findFirstAsync
 * through JNI, in both directions. For C# callers, a public virtual method turns its managed
 * arguments into JNI argument values and invokes the Java method through _members, using a
 * name-and-signature string. It then wraps the returned local reference as a managed object. For
 * Java callers, a Get...Handler method builds and caches a delegate to a static n_ method. That n_
 * method rebuilds managed arguments from raw handles and calls the matching virtual method, so a
 * managed override runs in place of the plain wrapper. The Register attribute on each public
 * method links the Java name and signature to its handler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']"
		public partial class RealmQuery : global::Java.Lang.Object
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='equalTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Double']]"
		[global::Android.Runtime.Register ("equalTo", "(Ljava/lang/String;Ljava/lang/Double;)Lio/realm/RealmQuery;", "GetEqualTo_Ljava_lang_String_Ljava_lang_Double_Handler")]
		public virtual unsafe global::IO.Realm.RealmQuery EqualTo (string fieldName, global::Java.Lang.Double value)
		{
			// Creates a Java string local reference for the field name. It must be freed by hand,
			// which the finally block does even when the Java call throws, so that many queries do
			// not fill the JNI local reference table.
			global::System.IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// Reserves one stack slot per Java parameter, in Java parameter order. Stack
				// memory lasting only for this call is enough, because InvokeVirtualObjectMethod
				// reads the slots before it returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// A null Double is passed as IntPtr.Zero, so Java receives null. Otherwise the
				// wrapper's existing handle is lent without making a new reference, which is why
				// the wrapper must stay reachable until the call ends.
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The string holds the Java method name plus its JNI signature. The boxed
				// Ljava/lang/Double; parameter picks this Java overload over any other equalTo, so
				// the text must match the Register attribute above it character for character.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("equalTo.(Ljava/lang/String;Ljava/lang/Double;)Lio/realm/RealmQuery;", this, __args);
				// TransferLocalRef gives the returned local reference to the managed wrapper, so
				// it is not deleted here. The return value is produced before the finally block
				// runs.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs only after the Java call and the wrapping of its result. Freeing the field
				// name earlier would give Java a reference that is no longer valid.
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Keeps the Double wrapper reachable until the Java call has finished. Only its
				// raw Handle was passed, and a collection in between could release the Java object
				// behind it.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Float overload names this method. The runtime calls it to
		/// get the native entry point that Java uses for equalTo(String, Float).
		/// </summary>
		static Delegate GetEqualTo_Ljava_lang_String_Ljava_lang_Float_Handler ()
		{
			// Builds the delegate only once and stores it in the static cb_ field. If two first
			// calls race, the delegate is at most built twice, and both copies wrap the same n_
			// method. The cast fixes the delegate type to match the n_ method's parameter list.
			if (cb_equalTo_Ljava_lang_String_Ljava_lang_Float_ == null)
				cb_equalTo_Ljava_lang_String_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EqualTo_Ljava_lang_String_Ljava_lang_Float_);
			return cb_equalTo_Ljava_lang_String_Ljava_lang_Float_;
		}

		/// <summary>
		/// Called from Java. Each argument arrives as a raw JNI handle that the caller owns, so
		/// every handle is read with DoNotTransfer and none is deleted here.
		/// </summary>
		static IntPtr n_EqualTo_Ljava_lang_String_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value)
		{
			// Finds or creates the managed peer for the Java query object. The call goes through
			// the virtual EqualTo, so a managed subclass override runs instead of the base
			// wrapper.
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Wraps the boxed Java Float without taking ownership of its handle, so the value
			// stays a Java object rather than a C# float.
			global::Java.Lang.Float value = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_value, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned query, and the JNI
			// caller then owns that reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EqualTo (fieldName, value));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='equalTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Float']]"
		[global::Android.Runtime.Register ("equalTo", "(Ljava/lang/String;Ljava/lang/Float;)Lio/realm/RealmQuery;", "GetEqualTo_Ljava_lang_String_Ljava_lang_Float_Handler")]
		public virtual unsafe global::IO.Realm.RealmQuery EqualTo (string fieldName, global::Java.Lang.Float value)
		{
			// Uses the same pattern as the Double overload. The field name becomes a local
			// reference that the finally block frees.
			global::System.IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// A null Float becomes Java null. A non-null Float lends its existing handle.
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Only the signature string and the Register attribute set this apart from the
				// Double overload. Both must be changed together, or the lookup will resolve a
				// different Java method or none.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("equalTo.(Ljava/lang/String;Ljava/lang/Float;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Keeps the Float wrapper alive across the Java call, because only its borrowed
				// handle went into slot 1.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Gives the runtime the cached entry point for the Integer overload of equalTo.
		/// </summary>
		static Delegate GetEqualTo_Ljava_lang_String_Ljava_lang_Integer_Handler ()
		{
			// Creates the delegate on first use only; later calls return the cached instance
			// unchanged.
			if (cb_equalTo_Ljava_lang_String_Ljava_lang_Integer_ == null)
				cb_equalTo_Ljava_lang_String_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EqualTo_Ljava_lang_String_Ljava_lang_Integer_);
			return cb_equalTo_Ljava_lang_String_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Java calls this with handles for the query, the field name and a boxed Integer. None of
		/// these handles is owned or freed here.
		/// </summary>
		static IntPtr n_EqualTo_Ljava_lang_String_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// An Integer such as 30 arrives as a handle to a Java Integer object, not as the
			// primitive 30. It is wrapped, not unboxed, before the virtual call.
			global::Java.Lang.Integer value = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_value, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual overload that takes a Java.Lang.Integer. The result
			// goes back to Java as a fresh local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EqualTo (fieldName, value));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='equalTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("equalTo", "(Ljava/lang/String;Ljava/lang/Integer;)Lio/realm/RealmQuery;", "GetEqualTo_Ljava_lang_String_Ljava_lang_Integer_Handler")]
		public virtual unsafe global::IO.Realm.RealmQuery EqualTo (string fieldName, global::Java.Lang.Integer value)
		{
			global::System.IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// Passing a null Integer gives IntPtr.Zero, so Java sees null for the value.
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The boxed Ljava/lang/Integer; descriptor is what ties this call to the Java
				// overload that takes an Integer object.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("equalTo.(Ljava/lang/String;Ljava/lang/Integer;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Keeps the Integer wrapper reachable until Java has returned, because its handle
				// was lent rather than copied into a new reference.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		static Delegate GetEqualTo_Ljava_lang_String_Ljava_lang_Long_Handler ()
		{
			// Builds the Long delegate lazily, the same way as the other handlers, and caches it
			// in its own static field.
			if (cb_equalTo_Ljava_lang_String_Ljava_lang_Long_ == null)
				cb_equalTo_Ljava_lang_String_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EqualTo_Ljava_lang_String_Ljava_lang_Long_);
			return cb_equalTo_Ljava_lang_String_Ljava_lang_Long_;
		}

		static IntPtr n_EqualTo_Ljava_lang_String_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// A Long of 5000000000 comes in as the handle of a Java Long object. The code wraps
			// that handle and does not read the number.
			global::Java.Lang.Long value = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EqualTo (fieldName, value));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='equalTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Long']]"
		[global::Android.Runtime.Register ("equalTo", "(Ljava/lang/String;Ljava/lang/Long;)Lio/realm/RealmQuery;", "GetEqualTo_Ljava_lang_String_Ljava_lang_Long_Handler")]
		public virtual unsafe global::IO.Realm.RealmQuery EqualTo (string fieldName, global::Java.Lang.Long value)
		{
			global::System.IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// Only the handle of the Java Long is placed in slot 1. A null Long becomes
				// IntPtr.Zero.
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The Ljava/lang/Long; descriptor must match the Register attribute of this
				// overload.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("equalTo.(Ljava/lang/String;Ljava/lang/Long;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Keeps the Long wrapper alive through the call for the same reason as the other
				// boxed overloads.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		static Delegate GetEqualTo_Ljava_lang_String_Ljava_lang_Short_Handler ()
		{
			// Creates the Short delegate once and caches it for later binding requests.
			if (cb_equalTo_Ljava_lang_String_Ljava_lang_Short_ == null)
				cb_equalTo_Ljava_lang_String_Ljava_lang_Short_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EqualTo_Ljava_lang_String_Ljava_lang_Short_);
			return cb_equalTo_Ljava_lang_String_Ljava_lang_Short_;
		}

		static IntPtr n_EqualTo_Ljava_lang_String_Ljava_lang_Short_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Wraps the boxed Java Short handle without taking ownership.
			global::Java.Lang.Short value = global::Java.Lang.Object.GetObject<global::Java.Lang.Short> (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EqualTo (fieldName, value));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='equalTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Short']]"
		[global::Android.Runtime.Register ("equalTo", "(Ljava/lang/String;Ljava/lang/Short;)Lio/realm/RealmQuery;", "GetEqualTo_Ljava_lang_String_Ljava_lang_Short_Handler")]
		public virtual unsafe global::IO.Realm.RealmQuery EqualTo (string fieldName, global::Java.Lang.Short value)
		{
			global::System.IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// A null Short is sent as Java null. Otherwise the existing wrapper handle is
				// lent.
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The Ljava/lang/Short; descriptor selects the Short overload on the Java side.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("equalTo.(Ljava/lang/String;Ljava/lang/Short;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Holds the Short wrapper alive until the Java method has returned.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		static Delegate GetEqualTo_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Caches the delegate for the two-string equalTo so it is built at most once per race.
			if (cb_equalTo_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_equalTo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EqualTo_Ljava_lang_String_Ljava_lang_String_);
			return cb_equalTo_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_EqualTo_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Both handles are read into managed strings and no Java objects are kept. The later
			// EqualTo call therefore creates fresh Java strings from these values.
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EqualTo (fieldName, value));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='equalTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("equalTo", "(Ljava/lang/String;Ljava/lang/String;)Lio/realm/RealmQuery;", "GetEqualTo_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Realm.RealmQuery EqualTo (string fieldName, string value)
		{
			global::System.IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			// Converts the value into a second Java string local reference. With two new
			// references, the finally block deletes both.
			global::System.IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// Passes the newly created string reference, not a borrowed wrapper handle, so no
				// GC.KeepAlive is needed.
				__args [1] = new JniArgumentValue (native_value);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("equalTo.(Ljava/lang/String;Ljava/lang/String;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Frees the value's string reference after the field name's. Both are freed
				// whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

#pragma warning disable 0169
		static Delegate GetEqualTo_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_Handler ()
		{
			// This handler's n_ method takes three reference arguments, so the cast uses a
			// different delegate type from the two-argument handlers.
			if (cb_equalTo_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_ == null)
				cb_equalTo_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_EqualTo_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_);
			return cb_equalTo_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_;
		}

		/// <summary>
		/// Receives handles for the query, the field name, the value and the casing. All four are
		/// borrowed from the Java caller.
		/// </summary>
		static IntPtr n_EqualTo_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value, IntPtr native_casing)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// Wraps the Case handle as a managed IO.Realm.Case without owning it, then passes it
			// on to the three-argument overload.
			global::IO.Realm.Case casing = global::Java.Lang.Object.GetObject<global::IO.Realm.Case> (native_casing, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EqualTo (fieldName, value, casing));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='equalTo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.realm.Case']]"
		[global::Android.Runtime.Register ("equalTo", "(Ljava/lang/String;Ljava/lang/String;Lio/realm/Case;)Lio/realm/RealmQuery;", "GetEqualTo_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_Handler")]
		public virtual unsafe global::IO.Realm.RealmQuery EqualTo (string fieldName, string value, global::IO.Realm.Case casing)
		{
			global::System.IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			global::System.IntPtr native_value = JNIEnv.NewString (value);
			try {
				// Reserves three slots in Java parameter order: field name, value, casing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_value);
				// A null casing is passed as Java null. A non-null casing lends its existing
				// handle.
				__args [2] = new JniArgumentValue ((casing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) casing).Handle);
				// The signature ends in Lio/realm/Case;, which separates this overload from the
				// two-string one above.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("equalTo.(Ljava/lang/String;Ljava/lang/String;Lio/realm/Case;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_value);
				// Only casing lent a wrapper handle, so it alone needs GC.KeepAlive. The two
				// string references were freed on the lines above.
				GC.KeepAlive (casing);
			}
		}

#pragma warning disable 0169
		static Delegate GetEqualTo_Ljava_lang_String_Ljava_util_Date_Handler ()
		{
			// Builds the Date delegate on first request and then reuses it.
			if (cb_equalTo_Ljava_lang_String_Ljava_util_Date_ == null)
				cb_equalTo_Ljava_lang_String_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EqualTo_Ljava_lang_String_Ljava_util_Date_);
			return cb_equalTo_Ljava_lang_String_Ljava_util_Date_;
		}

		static IntPtr n_EqualTo_Ljava_lang_String_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Date handle as a managed Java.Util.Date without taking ownership.
			global::Java.Util.Date value = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EqualTo (fieldName, value));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='equalTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Date']]"
		[global::Android.Runtime.Register ("equalTo", "(Ljava/lang/String;Ljava/util/Date;)Lio/realm/RealmQuery;", "GetEqualTo_Ljava_lang_String_Ljava_util_Date_Handler")]
		public virtual unsafe global::IO.Realm.RealmQuery EqualTo (string fieldName, global::Java.Util.Date value)
		{
			global::System.IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// A null Date becomes IntPtr.Zero. Otherwise the Date wrapper's handle is lent for
				// the call.
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The Ljava/util/Date; descriptor picks the Date overload of equalTo.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("equalTo.(Ljava/lang/String;Ljava/util/Date;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Keeps the Date wrapper reachable until the call has ended, because its handle
				// was only borrowed.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		static Delegate GetFindFirstHandler ()
		{
			// Caches the delegate for findFirst, whose n_ method takes only the environment and
			// the target.
			if (cb_findFirst == null)
				cb_findFirst = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FindFirst);
			return cb_findFirst;
		}

		/// <summary>
		/// There are no arguments besides the JNI environment and the query, so only the peer is
		/// resolved before dispatch.
		/// </summary>
		static IntPtr n_FindFirst (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns whatever the virtual FindFirst gave back, as a new local reference for the
			// Java caller.
			return JNIEnv.ToLocalJniHandle (__this.FindFirst ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='findFirst' and count(parameter)=0]"
		[global::Android.Runtime.Register ("findFirst", "()Ljava/lang/Object;", "GetFindFirstHandler")]
		public virtual unsafe global::Java.Lang.Object FindFirst ()
		{
			try {
				// Passes null for the argument array because findFirst takes no parameters. The
				// result is typed only as Java.Lang.Object, so the managed return type carries no
				// model type.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("findFirst.()Ljava/lang/Object;", this, null);
				// The wrapper takes ownership of the returned local reference through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetFindFirstAsyncHandler ()
		{
			// Creates and caches the findFirstAsync delegate in the same way as findFirst.
			if (cb_findFirstAsync == null)
				cb_findFirstAsync = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FindFirstAsync);
			return cb_findFirstAsync;
		}

		static IntPtr n_FindFirstAsync (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual FindFirstAsync, so a managed override is what Java
			// reaches.
			return JNIEnv.ToLocalJniHandle (__this.FindFirstAsync ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='findFirstAsync' and count(parameter)=0]"
		[global::Android.Runtime.Register ("findFirstAsync", "()Ljava/lang/Object;", "GetFindFirstAsyncHandler")]
		public virtual unsafe global::Java.Lang.Object FindFirstAsync ()
		{
			try {
				// Calls findFirstAsync with no arguments. Its result is wrapped as a plain
				// Java.Lang.Object, like findFirst's.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("findFirstAsync.()Ljava/lang/Object;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGreaterThan_Ljava_lang_String_DHandler ()
		{
			// Caches the delegate for greaterThan with a primitive double. Its n_ method takes the
			// value by value, not as a handle.
			if (cb_greaterThan_Ljava_lang_String_D == null)
				cb_greaterThan_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_L) n_GreaterThan_Ljava_lang_String_D);
			return cb_greaterThan_Ljava_lang_String_D;
		}

		/// <summary>
		/// The double arrives as a plain value rather than a handle, so it needs no wrapping or
		/// ownership handling.
		/// </summary>
		static IntPtr n_GreaterThan_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, double value)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GreaterThan (fieldName, value));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='greaterThan' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("greaterThan", "(Ljava/lang/String;D)Lio/realm/RealmQuery;", "GetGreaterThan_Ljava_lang_String_DHandler")]
		public virtual unsafe global::IO.Realm.RealmQuery GreaterThan (string fieldName, double value)
		{
			global::System.IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// Stores the primitive directly in the slot. For GreaterThan("price", 9.5), slot 1
				// holds 9.5 and Java receives a primitive double, matching the D in the signature.
				__args [1] = new JniArgumentValue (value);
				// The D descriptor selects the Java overload that takes a primitive double, not a
				// boxed one.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("greaterThan.(Ljava/lang/String;D)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the field name reference needs freeing, since a primitive holds no
				// reference. That is also why there is no GC.KeepAlive.
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

#pragma warning disable 0169
		static Delegate GetGreaterThan_Ljava_lang_String_FHandler ()
		{
			// Caches the delegate for greaterThan with a primitive float.
			if (cb_greaterThan_Ljava_lang_String_F == null)
				cb_greaterThan_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLF_L) n_GreaterThan_Ljava_lang_String_F);
			return cb_greaterThan_Ljava_lang_String_F;
		}

		/// <summary>
		/// The float comes straight from Java as a value, and only the field name handle is read.
		/// </summary>
		static IntPtr n_GreaterThan_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, float value)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GreaterThan (fieldName, value));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='greaterThan' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("greaterThan", "(Ljava/lang/String;F)Lio/realm/RealmQuery;", "GetGreaterThan_Ljava_lang_String_FHandler")]
		public virtual unsafe global::IO.Realm.RealmQuery GreaterThan (string fieldName, float value)
		{
			global::System.IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// Slot 1 holds the float itself. For GreaterThan("score", 2.5f), Java receives 2.5
				// as a primitive float, matching the F descriptor.
				__args [1] = new JniArgumentValue (value);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("greaterThan.(Ljava/lang/String;F)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// As in the double overload, only the field name reference is freed.
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

#pragma warning disable 0169
		static Delegate GetGreaterThan_Ljava_lang_String_IHandler ()
		{
			// Caches the delegate for greaterThan with a primitive int.
			if (cb_greaterThan_Ljava_lang_String_I == null)
				cb_greaterThan_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GreaterThan_Ljava_lang_String_I);
			return cb_greaterThan_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int arrives by value. For example, a Java call greaterThan("age", 18) reaches the
		/// managed GreaterThan with 18 unchanged.
		/// </summary>
		static IntPtr n_GreaterThan_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, int value)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GreaterThan (fieldName, value));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='greaterThan' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("greaterThan", "(Ljava/lang/String;I)Lio/realm/RealmQuery;", "GetGreaterThan_Ljava_lang_String_IHandler")]
		public virtual unsafe global::IO.Realm.RealmQuery GreaterThan (string fieldName, int value)
		{
			global::System.IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (value);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("greaterThan.(Ljava/lang/String;I)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The field name is the only local reference created here, so it is the only one
				// deleted.
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

#pragma warning disable 0169
		static Delegate GetGreaterThan_Ljava_lang_String_Ljava_util_Date_Handler ()
		{
			// Caches the delegate for greaterThan with a Date. Unlike the primitive overloads,
			// this n_ method takes the value as a handle.
			if (cb_greaterThan_Ljava_lang_String_Ljava_util_Date_ == null)
				cb_greaterThan_Ljava_lang_String_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GreaterThan_Ljava_lang_String_Ljava_util_Date_);
			return cb_greaterThan_Ljava_lang_String_Ljava_util_Date_;
		}

		static IntPtr n_GreaterThan_Ljava_lang_String_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Date handle without owning it before calling the Date overload of
			// GreaterThan.
			global::Java.Util.Date value = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GreaterThan (fieldName, value));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='greaterThan' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Date']]"
		[global::Android.Runtime.Register ("greaterThan", "(Ljava/lang/String;Ljava/util/Date;)Lio/realm/RealmQuery;", "GetGreaterThan_Ljava_lang_String_Ljava_util_Date_Handler")]
		public virtual unsafe global::IO.Realm.RealmQuery GreaterThan (string fieldName, global::Java.Util.Date value)
		{
			global::System.IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// A null Date is sent as Java null. A non-null Date lends its existing handle.
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The Ljava/util/Date; descriptor must stay in step with this overload's Register
				// attribute.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("greaterThan.(Ljava/lang/String;Ljava/util/Date;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Keeps the Date wrapper alive until Java returns, because only its handle was
				// passed.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GreaterThan_Ljava_lang_String_J on first request, the same
		/// way as the other handlers.
		/// </summary>
		static Delegate GetGreaterThan_Ljava_lang_String_JHandler ()
		{
			// Stores the delegate in its static cb_ field so later binding requests reuse it.
			if (cb_greaterThan_Ljava_lang_String_J == null)
				cb_greaterThan_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_GreaterThan_Ljava_lang_String_J);
			// Returns the cached delegate to the runtime that requested the entry point.
			return cb_greaterThan_Ljava_lang_String_J;
		}
#pragma warning restore 0169
	}
}
