/*
 * Lets managed code call a set of Java query-building methods, and lets Java calls to those
 * methods reach managed overrides. Each Java method is bridged by up to three pieces. A
 * Get…Handler method lazily builds and caches a delegate. A static n_… callback turns incoming JNI
 * handles into managed values and calls the virtual managed method. The public virtual method
 * packs its arguments into a stack-allocated JNI argument block and invokes the Java method by
 * name and descriptor. Strings and arrays become local references freed in finally blocks, while
 * object arguments pass existing handles and are held alive with GC.KeepAlive until the Java call
 * returns.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm {
	public partial class RealmQuery : global::Java.Lang.Object {
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that the Register attribute on Between(string, long, long) names
		/// as its connector, so the runtime can route Java calls of between into managed code when
		/// a managed subclass overrides Between.
		/// </summary>
		static Delegate GetBetween_Ljava_lang_String_JJHandler ()
		{
			// The delegate is built only on the first request and then reused from the static
			// field; no lock is taken, so concurrent first calls may each build one before one of
			// them is stored.
			if (cb_between_Ljava_lang_String_JJ == null)
				cb_between_Ljava_lang_String_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJJ_L) n_Between_Ljava_lang_String_JJ);
			// Every later call returns the cached delegate, so registration does not allocate a
			// new wrapper each time.
			return cb_between_Ljava_lang_String_JJ;
		}

		/// <summary>
		/// Java calls this with the JNI environment, the Java object and the raw arguments; the two
		/// long bounds arrive as plain values and need no conversion.
		/// </summary>
		static IntPtr n_Between_Ljava_lang_String_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, long from, long to)
		{
			// DoNotTransfer leaves the incoming reference owned by the Java caller, so the peer
			// lookup neither frees nor keeps that reference.
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a new managed string; the JNI reference itself stays
			// with the caller.
			string fieldName = Android.Runtime.JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual Between, so a managed override runs; its result
			// becomes a fresh local reference that Java receives as the return value.
			var __ret = JNIEnv.ToLocalJniHandle (__this.Between (fieldName, from, to));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='between' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register ("between", "(Ljava/lang/String;JJ)Lio/realm/RealmQuery;", "GetBetween_Ljava_lang_String_JJHandler")]
		public unsafe virtual global::IO.Realm.RealmQuery Between (string fieldName, long from, long to)
		{
			// Creates a new local Java string reference; it must be deleted in the finally block,
			// or repeated query building would pile up local references.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// Three slots, filled in the order the descriptor lists the parameters; for
				// Between("age", 18, 65), slot 0 holds the handle of "age", slot 1 holds 18 and
				// slot 2 holds 65.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (from);
				__args [2] = new JniArgumentValue (to);
				// The key is the Java method name plus its JNI descriptor, in which J means long;
				// it has to match the Register attribute exactly for the method lookup to succeed,
				// and the virtual call lets a Java-side override run.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("between.(Ljava/lang/String;JJ)Lio/realm/RealmQuery;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which takes
				// over releasing it, so the caller only ever sees a managed RealmQuery.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not the Java call threw, so the field-name reference is never
				// leaked.
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same flow as the long-based callback, except the bounds arrive as Java Date references
		/// and are wrapped as managed Date peers.
		/// </summary>
		static IntPtr n_Between_Ljava_lang_String_Ljava_util_Date_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_from, IntPtr native_to)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = Android.Runtime.JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// A zero handle yields a null Date, which is then passed on to Between as null.
			global::Java.Util.Date from = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_from, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date to = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_to, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.Between (fieldName, from, to));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='between' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='java.util.Date']]"
		[Register ("between", "(Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;)Lio/realm/RealmQuery;", "GetBetween_Ljava_lang_String_Ljava_util_Date_Ljava_util_Date_Handler")]
		public unsafe virtual global::IO.Realm.RealmQuery Between (string fieldName, global::Java.Util.Date from, global::Java.Util.Date to)
		{
			// Only the field name needs a new reference here; the Date bounds are already Java
			// objects and reuse their own handles.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_fieldName);
				// A null bound is sent as a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue (from == null ? IntPtr.Zero : ((global::Java.Lang.Object) from).Handle);
				__args [2] = new JniArgumentValue (to == null ? IntPtr.Zero : ((global::Java.Lang.Object) to).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("between.(Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Keeps both Date wrappers reachable until the Java call has returned, so the
				// garbage collector cannot collect them and release their handles while Java is
				// still using them.
				GC.KeepAlive (from);
				GC.KeepAlive (to);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-string Contains overload, built lazily and cached like the other
		/// handlers.
		/// </summary>
		static Delegate GetContains_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_contains_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_contains_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Contains_Ljava_lang_String_Ljava_lang_String_);
			return cb_contains_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are copied into managed strings before the managed Contains runs.
		/// </summary>
		static IntPtr n_Contains_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value)
		{
			// The wrapper for the calling Java object is found or created without taking ownership
			// of its reference.
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = Android.Runtime.JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			string value = Android.Runtime.JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.Contains (fieldName, value));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("contains", "(Ljava/lang/String;Ljava/lang/String;)Lio/realm/RealmQuery;", "GetContains_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual global::IO.Realm.RealmQuery Contains (string fieldName, string value)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			// Two local references are created here, and each one is deleted separately in the
			// finally block.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_value);
				// The descriptor lists two Java strings and a RealmQuery return type, matching the
				// two-slot argument block.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("contains.(Ljava/lang/String;Ljava/lang/String;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the Contains overload that also takes a Case argument.
		/// </summary>
		static Delegate GetContains_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_Handler ()
		{
			if (cb_contains_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_ == null)
				cb_contains_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Contains_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_);
			return cb_contains_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_;
		}

		/// <summary>
		/// Like the two-string callback, but with a third object reference for the casing argument.
		/// </summary>
		static IntPtr n_Contains_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value, IntPtr native_casing)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = Android.Runtime.JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			string value = Android.Runtime.JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// The casing reference is wrapped as a managed Case peer, with no change of ownership.
			global::IO.Realm.Case casing = global::Java.Lang.Object.GetObject<global::IO.Realm.Case> (native_casing, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.Contains (fieldName, value, casing));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='contains' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.realm.Case']]"
		[Register ("contains", "(Ljava/lang/String;Ljava/lang/String;Lio/realm/Case;)Lio/realm/RealmQuery;", "GetContains_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_Handler")]
		public unsafe virtual global::IO.Realm.RealmQuery Contains (string fieldName, string value, global::IO.Realm.Case casing)
		{
			// The two strings get new local references; the Case argument reuses its existing
			// handle below.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_value);
				// A null casing is sent as a zero handle, which Java receives as null.
				__args [2] = new JniArgumentValue (casing == null ? IntPtr.Zero : ((global::Java.Lang.Object) casing).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("contains.(Ljava/lang/String;Ljava/lang/String;Lio/realm/Case;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_value);
				// Keeps the Case wrapper alive through the call so its handle stays valid while
				// Java reads it.
				GC.KeepAlive (casing);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type here returns a long instead of a handle, because count returns a Java
		/// long.
		/// </summary>
		static Delegate GetCountHandler ()
		{
			if (cb_count == null)
				cb_count = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_Count);
			return cb_count;
		}

		/// <summary>
		/// No handle conversion is needed on the way out, because a primitive long crosses JNI as a
		/// plain value.
		/// </summary>
		static long n_Count (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count ();
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='count' and count(parameter)=0]"
		[Register ("count", "()J", "GetCountHandler")]
		public unsafe virtual long Count ()
		{
			// The finally block is empty because nothing was allocated that needs releasing.
			try {
				// Uses the Int64 invoker with a null argument block, since the ()J descriptor has
				// no parameters and returns a long.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("count.()J", this, null);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the single-field Distinct overload.
		/// </summary>
		static Delegate GetDistinct_Ljava_lang_String_Handler ()
		{
			if (cb_distinct_Ljava_lang_String_ == null)
				cb_distinct_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Distinct_Ljava_lang_String_);
			return cb_distinct_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives one Java string and returns the query that the managed Distinct produces, as a
		/// new local reference.
		/// </summary>
		static IntPtr n_Distinct_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = Android.Runtime.JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.Distinct (fieldName));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='distinct' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("distinct", "(Ljava/lang/String;)Lio/realm/RealmQuery;", "GetDistinct_Ljava_lang_String_Handler")]
		public unsafe virtual global::IO.Realm.RealmQuery Distinct (string fieldName)
		{
			// The field name becomes a local reference that is released in finally after the call.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				// A one-slot argument block matches the single String parameter in the descriptor.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("distinct.(Ljava/lang/String;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the varargs Distinct overload; Java passes the extra field names as a
		/// String array.
		/// </summary>
		static Delegate GetDistinct_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_distinct_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_distinct_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Distinct_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_distinct_Ljava_lang_String_arrayLjava_lang_String_;
		}

		/// <summary>
		/// The Java varargs parameter arrives as a single array reference next to the first field
		/// name.
		/// </summary>
		static IntPtr n_Distinct_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_firstFieldName, IntPtr native_remainingFieldNames)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string firstFieldName = Android.Runtime.JNIEnv.GetString (native_firstFieldName, JniHandleOwnership.DoNotTransfer);
			// Copies the Java String array into a new managed string array for the params
			// parameter.
			string[] remainingFieldNames = (string[]) Android.Runtime.JNIEnv.GetArray (native_remainingFieldNames, JniHandleOwnership.DoNotTransfer, typeof (string));
			var __ret = JNIEnv.ToLocalJniHandle (__this.Distinct (firstFieldName, remainingFieldNames));
			// After the managed call, writes the managed array's contents back into the Java
			// array, so changes an override made are visible to the Java caller; a null array
			// skips this.
			if (remainingFieldNames != null)
				JNIEnv.CopyArray (remainingFieldNames, native_remainingFieldNames);
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='distinct' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String...']]"
		[Register ("distinct", "(Ljava/lang/String;[Ljava/lang/String;)Lio/realm/RealmQuery;", "GetDistinct_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public unsafe virtual global::IO.Realm.RealmQuery Distinct (string firstFieldName, params string[] remainingFieldNames)
		{
			// Called as Distinct("a", "b", "c"), firstFieldName is "a" and remainingFieldNames
			// holds "b" and "c"; called as Distinct("a"), params supplies an empty array.
			IntPtr native_firstFieldName = JNIEnv.NewString (firstFieldName);
			// Copies the managed params array into a new Java String array reference, element by
			// element.
			IntPtr native_remainingFieldNames = JNIEnv.NewArray (remainingFieldNames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_firstFieldName);
				__args [1] = new JniArgumentValue (native_remainingFieldNames);
				// The [Ljava/lang/String; part of the descriptor is the JNI form of a String
				// array, matching the second argument slot.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("distinct.(Ljava/lang/String;[Ljava/lang/String;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_firstFieldName);
				// The null check guards both steps, so a null array is neither copied back nor
				// deleted.
				if (remainingFieldNames != null) {
					// Copies any Java-side changes back into the managed array; this has to run
					// before DeleteLocalRef, because the handle is invalid afterwards.
					JNIEnv.CopyArray (native_remainingFieldNames, remainingFieldNames);
					JNIEnv.DeleteLocalRef (native_remainingFieldNames);
				}
				// Keeps the managed array reachable until the copy-back has finished.
				GC.KeepAlive (remainingFieldNames);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for EndGroup, which takes no arguments.
		/// </summary>
		static Delegate GetEndGroupHandler ()
		{
			if (cb_endGroup == null)
				cb_endGroup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_EndGroup);
			return cb_endGroup;
		}

		/// <summary>
		/// The only incoming reference is the Java object itself, and the result goes straight back
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_EndGroup (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EndGroup ());
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='endGroup' and count(parameter)=0]"
		[Register ("endGroup", "()Lio/realm/RealmQuery;", "GetEndGroupHandler")]
		public unsafe virtual global::IO.Realm.RealmQuery EndGroup ()
		{
			// The try/finally holds no cleanup, because no references are created before the call.
			try {
				// A null argument block matches the empty parameter list in the descriptor.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("endGroup.()Lio/realm/RealmQuery;", this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-string EndsWith overload.
		/// </summary>
		static Delegate GetEndsWith_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_endsWith_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_endsWith_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EndsWith_Ljava_lang_String_Ljava_lang_String_);
			return cb_endsWith_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings, then dispatches to the virtual EndsWith so a managed
		/// override runs.
		/// </summary>
		static IntPtr n_EndsWith_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = Android.Runtime.JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			string value = Android.Runtime.JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.EndsWith (fieldName, value));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='endsWith' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("endsWith", "(Ljava/lang/String;Ljava/lang/String;)Lio/realm/RealmQuery;", "GetEndsWith_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual global::IO.Realm.RealmQuery EndsWith (string fieldName, string value)
		{
			// Two local string references are created, and both are deleted in finally whether or
			// not the call throws.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_value);
				// The descriptor must match the Register attribute exactly, or the method lookup
				// fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("endsWith.(Ljava/lang/String;Ljava/lang/String;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the EndsWith overload that takes a Case.
		/// </summary>
		static Delegate GetEndsWith_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_Handler ()
		{
			if (cb_endsWith_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_ == null)
				cb_endsWith_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_EndsWith_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_);
			return cb_endsWith_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_;
		}

		/// <summary>
		/// The casing handle is wrapped as a managed Case peer without taking ownership; a zero
		/// handle gives null.
		/// </summary>
		static IntPtr n_EndsWith_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value, IntPtr native_casing)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = Android.Runtime.JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			string value = Android.Runtime.JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Case casing = global::Java.Lang.Object.GetObject<global::IO.Realm.Case> (native_casing, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.EndsWith (fieldName, value, casing));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='endsWith' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.realm.Case']]"
		[Register ("endsWith", "(Ljava/lang/String;Ljava/lang/String;Lio/realm/Case;)Lio/realm/RealmQuery;", "GetEndsWith_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_Handler")]
		public unsafe virtual global::IO.Realm.RealmQuery EndsWith (string fieldName, string value, global::IO.Realm.Case casing)
		{
			// Strings get new local references, while the casing reuses its existing handle.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_value);
				// A null casing passes as a zero handle.
				__args [2] = new JniArgumentValue (casing == null ? IntPtr.Zero : ((global::Java.Lang.Object) casing).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("endsWith.(Ljava/lang/String;Ljava/lang/String;Lio/realm/Case;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_value);
				// Holds the casing wrapper alive until Java has finished with its handle.
				GC.KeepAlive (casing);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the EqualTo overload that compares against a byte array.
		/// </summary>
		static Delegate GetEqualTo_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_equalTo_Ljava_lang_String_arrayB == null)
				cb_equalTo_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EqualTo_Ljava_lang_String_arrayB);
			return cb_equalTo_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// The [B descriptor means a Java byte array, received here as one array reference.
		/// </summary>
		static IntPtr n_EqualTo_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = Android.Runtime.JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed byte array.
			byte[] value = (byte[]) Android.Runtime.JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.EqualTo (fieldName, value));
			// Writes the managed bytes back into the Java array after the call, so changes an
			// override made reach the Java caller; a null array skips this.
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='equalTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("equalTo", "(Ljava/lang/String;[B)Lio/realm/RealmQuery;", "GetEqualTo_Ljava_lang_String_arrayBHandler")]
		public unsafe virtual global::IO.Realm.RealmQuery EqualTo (string fieldName, byte[] value)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			// Copies the managed bytes into a new Java byte array; a four-byte value becomes a
			// four-element Java array.
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_value);
				// The second slot carries the new array reference created above.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("equalTo.(Ljava/lang/String;[B)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Only an array that was passed in is copied back and deleted; null skips both
				// steps.
				if (value != null) {
					// Mirrors any Java-side changes back into the caller's managed array before
					// the reference is freed.
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
				// Keeps the managed array reachable until the copy-back has finished.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the EqualTo overload that takes a boxed Java Boolean.
		/// </summary>
		static Delegate GetEqualTo_Ljava_lang_String_Ljava_lang_Boolean_Handler ()
		{
			if (cb_equalTo_Ljava_lang_String_Ljava_lang_Boolean_ == null)
				cb_equalTo_Ljava_lang_String_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EqualTo_Ljava_lang_String_Ljava_lang_Boolean_);
			return cb_equalTo_Ljava_lang_String_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// The value arrives as an object reference, not a primitive, because the Java parameter is
		/// the boxed Boolean type.
		/// </summary>
		static IntPtr n_EqualTo_Ljava_lang_String_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = Android.Runtime.JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// Wraps the boxed value as a managed Java.Lang.Boolean peer; a zero handle gives null.
			global::Java.Lang.Boolean value = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_value, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.EqualTo (fieldName, value));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='equalTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Boolean']]"
		[Register ("equalTo", "(Ljava/lang/String;Ljava/lang/Boolean;)Lio/realm/RealmQuery;", "GetEqualTo_Ljava_lang_String_Ljava_lang_Boolean_Handler")]
		public unsafe virtual global::IO.Realm.RealmQuery EqualTo (string fieldName, global::Java.Lang.Boolean value)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// A boxed Boolean already has a Java handle, so it is passed directly; null is
				// sent as a zero handle.
				__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("equalTo.(Ljava/lang/String;Ljava/lang/Boolean;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Keeps the Boolean wrapper alive through the call so its handle is not released
				// early.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the EqualTo overload that takes a boxed Java Byte.
		/// </summary>
		static Delegate GetEqualTo_Ljava_lang_String_Ljava_lang_Byte_Handler ()
		{
			if (cb_equalTo_Ljava_lang_String_Ljava_lang_Byte_ == null)
				cb_equalTo_Ljava_lang_String_Ljava_lang_Byte_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EqualTo_Ljava_lang_String_Ljava_lang_Byte_);
			return cb_equalTo_Ljava_lang_String_Ljava_lang_Byte_;
		}

		/// <summary>
		/// Same shape as the Boolean callback, but it wraps a Java.Lang.Byte peer.
		/// </summary>
		static IntPtr n_EqualTo_Ljava_lang_String_Ljava_lang_Byte_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = Android.Runtime.JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Byte value = global::Java.Lang.Object.GetObject<global::Java.Lang.Byte> (native_value, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.EqualTo (fieldName, value));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='equalTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Byte']]"
		[Register ("equalTo", "(Ljava/lang/String;Ljava/lang/Byte;)Lio/realm/RealmQuery;", "GetEqualTo_Ljava_lang_String_Ljava_lang_Byte_Handler")]
		public unsafe virtual global::IO.Realm.RealmQuery EqualTo (string fieldName, global::Java.Lang.Byte value)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				// Passes the Byte wrapper's existing handle, or a zero handle when the value is
				// null.
				__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("equalTo.(Ljava/lang/String;Ljava/lang/Byte;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Holds the Byte wrapper reachable until Java returns.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the EqualTo overload that takes a boxed Java Double, cached like the other
		/// handlers.
		/// </summary>
		static Delegate GetEqualTo_Ljava_lang_String_Ljava_lang_Double_Handler ()
		{
			if (cb_equalTo_Ljava_lang_String_Ljava_lang_Double_ == null)
				cb_equalTo_Ljava_lang_String_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EqualTo_Ljava_lang_String_Ljava_lang_Double_);
			return cb_equalTo_Ljava_lang_String_Ljava_lang_Double_;
		}

		/// <summary>
		/// Wraps the incoming Double reference without taking ownership and returns the managed
		/// result to Java as a new local reference.
		/// </summary>
		static IntPtr n_EqualTo_Ljava_lang_String_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = Android.Runtime.JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Double value = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_value, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.EqualTo (fieldName, value));
			return __ret;
		}

#pragma warning restore 0169
	}
}
