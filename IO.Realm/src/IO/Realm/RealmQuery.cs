/*
 * Exposes a Java query object to C# through JNI. Each public member turns its C# arguments into
 * JNI values, calls the Java method of the same name through the shared _members table using a
 * "name.signature" key, and wraps the Java result back into a C# string, number or wrapper object.
 * Each member also has a static n_ callback and a lazily built delegate, so a call that arrives
 * from Java on a managed subclass is routed back into the C# virtual member. Local references
 * created for string arguments are freed in finally blocks after every call. The query-building
 * methods return a RealmQuery, so calls can be chained.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm {

	[global::Android.Runtime.Register ("io/realm/RealmQuery", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"E"})]
	public partial class RealmQuery : global::Java.Lang.Object {
		// One table shared by every instance and bound to the Java class name given here. Every
		// call below looks up its Java method through InstanceMethods by a key of the form
		// "name.(parameters)return". A mistyped key is only detected when that call runs.
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/RealmQuery", typeof (RealmQuery));


		// Raw JNI handle of the Java class, for internal code that needs the class reference
		// itself rather than a wrapper instance.
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Returning the static _members makes every instance resolve its methods against the
		// RealmQuery Java class, including subclasses that do not override this property.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType are overrides read by the Java.Lang.Object base class.
		// Both come from _members, so they always describe RealmQuery itself and never a subclass.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java object that already exists. javaReference is its JNI handle, and transfer
		// tells the base class whether to take over that reference or leave it with the caller.
		// GetObject uses a constructor of this shape when it must create a new wrapper for a
		// returned query.
		protected RealmQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Cached callback delegate for getDescription. It stays null until
		// GetGetDescriptionHandler first runs, and the same cb_ field, Get...Handler and n_ method
		// trio repeats for each member below.
		private static  Delegate cb_getDescription;
#pragma warning disable 0169
		// The Register attribute on Description names this method, so the runtime calls it to
		// obtain the native callback; the delegate is built once and then reused. _JniMarshal_PP_L
		// matches n_GetDescription: two pointer arguments (JNI environment and this) and a
		// reference return.
		private static  Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
			return cb_getDescription;
		}

		// Entry point from Java. native__this is resolved to its managed wrapper with
		// DoNotTransfer because the Java caller still owns that reference, then the possibly
		// overridden Description runs.
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a fresh Java string reference, which is handed back to Java as the
			// return value.
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169
		public virtual unsafe string Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='getDescription' and count(parameter)=0]"
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				try {
					// A null argument pointer means the Java method takes no parameters. The
					// result arrives as a local reference.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (
						"getDescription.()Ljava/lang/String;", this, null);
					// TransferLocalRef lets GetString copy the Java string into a C# string and
					// release the local reference, so it is not deleted again here.
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Same caching as cb_getDescription, but its delegate type _JniMarshal_PP_Z returns a JNI
		// boolean, to match n_IsValid.
		private static  Delegate cb_isValid;
#pragma warning disable 0169
		private static  Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A bool carries no reference, so the managed value goes straight back to Java with
			// nothing to convert or free.
			return __this.IsValid;
		}
#pragma warning restore 0169
		public virtual unsafe bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				try {
					// Booleans come back by value, so unlike the string and object getters there
					// is no local reference to release.
					bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod (
						"isValid.()Z", this, null);
					return __result;
				} finally {
				}
			}
		}

		private static  Delegate cb_getRealm;
#pragma warning disable 0169
		// Handler for getRealm, built the same way as GetGetDescriptionHandler, with a reference
		// return because the result is a Java object.
		private static  Delegate GetGetRealmHandler ()
		{
			if (cb_getRealm == null)
				cb_getRealm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRealm);
			return cb_getRealm;
		}

		static IntPtr n_GetRealm (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Java object behind the managed
			// Realm, which is the form the Java caller expects as a return value.
			return JNIEnv.ToLocalJniHandle (__this.Realm);
		}
#pragma warning restore 0169
		public virtual unsafe global::IO.Realm.Realm Realm {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='getRealm' and count(parameter)=0]"
			[Register ("getRealm", "()Lio/realm/Realm;", "GetGetRealmHandler")]
			get {
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (
						"getRealm.()Lio/realm/Realm;", this, null);
					// GetObject takes over the returned local reference and yields a managed Realm
					// wrapper. It may reuse an existing wrapper if that Java object already has
					// one.
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Realm> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		private static  Delegate cb_getTypeQueried;
#pragma warning disable 0169
		private static  Delegate GetGetTypeQueriedHandler ()
		{
			if (cb_getTypeQueried == null)
				cb_getTypeQueried = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTypeQueried);
			return cb_getTypeQueried;
		}

		// Mirrors n_GetDescription: resolves the managed peer, reads TypeQueried and returns it to
		// Java as a newly created string reference.
		static IntPtr n_GetTypeQueried (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TypeQueried);
		}
#pragma warning restore 0169
		public virtual unsafe string TypeQueried {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='getTypeQueried' and count(parameter)=0]"
			[Register ("getTypeQueried", "()Ljava/lang/String;", "GetGetTypeQueriedHandler")]
			get {
				try {
					// Same call shape as Description; only the key differs, and the key must match
					// the Java method name and its ()Ljava/lang/String; signature exactly.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (
						"getTypeQueried.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// From here on, most members are query steps that return a RealmQuery. Their handlers
		// share the _JniMarshal_PP_L shape when they take no arguments.
		private static  Delegate cb_alwaysFalse;
#pragma warning disable 0169
		private static  Delegate GetAlwaysFalseHandler ()
		{
			if (cb_alwaysFalse == null)
				cb_alwaysFalse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AlwaysFalse);
			return cb_alwaysFalse;
		}

		static IntPtr n_AlwaysFalse (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned managed query is converted back to a local JNI handle so that Java
			// receives its own object type.
			return JNIEnv.ToLocalJniHandle (__this.AlwaysFalse ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='alwaysFalse' and count(parameter)=0]"
		[Register ("alwaysFalse", "()Lio/realm/RealmQuery;", "GetAlwaysFalseHandler")]
		public virtual unsafe global::IO.Realm.RealmQuery AlwaysFalse ()
		{
			try {
				// The Java method decides whether the query it returns is this same object or
				// another one. Chained calls therefore use the returned value instead of assuming
				// this.
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (
					"alwaysFalse.()Lio/realm/RealmQuery;", this, null);
				// The local reference is handed to GetObject, which now owns it; that is why the
				// finally block has nothing to free.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		private static  Delegate cb_alwaysTrue;
#pragma warning disable 0169
		private static  Delegate GetAlwaysTrueHandler ()
		{
			if (cb_alwaysTrue == null)
				cb_alwaysTrue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AlwaysTrue);
			return cb_alwaysTrue;
		}

		static IntPtr n_AlwaysTrue (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same round trip as n_AlwaysFalse: the managed override runs, and its RealmQuery
			// result goes back as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.AlwaysTrue ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='alwaysTrue' and count(parameter)=0]"
		[Register ("alwaysTrue", "()Lio/realm/RealmQuery;", "GetAlwaysTrueHandler")]
		public virtual unsafe global::IO.Realm.RealmQuery AlwaysTrue ()
		{
			try {
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (
					"alwaysTrue.()Lio/realm/RealmQuery;", this, null);
				// The wrapper returned here may be a different managed instance from this,
				// depending on the Java result.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		private static  Delegate cb_and;
#pragma warning disable 0169
		private static  Delegate GetAndHandler ()
		{
			if (cb_and == null)
				cb_and = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_And);
			return cb_and;
		}

		// Callback for and(); the resulting query is handed back to Java as a local reference.
		static IntPtr n_And (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.And ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='and' and count(parameter)=0]"
		[Register ("and", "()Lio/realm/RealmQuery;", "GetAndHandler")]
		public virtual unsafe global::IO.Realm.RealmQuery And ()
		{
			try {
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (
					"and.()Lio/realm/RealmQuery;", this, null);
				// A null result handle would be wrapped by GetObject as well, so chained calls
				// depend on the Java method returning a query.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// _JniMarshal_PPL_D adds one reference argument (the field name) to the two pointers and
		// returns a double.
		private static  Delegate cb_average_Ljava_lang_String_;
#pragma warning disable 0169
		private static  Delegate GetAverage_Ljava_lang_String_Handler ()
		{
			if (cb_average_Ljava_lang_String_ == null)
				cb_average_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_D) n_Average_Ljava_lang_String_);
			return cb_average_Ljava_lang_String_;
		}

		// Java passes fieldName as a string reference it still owns, hence DoNotTransfer.
		static double n_Average_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable-reference warning; it does not check for null at
			// run time.
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer)!;
			// The result is a plain double, so it goes back to Java by value.
			double __ret = __this.Average (fieldName);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='average' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("average", "(Ljava/lang/String;)D", "GetAverage_Ljava_lang_String_Handler")]
		public virtual unsafe double Average (string fieldName)
		{
			// NewString creates a local reference that this method owns. The finally block deletes
			// it whether the Java call returns or throws, so local references do not pile up
			// across many calls.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// stackalloc puts the one-slot argument array on the stack, which is why the
				// method is marked unsafe. Slots must be filled in the Java parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				// A double result is returned by value, with no reference to release.
				double __result = _members.InstanceMethods.InvokeVirtualDoubleMethod (
					"average.(Ljava/lang/String;)D", this, __args);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		// Handler cache for beginGroup, a parameterless query step like And.
		private static  Delegate cb_beginGroup;
#pragma warning disable 0169
		private static  Delegate GetBeginGroupHandler ()
		{
			if (cb_beginGroup == null)
				cb_beginGroup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_BeginGroup);
			return cb_beginGroup;
		}

		static IntPtr n_BeginGroup (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs BeginGroup on the managed peer and hands its query back to Java.
			return JNIEnv.ToLocalJniHandle (__this.BeginGroup ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='beginGroup' and count(parameter)=0]"
		[Register ("beginGroup", "()Lio/realm/RealmQuery;", "GetBeginGroupHandler")]
		public virtual unsafe global::IO.Realm.RealmQuery BeginGroup ()
		{
			try {
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (
					"beginGroup.()Lio/realm/RealmQuery;", this, null);
				// Takes over the returned local reference, as the other query steps do.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Two-string overload of beginsWith. _JniMarshal_PPLL_L takes two reference arguments and
		// returns a reference.
		private static  Delegate cb_beginsWith_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		private static  Delegate GetBeginsWith_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_beginsWith_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_beginsWith_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BeginsWith_Ljava_lang_String_Ljava_lang_String_);
			return cb_beginsWith_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_BeginsWith_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are read without taking over Java's references; Java frees them after
			// the callback returns.
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer)!;
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Realm.RealmQuery __ret = __this.BeginsWith (fieldName, value);
			// The managed result goes back as a local handle owned by the Java caller.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='beginsWith' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("beginsWith", "(Ljava/lang/String;Ljava/lang/String;)Lio/realm/RealmQuery;", "GetBeginsWith_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Realm.RealmQuery BeginsWith (string fieldName, string value)
		{
			// fieldName and value each get their own local reference, and both are deleted in
			// finally.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// fieldName goes in slot 0 and value in slot 1, matching the (String, String)
				// order of the Java signature; swapping them would search the wrong field.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_value);
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (
					"beginsWith.(Ljava/lang/String;Ljava/lang/String;)Lio/realm/RealmQuery;", this, __args);
				// Wraps the returned query and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		private static  Delegate cb_beginsWith_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_;
#pragma warning disable 0169
		// _JniMarshal_PPLLL_L: three reference arguments (field name, value and Case) returning a
		// reference.
		private static  Delegate GetBeginsWith_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_Handler ()
		{
			if (cb_beginsWith_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_ == null)
				cb_beginsWith_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_BeginsWith_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_);
			return cb_beginsWith_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_;
		}

		static IntPtr n_BeginsWith_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, IntPtr native_value, IntPtr native_casing)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer)!;
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			// The Case argument is resolved to its managed wrapper. Like the strings, its
			// reference is left with Java.
			global::IO.Realm.Case casing = global::Java.Lang.Object.GetObject<global::IO.Realm.Case> (native_casing, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the three-argument BeginsWith, which may be overridden in a managed
			// subclass.
			global::IO.Realm.RealmQuery __ret = __this.BeginsWith (fieldName, value, casing);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='beginsWith' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.realm.Case']]"
		[Register ("beginsWith", "(Ljava/lang/String;Ljava/lang/String;Lio/realm/Case;)Lio/realm/RealmQuery;", "GetBeginsWith_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_Handler")]
		public virtual unsafe global::IO.Realm.RealmQuery BeginsWith (string fieldName, string value, global::IO.Realm.Case casing)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// Three slots: two new string references plus the handle the Case wrapper already
				// holds.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_value);
				// A null casing becomes IntPtr.Zero, which Java receives as null. Otherwise the
				// wrapper's existing handle is passed, so no new reference is created or freed for
				// it.
				__args [2] = new JniArgumentValue ((object) casing == null ? IntPtr.Zero : ((global::Java.Lang.Object) casing).Handle);
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (
					"beginsWith.(Ljava/lang/String;Ljava/lang/String;Lio/realm/Case;)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_value);
				// GC.KeepAlive keeps casing reachable until the Java call has finished, so its
				// handle stays valid while Java reads it.
				GC.KeepAlive (casing);
			}
		}

		// The three Between overloads below differ only in number type. The suffixes DD, FF and II
		// in the field and handler names are the JNI codes for two doubles, two floats and two
		// ints.
		private static  Delegate cb_between_Ljava_lang_String_DD;
#pragma warning disable 0169
		private static  Delegate GetBetween_Ljava_lang_String_DDHandler ()
		{
			if (cb_between_Ljava_lang_String_DD == null)
				cb_between_Ljava_lang_String_DD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLDD_L) n_Between_Ljava_lang_String_DD);
			return cb_between_Ljava_lang_String_DD;
		}

		// from and to arrive as plain doubles, so no conversion is needed. Their static type makes
		// the call bind to the double overload of Between.
		static IntPtr n_Between_Ljava_lang_String_DD (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, double from, double to)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Realm.RealmQuery __ret = __this.Between (fieldName, from, to);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='between' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register ("between", "(Ljava/lang/String;DD)Lio/realm/RealmQuery;", "GetBetween_Ljava_lang_String_DDHandler")]
		public virtual unsafe global::IO.Realm.RealmQuery Between (string fieldName, double from, double to)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_fieldName);
				// Primitive values go into the argument slots by value, so only fieldName needs a
				// local reference and cleanup.
				__args [1] = new JniArgumentValue (from);
				__args [2] = new JniArgumentValue (to);
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (
					"between.(Ljava/lang/String;DD)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the field name string is freed, because the two numbers never became
				// references.
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		private static  Delegate cb_between_Ljava_lang_String_FF;
#pragma warning disable 0169
		private static  Delegate GetBetween_Ljava_lang_String_FFHandler ()
		{
			if (cb_between_Ljava_lang_String_FF == null)
				cb_between_Ljava_lang_String_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLFF_L) n_Between_Ljava_lang_String_FF);
			return cb_between_Ljava_lang_String_FF;
		}

		// Float counterpart of n_Between_Ljava_lang_String_DD, wired through the
		// _JniMarshal_PPLFF_L shape.
		static IntPtr n_Between_Ljava_lang_String_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, float from, float to)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Realm.RealmQuery __ret = __this.Between (fieldName, from, to);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='between' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("between", "(Ljava/lang/String;FF)Lio/realm/RealmQuery;", "GetBetween_Ljava_lang_String_FFHandler")]
		public virtual unsafe global::IO.Realm.RealmQuery Between (string fieldName, float from, float to)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_fieldName);
				// C# overload resolution picks this version for float arguments. For example,
				// Between("x", 1f, 2f) calls the Java (String, float, float) method, Between("x",
				// 1, 2) binds to the int overload, and Between("x", 1.0, 2.0) binds to the double
				// one.
				__args [1] = new JniArgumentValue (from);
				__args [2] = new JniArgumentValue (to);
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (
					"between.(Ljava/lang/String;FF)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		private static  Delegate cb_between_Ljava_lang_String_II;
#pragma warning disable 0169
		private static  Delegate GetBetween_Ljava_lang_String_IIHandler ()
		{
			if (cb_between_Ljava_lang_String_II == null)
				cb_between_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_Between_Ljava_lang_String_II);
			return cb_between_Ljava_lang_String_II;
		}

		// Int version; from and to reach the managed Between as int values.
		static IntPtr n_Between_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, int from, int to)
		{
			global::IO.Realm.RealmQuery __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Realm.RealmQuery __ret = __this.Between (fieldName, from, to);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmQuery']/method[@name='between' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("between", "(Ljava/lang/String;II)Lio/realm/RealmQuery;", "GetBetween_Ljava_lang_String_IIHandler")]
		public virtual unsafe global::IO.Realm.RealmQuery Between (string fieldName, int from, int to)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (from);
				// The values are sent as JNI ints (signature II), unlike a long range, which uses
				// J.
				__args [2] = new JniArgumentValue (to);
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (
					"between.(Ljava/lang/String;II)Lio/realm/RealmQuery;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmQuery> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		// Date overload: both bounds are Java objects, so all three arguments are references.
		private static  Delegate cb_between_Ljava_lang_String_Ljava_util_Date_Ljava_util_Date_;
#pragma warning disable 0169
		// Builds the delegate once over the three-reference _JniMarshal_PPLLL_L shape and caches
		// it like the others.
		private static  Delegate GetBetween_Ljava_lang_String_Ljava_util_Date_Ljava_util_Date_Handler ()
		{
			if (cb_between_Ljava_lang_String_Ljava_util_Date_Ljava_util_Date_ == null)
				cb_between_Ljava_lang_String_Ljava_util_Date_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Between_Ljava_lang_String_Ljava_util_Date_Ljava_util_Date_);
			return cb_between_Ljava_lang_String_Ljava_util_Date_Ljava_util_Date_;
		}
#pragma warning restore 0169

		// More slots named in the same cb_ pattern. Each suffix encodes the Java parameter list:
		// cb_between_Ljava_lang_String_JJ matches between(String, long, long), and
		// cb_contains_..._Lio_realm_Case_ matches the overload that also takes a Case.
		private static  Delegate cb_between_Ljava_lang_String_JJ;
		private static  Delegate cb_contains_Ljava_lang_String_Ljava_lang_String_;
		private static  Delegate cb_contains_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_;
		// No suffix after the method name, as with cb_count, means the Java method takes no
		// parameters.
		private static  Delegate cb_count;
		private static  Delegate cb_distinct_Ljava_lang_String_;
		private static  Delegate cb_distinct_Ljava_lang_String_arrayLjava_lang_String_;
		private static  Delegate cb_endGroup;
		private static  Delegate cb_endsWith_Ljava_lang_String_Ljava_lang_String_;
		private static  Delegate cb_endsWith_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_;
		private static  Delegate cb_equalTo_Ljava_lang_String_arrayB;
		private static  Delegate cb_equalTo_Ljava_lang_String_Ljava_lang_Boolean_;
		private static  Delegate cb_equalTo_Ljava_lang_String_Ljava_lang_Byte_;
		private static  Delegate cb_equalTo_Ljava_lang_String_Ljava_lang_Double_;
		private static  Delegate cb_equalTo_Ljava_lang_String_Ljava_lang_Float_;
		private static  Delegate cb_equalTo_Ljava_lang_String_Ljava_lang_Integer_;
		private static  Delegate cb_equalTo_Ljava_lang_String_Ljava_lang_Long_;
		private static  Delegate cb_equalTo_Ljava_lang_String_Ljava_lang_Short_;
		private static  Delegate cb_equalTo_Ljava_lang_String_Ljava_lang_String_;
		private static  Delegate cb_equalTo_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_;
		private static  Delegate cb_equalTo_Ljava_lang_String_Ljava_util_Date_;
		// cb_findFirstAsync is a separate slot from cb_findFirst because each Java method needs
		// its own callback.
		private static  Delegate cb_findFirst;
		private static  Delegate cb_findFirstAsync;
		private static  Delegate cb_greaterThan_Ljava_lang_String_D;
		private static  Delegate cb_greaterThan_Ljava_lang_String_F;
		private static  Delegate cb_greaterThan_Ljava_lang_String_I;
		private static  Delegate cb_greaterThan_Ljava_lang_String_Ljava_util_Date_;
		private static  Delegate cb_greaterThan_Ljava_lang_String_J;
		private static  Delegate cb_greaterThanOrEqualTo_Ljava_lang_String_D;
		private static  Delegate cb_greaterThanOrEqualTo_Ljava_lang_String_F;
		private static  Delegate cb_greaterThanOrEqualTo_Ljava_lang_String_I;
		private static  Delegate cb_greaterThanOrEqualTo_Ljava_lang_String_Ljava_util_Date_;
		private static  Delegate cb_greaterThanOrEqualTo_Ljava_lang_String_J;
		private static  Delegate cb_in_Ljava_lang_String_arrayLjava_lang_Boolean_;
		private static  Delegate cb_in_Ljava_lang_String_arrayLjava_lang_Byte_;
		private static  Delegate cb_in_Ljava_lang_String_arrayLjava_lang_Double_;
		private static  Delegate cb_in_Ljava_lang_String_arrayLjava_lang_Float_;
		private static  Delegate cb_in_Ljava_lang_String_arrayLjava_lang_Integer_;
		private static  Delegate cb_in_Ljava_lang_String_arrayLjava_lang_Long_;
		private static  Delegate cb_in_Ljava_lang_String_arrayLjava_lang_Short_;
		private static  Delegate cb_in_Ljava_lang_String_arrayLjava_lang_String_;
		private static  Delegate cb_in_Ljava_lang_String_arrayLjava_lang_String_Lio_realm_Case_;
		private static  Delegate cb_in_Ljava_lang_String_arrayLjava_util_Date_;
		private static  Delegate cb_isEmpty_Ljava_lang_String_;
		private static  Delegate cb_isNotEmpty_Ljava_lang_String_;
		private static  Delegate cb_isNotNull_Ljava_lang_String_;
		private static  Delegate cb_isNull_Ljava_lang_String_;
		private static  Delegate cb_lessThan_Ljava_lang_String_D;
		private static  Delegate cb_lessThan_Ljava_lang_String_F;
		private static  Delegate cb_lessThan_Ljava_lang_String_I;
		private static  Delegate cb_lessThan_Ljava_lang_String_Ljava_util_Date_;
		private static  Delegate cb_lessThan_Ljava_lang_String_J;
		private static  Delegate cb_lessThanOrEqualTo_Ljava_lang_String_D;
		private static  Delegate cb_lessThanOrEqualTo_Ljava_lang_String_F;
		private static  Delegate cb_lessThanOrEqualTo_Ljava_lang_String_I;
		private static  Delegate cb_lessThanOrEqualTo_Ljava_lang_String_Ljava_util_Date_;
		private static  Delegate cb_lessThanOrEqualTo_Ljava_lang_String_J;
		private static  Delegate cb_like_Ljava_lang_String_Ljava_lang_String_;
		private static  Delegate cb_like_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_;
		// cb_limit_J corresponds to a single long parameter.
		private static  Delegate cb_limit_J;
		private static  Delegate cb_max_Ljava_lang_String_;
		private static  Delegate cb_maximumDate_Ljava_lang_String_;
		private static  Delegate cb_min_Ljava_lang_String_;
		private static  Delegate cb_minimumDate_Ljava_lang_String_;
		private static  Delegate cb_not;
		// arrayB marks a byte[] parameter, and arrayLjava_lang_..._ marks an array of that Java
		// class, as in the in_ slots above.
		private static  Delegate cb_notEqualTo_Ljava_lang_String_arrayB;
		private static  Delegate cb_notEqualTo_Ljava_lang_String_Ljava_lang_Boolean_;
		private static  Delegate cb_notEqualTo_Ljava_lang_String_Ljava_lang_Byte_;
		private static  Delegate cb_notEqualTo_Ljava_lang_String_Ljava_lang_Double_;
		private static  Delegate cb_notEqualTo_Ljava_lang_String_Ljava_lang_Float_;
		private static  Delegate cb_notEqualTo_Ljava_lang_String_Ljava_lang_Integer_;
		private static  Delegate cb_notEqualTo_Ljava_lang_String_Ljava_lang_Long_;
		private static  Delegate cb_notEqualTo_Ljava_lang_String_Ljava_lang_Short_;
		private static  Delegate cb_notEqualTo_Ljava_lang_String_Ljava_lang_String_;
		private static  Delegate cb_notEqualTo_Ljava_lang_String_Ljava_lang_String_Lio_realm_Case_;
		private static  Delegate cb_notEqualTo_Ljava_lang_String_Ljava_util_Date_;
		// Parameterless like cb_and and cb_not, so these three share the PP argument shape.
		private static  Delegate cb_or;
		private static  Delegate cb_sort_Ljava_lang_String_;
		private static  Delegate cb_sort_Ljava_lang_String_Lio_realm_Sort_;
		// This sort slot encodes two field-and-direction pairs in order: String, Sort, String,
		// Sort.
		private static  Delegate cb_sort_Ljava_lang_String_Lio_realm_Sort_Ljava_lang_String_Lio_realm_Sort_;
		// This sort slot takes parallel arrays of field names and Sort values instead of fixed
		// pairs.
		private static  Delegate cb_sort_arrayLjava_lang_String_arrayLio_realm_Sort_;
		// sum takes one field name, like average, max and min.
		private static  Delegate cb_sum_Ljava_lang_String_;
	}
}
