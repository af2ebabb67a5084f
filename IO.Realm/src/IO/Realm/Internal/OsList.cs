/*
 * Wraps the Java class io/realm/internal/OsList so managed code can read and change a list held in
 * a row column. Values are addressed by 64-bit positions and passed to Java as binary data,
 * booleans, dates, doubles, floats, longs, nulls, strings or row indices. Each bound member comes
 * as a pair. The public virtual member calls the Java method through the shared static _members
 * table, using a "name.signature" key. A static n_ callback, with a lazily cached delegate getter
 * named in its Register attribute, lets a Java call reach a managed override. The public
 * constructor creates the Java object first, unless a handle is already attached. Every later call
 * assumes that handle is live.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']"
	[global::Android.Runtime.Register("io/realm/internal/OsList", DoNotGenerateAcw=true)]
	public class OsList : global::Java.Lang.Object, global::IO.Realm.Internal.INativeObject, global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Static cache for the delegate built by GetIsEmptyHandler. Every cb_ field below follows
		/// the same rule: it stays null until its getter is first asked for a handler, and that
		/// getter then reuses the stored delegate.
		/// </summary>
		static Delegate cb_isEmpty;
		static Delegate cb_isValid;
		static Delegate cb_getNativeFinalizerPtr;
		static Delegate cb_getNativePtr;
		static Delegate cb_getQuery;
		static Delegate cb_getTargetTable;
		static Delegate cb_addBinary_arrayB;
		static Delegate cb_addBoolean_Z;
		static Delegate cb_addDate_Ljava_util_Date_;
		static Delegate cb_addDouble_D;
		static Delegate cb_addFloat_F;
		static Delegate cb_addListener_Ljava_lang_Object_Lio_realm_OrderedRealmCollectionChangeListener_;
		static Delegate cb_addListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_;
		static Delegate cb_addLong_J;
		static Delegate cb_addNull;
		static Delegate cb_addRow_J;
		static Delegate cb_addString_Ljava_lang_String_;
		static Delegate cb_delete_J;
		static Delegate cb_deleteAll;
		static Delegate cb_getUncheckedRow_J;
		static Delegate cb_getValue_J;
		static Delegate cb_insertBinary_JarrayB;
		static Delegate cb_insertBoolean_JZ;
		static Delegate cb_insertDate_JLjava_util_Date_;
		static Delegate cb_insertDouble_JD;
		static Delegate cb_insertFloat_JF;
		static Delegate cb_insertLong_JJ;
		static Delegate cb_insertNull_J;
		static Delegate cb_insertRow_JJ;
		static Delegate cb_insertString_JLjava_lang_String_;
		static Delegate cb_move_JJ;
		static Delegate cb_notifyChangeListeners_J;
		static Delegate cb_remove_J;
		static Delegate cb_removeAll;
		static Delegate cb_removeAllListeners;
		static Delegate cb_removeListener_Ljava_lang_Object_Lio_realm_OrderedRealmCollectionChangeListener_;
		static Delegate cb_removeListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_;
		static Delegate cb_setBinary_JarrayB;
		static Delegate cb_setBoolean_JZ;
		static Delegate cb_setDate_JLjava_util_Date_;
		static Delegate cb_setDouble_JD;
		static Delegate cb_setFloat_JF;
		static Delegate cb_setLong_JJ;
		static Delegate cb_setNull_J;
		static Delegate cb_setRow_JJ;
		static Delegate cb_setString_JLjava_lang_String_;
		static Delegate cb_size;
		/// <summary>
		/// Gives the raw JNI class handle for io/realm/internal/OsList, read from the peer type
		/// held in _members. The new modifier hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle belongs to the JniPeerType inside _members, so it stays valid for as
				// long as that static table does.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members here makes the base object's invocation machinery resolve methods
		/// against OsList's Java class instead of a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Supplies the same class handle as class_ref to the base type, which uses it together
		/// with ThresholdType when it handles calls on this peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports OsList as the managed type tied to _members. The binding runtime can compare
		/// this with the object's actual runtime type when a subclass is in play.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object. The transfer
		/// value tells the base whether this peer takes over the reference or leaves it with the
		/// caller.
		/// </summary>
		protected OsList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Single lookup table for the whole class, keyed by the JNI class name. Every constructor,
		/// method and property call finds its Java method ID here from its signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/OsList", typeof (OsList));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/constructor[@name='OsList' and count(parameter)=2 and parameter[1][@type='io.realm.internal.UncheckedRow'] and parameter[2][@type='long']]"
		[Register (".ctor", "(Lio/realm/internal/UncheckedRow;J)V", "")]
		public unsafe OsList (global::IO.Realm.Internal.UncheckedRow row, long columnIndex)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this peer, so the
			// constructor stops here and does not create a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Builds the two JNI arguments on the stack in the order
				// "(Lio/realm/internal/UncheckedRow;J)V" expects: the row reference first, then
				// the column index as a jlong.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null row is sent as a zero handle, so the Java constructor receives null.
				// Otherwise the row's existing Java handle is passed without making a new
				// reference.
				__args [0] = new JniArgumentValue ((row == null) ? IntPtr.Zero : ((global::Java.Lang.Object) row).Handle);
				__args [1] = new JniArgumentValue (columnIndex);
				// Passes the runtime type, not typeof(OsList), so the Java object created matches
				// this instance's actual class when a managed subclass calls this constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/realm/internal/UncheckedRow;J)V", GetType (), __args);
				// The local reference from creation is handed to this peer before
				// FinishCreateInstance runs, so the Java side can already map back to this managed
				// object while the constructor completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments that
				// StartCreateInstance received. The two calls must use matching strings.
				_members.InstanceMethods.FinishCreateInstance ("(Lio/realm/internal/UncheckedRow;J)V", this, __args);
			} finally {
				// Only the row's raw handle went into the argument buffer, so this keeps the
				// managed row wrapper reachable until the Java constructor has returned, even if
				// it throws.
				global::System.GC.KeepAlive (row);
			}
		}

		/// <summary>
		/// Handler getter named by the Register attribute on IsEmpty. The runtime calls it to get
		/// the native callback when a managed subclass overrides IsEmpty.
		/// </summary>
		static Delegate GetIsEmptyHandler ()
		{
			// Builds the wrapper only on the first request. The cast fixes the delegate shape to
			// (JNIEnv pointer, this reference) returning bool, which matches the Java signature
			// "()Z".
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}

		/// <summary>
		/// Entry point from Java into managed code. jnienv is the calling thread's JNI environment,
		/// and native__this is the Java object whose managed peer must be found.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the JNI caller. GetObject
			// returns the managed peer for that reference, and this callback does not release it.
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='isEmpty' and count(parameter)=0]"
		public virtual unsafe bool IsEmpty {
			// "()Z" means no parameters and a Java boolean result. The third argument names the
			// handler getter above.
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				// The key joins the Java method name and its JNI signature with a dot. _members
				// uses it to look up and cache the method ID.
				const string __id = "isEmpty.()Z";
				try {
					// No Java parameters, so null is passed instead of an argument buffer. The
					// jboolean result comes back as a C# bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy getter pattern as GetIsEmptyHandler, here for isValid. Its delegate shape also
		/// takes only the environment and this reference and returns bool.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Resolves the managed peer of the Java caller and forwards to IsValid, so a managed
		/// override answers calls made from the Java side.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='isValid' and count(parameter)=0]"
		public virtual unsafe bool IsValid {
			// Same "()Z" shape as isEmpty. Only the Java method name differs, so both getters send
			// no arguments and read a boolean.
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				const string __id = "isValid.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazy getter for the getNativeFinalizerPtr callback. The delegate returns a long because
		/// the Java method returns a jlong.
		/// </summary>
		static Delegate GetGetNativeFinalizerPtrHandler ()
		{
			if (cb_getNativeFinalizerPtr == null)
				cb_getNativeFinalizerPtr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativeFinalizerPtr);
			return cb_getNativeFinalizerPtr;
		}

		static long n_GetNativeFinalizerPtr (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativeFinalizerPtr;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='getNativeFinalizerPtr' and count(parameter)=0]"
		public virtual unsafe long NativeFinalizerPtr {
			// "()J" is a Java long, read with the Int64 invocation into a 64-bit C# long without
			// conversion.
			[Register ("getNativeFinalizerPtr", "()J", "GetGetNativeFinalizerPtrHandler")]
			get {
				const string __id = "getNativeFinalizerPtr.()J";
				try {
					// The returned number is passed back unchanged. This wrapper does not
					// interpret it as an address.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazy getter for the getNativePtr callback, which has the same no-argument,
		/// long-returning shape as the finalizer pointer getter.
		/// </summary>
		static Delegate GetGetNativePtrHandler ()
		{
			if (cb_getNativePtr == null)
				cb_getNativePtr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativePtr);
			return cb_getNativePtr;
		}

		/// <summary>
		/// Forwards a Java call to the managed NativePtr property, so a subclass that overrides it
		/// also answers the Java side.
		/// </summary>
		static long n_GetNativePtr (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativePtr;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='getNativePtr' and count(parameter)=0]"
		public virtual unsafe long NativePtr {
			// Same "()J" pattern as NativeFinalizerPtr, applied to getNativePtr.
			[Register ("getNativePtr", "()J", "GetGetNativePtrHandler")]
			get {
				const string __id = "getNativePtr.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazy getter for the getQuery callback. The delegate returns an IntPtr because the result
		/// has to go back to Java as an object reference.
		/// </summary>
		static Delegate GetGetQueryHandler ()
		{
			if (cb_getQuery == null)
				cb_getQuery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQuery);
			return cb_getQuery;
		}

		/// <summary>
		/// Returns a Java reference to Java. The managed TableQuery from the override must become a
		/// JNI handle before it goes back.
		/// </summary>
		static IntPtr n_GetQuery (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference from the managed result, which is what
			// a JNI native method hands back to its Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Query);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='getQuery' and count(parameter)=0]"
		public virtual unsafe global::IO.Realm.Internal.TableQuery Query {
			// The signature's return type Lio/realm/internal/TableQuery; fixes which Java overload
			// is bound and the type the result is wrapped as.
			[Register ("getQuery", "()Lio/realm/internal/TableQuery;", "GetGetQueryHandler")]
			get {
				const string __id = "getQuery.()Lio/realm/internal/TableQuery;";
				try {
					// Object-returning call with no arguments. It yields a JNI reference that the
					// next line takes ownership of.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef passes ownership of the returned local reference to
					// GetObject, which either finds an existing TableQuery peer or creates a new
					// wrapper for it.
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.TableQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazy getter for the getTargetTable callback, with the same reference-returning shape as
		/// the getQuery handler.
		/// </summary>
		static Delegate GetGetTargetTableHandler ()
		{
			if (cb_getTargetTable == null)
				cb_getTargetTable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetTable);
			return cb_getTargetTable;
		}

		static IntPtr n_GetTargetTable (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Like n_GetQuery, turns the managed Table into a new local reference for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.TargetTable);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='getTargetTable' and count(parameter)=0]"
		public virtual unsafe global::IO.Realm.Internal.Table TargetTable {
			[Register ("getTargetTable", "()Lio/realm/internal/Table;", "GetGetTargetTableHandler")]
			get {
				const string __id = "getTargetTable.()Lio/realm/internal/Table;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference as a Table, taking over the local reference in
					// the same way as Query does.
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazy getter for the addBinary callback. Its delegate receives the byte array as a raw
		/// JNI array reference, not as a managed array.
		/// </summary>
		static Delegate GetAddBinary_arrayBHandler ()
		{
			if (cb_addBinary_arrayB == null)
				cb_addBinary_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddBinary_arrayB);
			return cb_addBinary_arrayB;
		}

		/// <summary>
		/// Bridges a Java byte[] argument into a managed override and keeps the two arrays in step
		/// around the call.
		/// </summary>
		static void n_AddBinary_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array's contents into a new managed byte[]. From here on
			// the override works on that copy, not on the Java array.
			byte[] value = (byte[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.AddBinary (value);
			// After the override returns, a non-null managed copy is written back into the Java
			// array, so the Java caller sees any change the override made to the bytes.
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='addBinary' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("addBinary", "([B)V", "GetAddBinary_arrayBHandler")]
		public virtual unsafe void AddBinary (byte[] value)
		{
			// NewArray creates a Java byte[] holding a copy of value. Java receives this new
			// array, never the managed one.
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single argument is the Java array reference, matching "([B)V", where [B is a
				// Java byte array.
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addBinary.([B)V", this, __args);
			} finally {
				// Write-back and release happen only for a non-null value, and they run in
				// finally, so they still happen if the Java method throws.
				if (value != null) {
					// Copies the Java array back into the managed array, so any change the Java
					// method makes to the bytes also appears in the caller's byte[].
					JNIEnv.CopyArray (native_value, value);
					// Frees the local reference from NewArray once its contents have been copied
					// back.
					JNIEnv.DeleteLocalRef (native_value);
				}
				// Keeps the managed array reachable until the call and the copy-back are done.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Lazy getter for the addBoolean callback. Its delegate carries the value as a bool,
		/// matching the "Z" in the signature.
		/// </summary>
		static Delegate GetAddBoolean_ZHandler ()
		{
			if (cb_addBoolean_Z == null)
				cb_addBoolean_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_AddBoolean_Z);
			return cb_addBoolean_Z;
		}

		/// <summary>
		/// Primitive arguments need no conversion or cleanup, so the callback only resolves the
		/// peer and forwards the bool.
		/// </summary>
		static void n_AddBoolean_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddBoolean (value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='addBoolean' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("addBoolean", "(Z)V", "GetAddBoolean_ZHandler")]
		public virtual unsafe void AddBoolean (bool value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is stored as a jboolean. Nothing needs releasing afterwards, unlike the
				// reference-typed overloads.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addBoolean.(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the addDate callback. Its delegate receives the java.util.Date as a raw
		/// reference.
		/// </summary>
		static Delegate GetAddDate_Ljava_util_Date_Handler ()
		{
			if (cb_addDate_Ljava_util_Date_ == null)
				cb_addDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddDate_Ljava_util_Date_);
			return cb_addDate_Ljava_util_Date_;
		}

		static void n_AddDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the Date reference still belongs to the JNI caller, and GetObject
			// returns a managed Date peer for it without releasing it.
			global::Java.Util.Date value = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.AddDate (value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='addDate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("addDate", "(Ljava/util/Date;)V", "GetAddDate_Ljava_util_Date_Handler")]
		public virtual unsafe void AddDate (global::Java.Util.Date value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the Date's existing handle, or zero for null, so the Java side receives
				// null in that case. No new reference is made, so none is deleted.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addDate.(Ljava/util/Date;)V", this, __args);
			} finally {
				// The Date's handle went into the buffer as a plain pointer, so the managed
				// wrapper is kept reachable until the Java call returns.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Lazy getter for the addDouble callback. The delegate passes a 64-bit double, matching
		/// "D".
		/// </summary>
		static Delegate GetAddDouble_DHandler ()
		{
			if (cb_addDouble_D == null)
				cb_addDouble_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_AddDouble_D);
			return cb_addDouble_D;
		}

		static void n_AddDouble_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddDouble (value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='addDouble' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("addDouble", "(D)V", "GetAddDouble_DHandler")]
		public virtual unsafe void AddDouble (double value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The double goes to Java as a jdouble with no conversion.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addDouble.(D)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the addFloat callback. The delegate passes a 32-bit float, matching "F".
		/// </summary>
		static Delegate GetAddFloat_FHandler ()
		{
			if (cb_addFloat_F == null)
				cb_addFloat_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_AddFloat_F);
			return cb_addFloat_F;
		}

		static void n_AddFloat_F (IntPtr jnienv, IntPtr native__this, float value)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddFloat (value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='addFloat' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("addFloat", "(F)V", "GetAddFloat_FHandler")]
		public virtual unsafe void AddFloat (float value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A C# float and a Java float are both 32-bit, so the value is passed through
				// unchanged.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addFloat.(F)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// One of two addListener bindings. The Java name is shared, so each overload keeps its own
		/// cb_ field, keyed by the listener type in the signature.
		/// </summary>
		static Delegate GetAddListener_Ljava_lang_Object_Lio_realm_OrderedRealmCollectionChangeListener_Handler ()
		{
			if (cb_addListener_Ljava_lang_Object_Lio_realm_OrderedRealmCollectionChangeListener_ == null)
				cb_addListener_Ljava_lang_Object_Lio_realm_OrderedRealmCollectionChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddListener_Ljava_lang_Object_Lio_realm_OrderedRealmCollectionChangeListener_);
			return cb_addListener_Ljava_lang_Object_Lio_realm_OrderedRealmCollectionChangeListener_;
		}

		/// <summary>
		/// Resolves three peers from the JNI call: the list, the observer and the collection change
		/// listener. It then calls the matching managed overload.
		/// </summary>
		static void n_AddListener_Ljava_lang_Object_Lio_realm_OrderedRealmCollectionChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer, IntPtr native_listener)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The observer is typed as a plain Java object because the Java method's parameter T
			// appears as java.lang.Object in the signature.
			global::Java.Lang.Object observer = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_observer, JniHandleOwnership.DoNotTransfer);
			// Resolving the listener as IOrderedRealmCollectionChangeListener picks the first
			// AddListener overload at compile time. Using the other interface would call the
			// RealmChangeListener overload instead.
			global::IO.Realm.IOrderedRealmCollectionChangeListener listener = global::Java.Lang.Object.GetObject<global::IO.Realm.IOrderedRealmCollectionChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (observer, listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='addListener' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='io.realm.OrderedRealmCollectionChangeListener']]"
		[Register ("addListener", "(Ljava/lang/Object;Lio/realm/OrderedRealmCollectionChangeListener;)V", "GetAddListener_Ljava_lang_Object_Lio_realm_OrderedRealmCollectionChangeListener_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe void AddListener (global::Java.Lang.Object observer, global::IO.Realm.IOrderedRealmCollectionChangeListener listener)
		{
			// Unlike the listener, the observer goes through ToLocalJniHandle, which gives a fresh
			// local reference. That reference is owned here and has to be deleted afterwards.
			IntPtr native_observer = JNIEnv.ToLocalJniHandle (observer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_observer);
				// The listener's handle is read through its Java.Lang.Object base, and a null
				// listener is sent as zero. This handle is borrowed, so it is not deleted later.
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addListener.(Ljava/lang/Object;Lio/realm/OrderedRealmCollectionChangeListener;)V", this, __args);
			} finally {
				// Deletes only the local reference made for the observer, in finally, so it is
				// released even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_observer);
				// Both managed wrappers stay reachable until the Java call returns, because only
				// their raw handles went into the buffer.
				global::System.GC.KeepAlive (observer);
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Lazy getter for the second addListener overload, whose signature takes
		/// io/realm/RealmChangeListener instead of the ordered collection listener.
		/// </summary>
		static Delegate GetAddListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_Handler ()
		{
			if (cb_addListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_ == null)
				cb_addListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_);
			return cb_addListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_;
		}

		static void n_AddListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer, IntPtr native_listener)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object observer = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_observer, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.IRealmChangeListener listener = global::Java.Lang.Object.GetObject<global::IO.Realm.IRealmChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (observer, listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='addListener' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='io.realm.RealmChangeListener']]"
		[Register ("addListener", "(Ljava/lang/Object;Lio/realm/RealmChangeListener;)V", "GetAddListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe void AddListener (global::Java.Lang.Object observer, global::IO.Realm.IRealmChangeListener listener)
		{
			// Same argument handling as the other AddListener: a new local reference for the
			// observer and a borrowed handle for the listener.
			IntPtr native_observer = JNIEnv.ToLocalJniHandle (observer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_observer);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addListener.(Ljava/lang/Object;Lio/realm/RealmChangeListener;)V", this, __args);
			} finally {
				// The observer's local reference is freed here. The listener's handle was borrowed
				// and is left as it is.
				JNIEnv.DeleteLocalRef (native_observer);
				global::System.GC.KeepAlive (observer);
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Lazy getter for the addLong callback. The delegate passes a 64-bit long, matching "J".
		/// </summary>
		static Delegate GetAddLong_JHandler ()
		{
			if (cb_addLong_J == null)
				cb_addLong_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_AddLong_J);
			return cb_addLong_J;
		}

		/// <summary>
		/// Forwards a jlong from Java to the managed AddLong without conversion.
		/// </summary>
		static void n_AddLong_J (IntPtr jnienv, IntPtr native__this, long value)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddLong (value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='addLong' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("addLong", "(J)V", "GetAddLong_JHandler")]
		public virtual unsafe void AddLong (long value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A C# long and a Java long are both 64-bit, so no range check or narrowing
				// happens here.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addLong.(J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the addNull callback. Its delegate takes only the environment and this
		/// reference, because the Java method has no parameters.
		/// </summary>
		static Delegate GetAddNullHandler ()
		{
			if (cb_addNull == null)
				cb_addNull = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddNull);
			return cb_addNull;
		}

		/// <summary>
		/// No arguments to convert, so the callback only finds the peer and calls AddNull.
		/// </summary>
		static void n_AddNull (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddNull ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='addNull' and count(parameter)=0]"
		[Register ("addNull", "()V", "GetAddNullHandler")]
		public virtual unsafe void AddNull ()
		{
			try {
				// Called with a null argument buffer because "()V" takes no parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addNull.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the addRow callback. The row index reaches it as a jlong.
		/// </summary>
		static Delegate GetAddRow_JHandler ()
		{
			if (cb_addRow_J == null)
				cb_addRow_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_AddRow_J);
			return cb_addRow_J;
		}

		/// <summary>
		/// The targetRowIndex value is forwarded as a raw long. Nothing on the managed side checks
		/// it against any table size.
		/// </summary>
		static void n_AddRow_J (IntPtr jnienv, IntPtr native__this, long targetRowIndex)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddRow (targetRowIndex);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='addRow' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("addRow", "(J)V", "GetAddRow_JHandler")]
		public virtual unsafe void AddRow (long targetRowIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The index is passed as a jlong, the only argument of "(J)V".
				__args [0] = new JniArgumentValue (targetRowIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addRow.(J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the addString callback. Its delegate receives the Java string as a raw
		/// reference.
		/// </summary>
		static Delegate GetAddString_Ljava_lang_String_Handler ()
		{
			if (cb_addString_Ljava_lang_String_ == null)
				cb_addString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddString_Ljava_lang_String_);
			return cb_addString_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns a Java String argument into a managed string before calling the override.
		/// </summary>
		static void n_AddString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString reads the Java string's characters into a new managed string.
			// DoNotTransfer leaves the JNI reference with the caller.
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.AddString (value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='addString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addString", "(Ljava/lang/String;)V", "GetAddString_Ljava_lang_String_Handler")]
		public virtual unsafe void AddString (string value)
		{
			// NewString makes a Java string local reference from the managed text. It is owned by
			// this method and freed in finally.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addString.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Freed whether or not addString throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Lazy getter for the delete callback. Its delegate takes one long index.
		/// </summary>
		static Delegate GetDelete_JHandler ()
		{
			if (cb_delete_J == null)
				cb_delete_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_Delete_J);
			return cb_delete_J;
		}

		/// <summary>
		/// Forwards to Delete. delete and remove are separate Java methods, and each keeps its own
		/// handler and callback.
		/// </summary>
		static void n_Delete_J (IntPtr jnienv, IntPtr native__this, long index)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delete (index);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("delete", "(J)V", "GetDelete_JHandler")]
		public virtual unsafe void Delete (long index)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				// Sends the index as the only jlong argument of "(J)V".
				_members.InstanceMethods.InvokeVirtualVoidMethod ("delete.(J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the deleteAll callback, which takes no parameters.
		/// </summary>
		static Delegate GetDeleteAllHandler ()
		{
			if (cb_deleteAll == null)
				cb_deleteAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteAll);
			return cb_deleteAll;
		}

		static void n_DeleteAll (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteAll ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='deleteAll' and count(parameter)=0]"
		[Register ("deleteAll", "()V", "GetDeleteAllHandler")]
		public virtual unsafe void DeleteAll ()
		{
			try {
				// No arguments, so null is passed as the argument buffer.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("deleteAll.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the getUncheckedRow callback. It takes a long index and returns a Java
		/// reference.
		/// </summary>
		static Delegate GetGetUncheckedRow_JHandler ()
		{
			if (cb_getUncheckedRow_J == null)
				cb_getUncheckedRow_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetUncheckedRow_J);
			return cb_getUncheckedRow_J;
		}

		/// <summary>
		/// Maps a Java call to the managed GetUncheckedRow and sends back the resulting row as a
		/// reference.
		/// </summary>
		static IntPtr n_GetUncheckedRow_J (IntPtr jnienv, IntPtr native__this, long index)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed row from the override becomes a new local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.GetUncheckedRow (index));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='getUncheckedRow' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getUncheckedRow", "(J)Lio/realm/internal/UncheckedRow;", "GetGetUncheckedRow_JHandler")]
		public virtual unsafe global::IO.Realm.Internal.UncheckedRow GetUncheckedRow (long index)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				// The signature's return type binds the Java overload that yields
				// io/realm/internal/UncheckedRow.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUncheckedRow.(J)Lio/realm/internal/UncheckedRow;", this, __args);
				// Takes over the returned local reference and wraps it as an UncheckedRow peer,
				// reusing a wrapper that already exists for that Java object.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.UncheckedRow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the getValue callback. It takes a long position and returns a reference.
		/// </summary>
		static Delegate GetGetValue_JHandler ()
		{
			if (cb_getValue_J == null)
				cb_getValue_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetValue_J);
			return cb_getValue_J;
		}

		static IntPtr n_GetValue_J (IntPtr jnienv, IntPtr native__this, long pos)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value from the managed override goes back to Java as a new local reference, with
			// no conversion by element type.
			return JNIEnv.ToLocalJniHandle (__this.GetValue (pos));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getValue", "(J)Ljava/lang/Object;", "GetGetValue_JHandler")]
		public virtual unsafe global::Java.Lang.Object GetValue (long pos)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (pos);
				// The Java method's declared result is java.lang.Object, so one call covers every
				// element type the list stores.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.(J)Ljava/lang/Object;", this, __args);
				// The result is wrapped only as Java.Lang.Object, so callers must convert or cast
				// it to the element type they expect.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the insertBinary callback. Its delegate takes a long position and a raw
		/// byte array reference.
		/// </summary>
		static Delegate GetInsertBinary_JarrayBHandler ()
		{
			if (cb_insertBinary_JarrayB == null)
				cb_insertBinary_JarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_InsertBinary_JarrayB);
			return cb_insertBinary_JarrayB;
		}

		/// <summary>
		/// Same copy-in and copy-back of the byte array as n_AddBinary, with the position passed
		/// along first.
		/// </summary>
		static void n_InsertBinary_JarrayB (IntPtr jnienv, IntPtr native__this, long pos, IntPtr native_value)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] value = (byte[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.InsertBinary (pos, value);
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='insertBinary' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='byte[]']]"
		[Register ("insertBinary", "(J[B)V", "GetInsertBinary_JarrayBHandler")]
		public virtual unsafe void InsertBinary (long pos, byte[] value)
		{
			// Creates a Java copy of the bytes before the call. It is copied back and freed in
			// finally when value is non-null.
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument order must match "(J[B)V": the position first, then the array
				// reference.
				__args [0] = new JniArgumentValue (pos);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("insertBinary.(J[B)V", this, __args);
			} finally {
				// As in AddBinary, the write-back to the managed array and the release of the Java
				// array happen only for a non-null value.
				if (value != null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
				// Keeps the managed array alive through the call and the copy-back.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Lazy getter for the insertBoolean callback. Its delegate shape is (environment, this,
		/// long position, bool).
		/// </summary>
		static Delegate GetInsertBoolean_JZHandler ()
		{
			if (cb_insertBoolean_JZ == null)
				cb_insertBoolean_JZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, bool>) n_InsertBoolean_JZ);
			return cb_insertBoolean_JZ;
		}

		static void n_InsertBoolean_JZ (IntPtr jnienv, IntPtr native__this, long pos, bool value)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InsertBoolean (pos, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='insertBoolean' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("insertBoolean", "(JZ)V", "GetInsertBoolean_JZHandler")]
		public virtual unsafe void InsertBoolean (long pos, bool value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Position first, then the value, matching the order in "(JZ)V".
				__args [0] = new JniArgumentValue (pos);
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("insertBoolean.(JZ)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the insertDate callback. It takes a position and a raw Date reference.
		/// </summary>
		static Delegate GetInsertDate_JLjava_util_Date_Handler ()
		{
			if (cb_insertDate_JLjava_util_Date_ == null)
				cb_insertDate_JLjava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_InsertDate_JLjava_util_Date_);
			return cb_insertDate_JLjava_util_Date_;
		}

		static void n_InsertDate_JLjava_util_Date_ (IntPtr jnienv, IntPtr native__this, long pos, IntPtr native_value)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date value = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.InsertDate (pos, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='insertDate' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.Date']]"
		[Register ("insertDate", "(JLjava/util/Date;)V", "GetInsertDate_JLjava_util_Date_Handler")]
		public virtual unsafe void InsertDate (long pos, global::Java.Util.Date value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (pos);
				// Passes the Date's existing handle, or zero for null. This handle is borrowed, so
				// nothing is deleted afterwards.
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("insertDate.(JLjava/util/Date;)V", this, __args);
			} finally {
				// Keeps the Date wrapper reachable until the Java call returns.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Lazy getter for the insertDouble callback. Its delegate shape is (environment, this,
		/// long, double).
		/// </summary>
		static Delegate GetInsertDouble_JDHandler ()
		{
			if (cb_insertDouble_JD == null)
				cb_insertDouble_JD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, double>) n_InsertDouble_JD);
			return cb_insertDouble_JD;
		}

		static void n_InsertDouble_JD (IntPtr jnienv, IntPtr native__this, long pos, double value)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InsertDouble (pos, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='insertDouble' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='double']]"
		[Register ("insertDouble", "(JD)V", "GetInsertDouble_JDHandler")]
		public virtual unsafe void InsertDouble (long pos, double value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (pos);
				__args [1] = new JniArgumentValue (value);
				// The double follows the position, matching "(JD)V".
				_members.InstanceMethods.InvokeVirtualVoidMethod ("insertDouble.(JD)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the insertFloat callback. Its delegate shape is (environment, this,
		/// long, float).
		/// </summary>
		static Delegate GetInsertFloat_JFHandler ()
		{
			if (cb_insertFloat_JF == null)
				cb_insertFloat_JF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, float>) n_InsertFloat_JF);
			return cb_insertFloat_JF;
		}

		static void n_InsertFloat_JF (IntPtr jnienv, IntPtr native__this, long pos, float value)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InsertFloat (pos, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='insertFloat' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='float']]"
		[Register ("insertFloat", "(JF)V", "GetInsertFloat_JFHandler")]
		public virtual unsafe void InsertFloat (long pos, float value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (pos);
				__args [1] = new JniArgumentValue (value);
				// The float follows the position, matching "(JF)V".
				_members.InstanceMethods.InvokeVirtualVoidMethod ("insertFloat.(JF)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the insertLong callback. Both arguments are 64-bit longs, so their order
		/// in the signature alone tells them apart.
		/// </summary>
		static Delegate GetInsertLong_JJHandler ()
		{
			if (cb_insertLong_JJ == null)
				cb_insertLong_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_InsertLong_JJ);
			return cb_insertLong_JJ;
		}

		static void n_InsertLong_JJ (IntPtr jnienv, IntPtr native__this, long pos, long value)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InsertLong (pos, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='insertLong' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("insertLong", "(JJ)V", "GetInsertLong_JJHandler")]
		public virtual unsafe void InsertLong (long pos, long value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The first jlong is the position and the second is the value. Swapping them would
				// still compile but would insert the wrong number at the wrong place.
				__args [0] = new JniArgumentValue (pos);
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("insertLong.(JJ)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the insertNull callback, which takes only a position.
		/// </summary>
		static Delegate GetInsertNull_JHandler ()
		{
			if (cb_insertNull_J == null)
				cb_insertNull_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_InsertNull_J);
			return cb_insertNull_J;
		}

		static void n_InsertNull_J (IntPtr jnienv, IntPtr native__this, long pos)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InsertNull (pos);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='insertNull' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("insertNull", "(J)V", "GetInsertNull_JHandler")]
		public virtual unsafe void InsertNull (long pos)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (pos);
				// Only the position is sent, and the Java method stores no value argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("insertNull.(J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the insertRow callback. It takes a position and a target row index, both
		/// as longs.
		/// </summary>
		static Delegate GetInsertRow_JJHandler ()
		{
			if (cb_insertRow_JJ == null)
				cb_insertRow_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_InsertRow_JJ);
			return cb_insertRow_JJ;
		}

		static void n_InsertRow_JJ (IntPtr jnienv, IntPtr native__this, long pos, long targetRowIndex)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InsertRow (pos, targetRowIndex);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='insertRow' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("insertRow", "(JJ)V", "GetInsertRow_JJHandler")]
		public virtual unsafe void InsertRow (long pos, long targetRowIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (pos);
				// Same two-long shape as InsertLong, but bound to the insertRow method, so the
				// second number is a row index, not a stored value.
				__args [1] = new JniArgumentValue (targetRowIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("insertRow.(JJ)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the insertString callback. It takes a position and a raw Java string
		/// reference.
		/// </summary>
		static Delegate GetInsertString_JLjava_lang_String_Handler ()
		{
			if (cb_insertString_JLjava_lang_String_ == null)
				cb_insertString_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_InsertString_JLjava_lang_String_);
			return cb_insertString_JLjava_lang_String_;
		}

		static void n_InsertString_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long pos, IntPtr native_value)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.InsertString (pos, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='insertString' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register ("insertString", "(JLjava/lang/String;)V", "GetInsertString_JLjava_lang_String_Handler")]
		public virtual unsafe void InsertString (long pos, string value)
		{
			// Makes the Java string before the try, so the finally can delete it once the call
			// ends.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The position goes first and the string reference second, matching
				// "(JLjava/lang/String;)V".
				__args [0] = new JniArgumentValue (pos);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("insertString.(JLjava/lang/String;)V", this, __args);
			} finally {
				// Frees the Java string made for this call, even when insertString throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Lazy getter for the move callback. It takes the source and target indices as two longs.
		/// </summary>
		static Delegate GetMove_JJHandler ()
		{
			if (cb_move_JJ == null)
				cb_move_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_Move_JJ);
			return cb_move_JJ;
		}

		/// <summary>
		/// Forwards both indices unchanged to the managed Move.
		/// </summary>
		static void n_Move_JJ (IntPtr jnienv, IntPtr native__this, long sourceIndex, long targetIndex)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Move (sourceIndex, targetIndex);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='move' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("move", "(JJ)V", "GetMove_JJHandler")]
		public virtual unsafe void Move (long sourceIndex, long targetIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sourceIndex);
				// The source index comes first and the target index second. Their order is all
				// that separates them in "(JJ)V".
				__args [1] = new JniArgumentValue (targetIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("move.(JJ)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the notifyChangeListeners callback. It takes one long.
		/// </summary>
		static Delegate GetNotifyChangeListeners_JHandler ()
		{
			if (cb_notifyChangeListeners_J == null)
				cb_notifyChangeListeners_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_NotifyChangeListeners_J);
			return cb_notifyChangeListeners_J;
		}

		/// <summary>
		/// The change-set value comes in as a plain long and goes to NotifyChangeListeners without
		/// being read here.
		/// </summary>
		static void n_NotifyChangeListeners_J (IntPtr jnienv, IntPtr native__this, long nativeChangeSetPtr)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyChangeListeners (nativeChangeSetPtr);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='notifyChangeListeners' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("notifyChangeListeners", "(J)V", "GetNotifyChangeListeners_JHandler")]
		public virtual unsafe void NotifyChangeListeners (long nativeChangeSetPtr)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the number to Java as a jlong. This wrapper never dereferences it.
				__args [0] = new JniArgumentValue (nativeChangeSetPtr);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("notifyChangeListeners.(J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the remove callback. It has the same single-long shape as the delete
		/// handler but is bound to a different Java method.
		/// </summary>
		static Delegate GetRemove_JHandler ()
		{
			if (cb_remove_J == null)
				cb_remove_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_Remove_J);
			return cb_remove_J;
		}

		static void n_Remove_J (IntPtr jnienv, IntPtr native__this, long index)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Remove (index);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("remove", "(J)V", "GetRemove_JHandler")]
		public virtual unsafe void Remove (long index)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				// Calls the Java remove method, not delete, with the given index.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the removeAll callback, which takes no parameters.
		/// </summary>
		static Delegate GetRemoveAllHandler ()
		{
			if (cb_removeAll == null)
				cb_removeAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAll);
			return cb_removeAll;
		}

		static void n_RemoveAll (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAll ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='removeAll' and count(parameter)=0]"
		[Register ("removeAll", "()V", "GetRemoveAllHandler")]
		public virtual unsafe void RemoveAll ()
		{
			try {
				// removeAll and deleteAll are separate Java methods. Each is reached through its
				// own key.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeAll.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the removeAllListeners callback, which takes no parameters.
		/// </summary>
		static Delegate GetRemoveAllListenersHandler ()
		{
			if (cb_removeAllListeners == null)
				cb_removeAllListeners = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllListeners);
			return cb_removeAllListeners;
		}

		static void n_RemoveAllListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAllListeners ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='removeAllListeners' and count(parameter)=0]"
		[Register ("removeAllListeners", "()V", "GetRemoveAllListenersHandler")]
		public virtual unsafe void RemoveAllListeners ()
		{
			try {
				// Takes no arguments and does not touch any managed state before calling Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeAllListeners.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Getter for the removeListener overload that takes an ordered collection change listener.
		/// It mirrors the matching addListener overload.
		/// </summary>
		static Delegate GetRemoveListener_Ljava_lang_Object_Lio_realm_OrderedRealmCollectionChangeListener_Handler ()
		{
			if (cb_removeListener_Ljava_lang_Object_Lio_realm_OrderedRealmCollectionChangeListener_ == null)
				cb_removeListener_Ljava_lang_Object_Lio_realm_OrderedRealmCollectionChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveListener_Ljava_lang_Object_Lio_realm_OrderedRealmCollectionChangeListener_);
			return cb_removeListener_Ljava_lang_Object_Lio_realm_OrderedRealmCollectionChangeListener_;
		}

		static void n_RemoveListener_Ljava_lang_Object_Lio_realm_OrderedRealmCollectionChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer, IntPtr native_listener)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object observer = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_observer, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.IOrderedRealmCollectionChangeListener listener = global::Java.Lang.Object.GetObject<global::IO.Realm.IOrderedRealmCollectionChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (observer, listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='removeListener' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='io.realm.OrderedRealmCollectionChangeListener']]"
		[Register ("removeListener", "(Ljava/lang/Object;Lio/realm/OrderedRealmCollectionChangeListener;)V", "GetRemoveListener_Ljava_lang_Object_Lio_realm_OrderedRealmCollectionChangeListener_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe void RemoveListener (global::Java.Lang.Object observer, global::IO.Realm.IOrderedRealmCollectionChangeListener listener)
		{
			// As in AddListener, the observer gets a fresh local reference that this method owns
			// and deletes in finally.
			IntPtr native_observer = JNIEnv.ToLocalJniHandle (observer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_observer);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeListener.(Ljava/lang/Object;Lio/realm/OrderedRealmCollectionChangeListener;)V", this, __args);
			} finally {
				// Releases the observer reference. The listener handle was borrowed and is left
				// untouched.
				JNIEnv.DeleteLocalRef (native_observer);
				global::System.GC.KeepAlive (observer);
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Getter for the removeListener overload keyed by io/realm/RealmChangeListener.
		/// </summary>
		static Delegate GetRemoveListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_Handler ()
		{
			if (cb_removeListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_ == null)
				cb_removeListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_);
			return cb_removeListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_;
		}

		static void n_RemoveListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer, IntPtr native_listener)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object observer = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_observer, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.IRealmChangeListener listener = global::Java.Lang.Object.GetObject<global::IO.Realm.IRealmChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (observer, listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='removeListener' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='io.realm.RealmChangeListener']]"
		[Register ("removeListener", "(Ljava/lang/Object;Lio/realm/RealmChangeListener;)V", "GetRemoveListener_Ljava_lang_Object_Lio_realm_RealmChangeListener_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe void RemoveListener (global::Java.Lang.Object observer, global::IO.Realm.IRealmChangeListener listener)
		{
			// The observer and listener follow the same rules as in the RealmChangeListener
			// overload of AddListener.
			IntPtr native_observer = JNIEnv.ToLocalJniHandle (observer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_observer);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeListener.(Ljava/lang/Object;Lio/realm/RealmChangeListener;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_observer);
				global::System.GC.KeepAlive (observer);
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Lazy getter for the setBinary callback. It takes a position and a raw byte array
		/// reference.
		/// </summary>
		static Delegate GetSetBinary_JarrayBHandler ()
		{
			if (cb_setBinary_JarrayB == null)
				cb_setBinary_JarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_SetBinary_JarrayB);
			return cb_setBinary_JarrayB;
		}

		static void n_SetBinary_JarrayB (IntPtr jnienv, IntPtr native__this, long pos, IntPtr native_value)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a managed one. n_SetBinary copies it back after the
			// override, as the add and insert variants do.
			byte[] value = (byte[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetBinary (pos, value);
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='setBinary' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='byte[]']]"
		[Register ("setBinary", "(J[B)V", "GetSetBinary_JarrayBHandler")]
		public virtual unsafe void SetBinary (long pos, byte[] value)
		{
			// Java gets its own copy of the bytes. This method releases that copy after copying it
			// back.
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (pos);
				__args [1] = new JniArgumentValue (native_value);
				// Calls setBinary with the position and the array reference, in that order.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBinary.(J[B)V", this, __args);
			} finally {
				// The write-back and release run only for a non-null value, as in AddBinary and
				// InsertBinary.
				if (value != null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Lazy getter for the setBoolean callback, with a position and a bool.
		/// </summary>
		static Delegate GetSetBoolean_JZHandler ()
		{
			if (cb_setBoolean_JZ == null)
				cb_setBoolean_JZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, bool>) n_SetBoolean_JZ);
			return cb_setBoolean_JZ;
		}

		static void n_SetBoolean_JZ (IntPtr jnienv, IntPtr native__this, long pos, bool value)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBoolean (pos, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='setBoolean' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("setBoolean", "(JZ)V", "GetSetBoolean_JZHandler")]
		public virtual unsafe void SetBoolean (long pos, bool value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (pos);
				__args [1] = new JniArgumentValue (value);
				// setBoolean works on an existing position, while insertBoolean adds a new one.
				// They share a signature but use different Java methods.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBoolean.(JZ)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the setDate callback, with a position and a raw Date reference.
		/// </summary>
		static Delegate GetSetDate_JLjava_util_Date_Handler ()
		{
			if (cb_setDate_JLjava_util_Date_ == null)
				cb_setDate_JLjava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_SetDate_JLjava_util_Date_);
			return cb_setDate_JLjava_util_Date_;
		}

		static void n_SetDate_JLjava_util_Date_ (IntPtr jnienv, IntPtr native__this, long pos, IntPtr native_value)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date value = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetDate (pos, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='setDate' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.Date']]"
		[Register ("setDate", "(JLjava/util/Date;)V", "GetSetDate_JLjava_util_Date_Handler")]
		public virtual unsafe void SetDate (long pos, global::Java.Util.Date value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (pos);
				// The Date handle is borrowed, and zero is sent for null. No reference is deleted
				// afterwards.
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDate.(JLjava/util/Date;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Lazy getter for the setDouble callback.
		/// </summary>
		static Delegate GetSetDouble_JDHandler ()
		{
			if (cb_setDouble_JD == null)
				cb_setDouble_JD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, double>) n_SetDouble_JD);
			return cb_setDouble_JD;
		}

		static void n_SetDouble_JD (IntPtr jnienv, IntPtr native__this, long pos, double value)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDouble (pos, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='setDouble' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='double']]"
		[Register ("setDouble", "(JD)V", "GetSetDouble_JDHandler")]
		public virtual unsafe void SetDouble (long pos, double value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (pos);
				__args [1] = new JniArgumentValue (value);
				// Calls setDouble with the position followed by the double.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDouble.(JD)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the setFloat callback.
		/// </summary>
		static Delegate GetSetFloat_JFHandler ()
		{
			if (cb_setFloat_JF == null)
				cb_setFloat_JF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, float>) n_SetFloat_JF);
			return cb_setFloat_JF;
		}

		static void n_SetFloat_JF (IntPtr jnienv, IntPtr native__this, long pos, float value)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFloat (pos, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='setFloat' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='float']]"
		[Register ("setFloat", "(JF)V", "GetSetFloat_JFHandler")]
		public virtual unsafe void SetFloat (long pos, float value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (pos);
				__args [1] = new JniArgumentValue (value);
				// Calls setFloat with the position followed by the 32-bit float.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFloat.(JF)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the setLong callback. Both of its arguments are longs.
		/// </summary>
		static Delegate GetSetLong_JJHandler ()
		{
			if (cb_setLong_JJ == null)
				cb_setLong_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_SetLong_JJ);
			return cb_setLong_JJ;
		}

		static void n_SetLong_JJ (IntPtr jnienv, IntPtr native__this, long pos, long value)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLong (pos, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='setLong' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("setLong", "(JJ)V", "GetSetLong_JJHandler")]
		public virtual unsafe void SetLong (long pos, long value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (pos);
				// The position comes first and the value second. Since both are jlong, only this
				// order separates them.
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLong.(JJ)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the setNull callback, which takes only a position.
		/// </summary>
		static Delegate GetSetNull_JHandler ()
		{
			if (cb_setNull_J == null)
				cb_setNull_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetNull_J);
			return cb_setNull_J;
		}

		static void n_SetNull_J (IntPtr jnienv, IntPtr native__this, long pos)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetNull (pos);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='setNull' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setNull", "(J)V", "GetSetNull_JHandler")]
		public virtual unsafe void SetNull (long pos)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (pos);
				// Only the position is passed, because setNull has no value argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setNull.(J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the setRow callback, with a position and a target row index.
		/// </summary>
		static Delegate GetSetRow_JJHandler ()
		{
			if (cb_setRow_JJ == null)
				cb_setRow_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_SetRow_JJ);
			return cb_setRow_JJ;
		}

		static void n_SetRow_JJ (IntPtr jnienv, IntPtr native__this, long pos, long targetRowIndex)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRow (pos, targetRowIndex);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='setRow' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("setRow", "(JJ)V", "GetSetRow_JJHandler")]
		public virtual unsafe void SetRow (long pos, long targetRowIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (pos);
				__args [1] = new JniArgumentValue (targetRowIndex);
				// Calls setRow with the list position first and the target row index second.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRow.(JJ)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy getter for the setString callback, with a position and a raw Java string reference.
		/// </summary>
		static Delegate GetSetString_JLjava_lang_String_Handler ()
		{
			if (cb_setString_JLjava_lang_String_ == null)
				cb_setString_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_SetString_JLjava_lang_String_);
			return cb_setString_JLjava_lang_String_;
		}

		static void n_SetString_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long pos, IntPtr native_value)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetString (pos, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='setString' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register ("setString", "(JLjava/lang/String;)V", "GetSetString_JLjava_lang_String_Handler")]
		public virtual unsafe void SetString (long pos, string value)
		{
			// A new Java string that this method owns. It is freed in finally after the call.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (pos);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setString.(JLjava/lang/String;)V", this, __args);
			} finally {
				// Frees the string reference whether or not setString throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Lazy getter for the size callback, which takes no parameters and returns a long.
		/// </summary>
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Size);
			return cb_size;
		}

		/// <summary>
		/// Lets a Java caller get the count from a managed override of Size.
		/// </summary>
		static long n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.OsList __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Size is a method here, while IsEmpty is a property. Both are separate Java calls,
			// and neither is computed from the other on the managed side.
			return __this.Size ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()J", "GetSizeHandler")]
		public virtual unsafe long Size ()
		{
			// "()J" means the count comes back as a 64-bit Java long.
			const string __id = "size.()J";
			try {
				// The count is read directly from Java on every call. Nothing is cached on the
				// managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Holds the Java NULLPTR field as a C# constant with the value 0, so code reading it gets
		/// the number at compile time without a JNI field lookup.
		/// </summary>
		public static class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='OsList']/field[@name='NULLPTR']"
			[Register ("NULLPTR")]
			public const long Nullptr = (long) 0L;
		}

	}
}
