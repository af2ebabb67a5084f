/*
 * Forwards .NET calls to the Java io/realm/internal/TableQuery class over JNI and lets Java calls
 * reach managed overrides. Each Java method has a public virtual managed method. That method packs
 * its arguments into a stack buffer and invokes the Java method by its name-plus-descriptor string
 * through the shared _members registry. It then wraps any returned Java object. For the reverse
 * direction, a static Get...Handler builds and caches a delegate over an n_ callback; the callback
 * finds the managed peer of the calling Java object and calls the virtual member, so an override
 * in a managed subclass runs. Array arguments cross the boundary as copies: they are copied in
 * before a call and copied back after it, so writes on the other side show up in the caller's
 * array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal
{
    [global::Android.Runtime.Register("io/realm/internal/TableQuery", DoNotGenerateAcw = true)]
    public partial class TableQuery : Java.Lang.Object, INativeObject, global::Android.Runtime.IJavaObject, global::System.IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Single registry for the Java class and its method IDs. Every Invoke call below looks its
        /// method up here by a "name.descriptor" string. A descriptor that differs from the Java
        /// method's real signature therefore compiles fine and only fails when the lookup runs.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/realm/internal/TableQuery", typeof(TableQuery));

        /// <summary>
        /// Cached marshalling delegates, one per overridable Java method. Each field stays null
        /// until its Get...Handler is first asked for it; that handler then stores the delegate
        /// here and returns the same instance on every later request.
        /// </summary>
        static Delegate cb_getNativeFinalizerPtr;
        static Delegate cb_getNativePtr;
        static Delegate cb_getTable;
        static Delegate cb_alwaysFalse;
        static Delegate cb_alwaysTrue;
        static Delegate cb_averageDouble_J;
        static Delegate cb_averageDouble_JJJJ;
        static Delegate cb_averageFloat_J;
        static Delegate cb_averageFloat_JJJJ;
        static Delegate cb_averageInt_J;
        static Delegate cb_averageInt_JJJJ;
        static Delegate cb_beginsWith_arrayJarrayJLjava_lang_String_;
        static Delegate cb_beginsWith_arrayJarrayJLjava_lang_String_Lio_realm_Case_;
        static Delegate cb_between_arrayJDD;
        static Delegate cb_between_arrayJFF;
        static Delegate cb_between_arrayJLjava_util_Date_Ljava_util_Date_;
        static Delegate cb_between_arrayJJJ;
        static Delegate cb_contains_arrayJarrayJLjava_lang_String_;
        static Delegate cb_contains_arrayJarrayJLjava_lang_String_Lio_realm_Case_;
        static Delegate cb_count;
        static Delegate cb_count_JJJ;
        static Delegate cb_endGroup;
        static Delegate cb_endsWith_arrayJarrayJLjava_lang_String_;
        static Delegate cb_endsWith_arrayJarrayJLjava_lang_String_Lio_realm_Case_;
        static Delegate cb_equalTo_arrayJarrayJZ;
        static Delegate cb_equalTo_arrayJarrayJarrayB;
        static Delegate cb_equalTo_arrayJarrayJD;
        static Delegate cb_equalTo_arrayJarrayJF;
        static Delegate cb_equalTo_arrayJarrayJLjava_lang_String_;
        static Delegate cb_equalTo_arrayJarrayJLjava_lang_String_Lio_realm_Case_;
        static Delegate cb_equalTo_arrayJarrayJLjava_util_Date_;
        static Delegate cb_equalTo_arrayJarrayJJ;
        static Delegate cb_find;
        static Delegate cb_find_J;
        static Delegate cb_greaterThan_arrayJarrayJD;
        static Delegate cb_greaterThan_arrayJarrayJF;
        static Delegate cb_greaterThan_arrayJarrayJLjava_util_Date_;
        static Delegate cb_greaterThan_arrayJarrayJJ;
        static Delegate cb_greaterThanOrEqual_arrayJarrayJD;
        static Delegate cb_greaterThanOrEqual_arrayJarrayJF;
        static Delegate cb_greaterThanOrEqual_arrayJarrayJLjava_util_Date_;
        static Delegate cb_greaterThanOrEqual_arrayJarrayJJ;
        static Delegate cb_group;
        static Delegate cb_isEmpty_arrayJarrayJ;
        static Delegate cb_isNotEmpty_arrayJarrayJ;
        static Delegate cb_isNotNull_arrayJarrayJ;
        static Delegate cb_isNull_arrayJarrayJ;
        static Delegate cb_lessThan_arrayJarrayJD;
        static Delegate cb_lessThan_arrayJarrayJF;
        static Delegate cb_lessThan_arrayJarrayJLjava_util_Date_;
        static Delegate cb_lessThan_arrayJarrayJJ;
        static Delegate cb_lessThanOrEqual_arrayJarrayJD;
        static Delegate cb_lessThanOrEqual_arrayJarrayJF;
        static Delegate cb_lessThanOrEqual_arrayJarrayJLjava_util_Date_;
        static Delegate cb_lessThanOrEqual_arrayJarrayJJ;
        static Delegate cb_like_arrayJarrayJLjava_lang_String_;
        static Delegate cb_like_arrayJarrayJLjava_lang_String_Lio_realm_Case_;
        static Delegate cb_maximumDate_J;
        static Delegate cb_maximumDate_JJJJ;
        static Delegate cb_maximumDouble_J;
        static Delegate cb_maximumDouble_JJJJ;
        static Delegate cb_maximumFloat_J;
        static Delegate cb_maximumFloat_JJJJ;
        static Delegate cb_maximumInt_J;
        static Delegate cb_maximumInt_JJJJ;
        static Delegate cb_minimumDate_J;
        static Delegate cb_minimumDate_JJJJ;
        static Delegate cb_minimumDouble_J;
        static Delegate cb_minimumDouble_JJJJ;
        static Delegate cb_minimumFloat_J;
        static Delegate cb_minimumFloat_JJJJ;
        static Delegate cb_minimumInt_J;
        static Delegate cb_minimumInt_JJJJ;
        static Delegate cb_not;
        static Delegate cb_notEqualTo_arrayJarrayJarrayB;
        static Delegate cb_notEqualTo_arrayJarrayJD;
        static Delegate cb_notEqualTo_arrayJarrayJF;
        static Delegate cb_notEqualTo_arrayJarrayJLjava_lang_String_;
        static Delegate cb_notEqualTo_arrayJarrayJLjava_lang_String_Lio_realm_Case_;
        static Delegate cb_notEqualTo_arrayJarrayJLjava_util_Date_;
        static Delegate cb_notEqualTo_arrayJarrayJJ;
        static Delegate cb_or;
        static Delegate cb_remove;
        static Delegate cb_sumDouble_J;
        static Delegate cb_sumDouble_JJJJ;
        static Delegate cb_sumFloat_J;
        static Delegate cb_sumFloat_JJJJ;
        static Delegate cb_sumInt_J;
        static Delegate cb_sumInt_JJJJ;

        /// <summary>
        /// JNI handle of the Java class object. It is read from the shared registry, which already
        /// holds the class reference, rather than being looked up again on each access.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base object this class's member registry, so inherited infrastructure resolves
        /// calls against io/realm/internal/TableQuery.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and the managed type that this
        /// binding level corresponds to. Both come from the same registry as JniPeerMembers, so all
        /// three stay consistent with each other.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. The transfer argument
        /// says whether this wrapper takes over the given JNI reference.
        /// GetObject&lt;TableQuery&gt; uses this path to build the wrappers that query methods
        /// return.
        /// </summary>
        protected TableQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object from a context, a table and a long value. The base call starts
        /// with no handle, so the Java instance is created in this body.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lio/realm/internal/NativeContext;Lio/realm/internal/Table;J)V", "")]
        public unsafe TableQuery (IO.Realm.Internal.NativeContext context, IO.Realm.Internal.Table table, long nativeQueryPtr)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the Java side created the object first and is attaching
            // this managed peer. Returning here keeps that existing Java object instead of
            // creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Arguments follow the descriptor order: context, table, then the long. A null
                // context or table is sent as a null Java reference rather than being
                // dereferenced.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((table == null) ? IntPtr.Zero : ((global::Java.Lang.Object) table).Handle);
                __args [2] = new JniArgumentValue (nativeQueryPtr);
                // StartCreateInstance returns a local reference to the new Java object. SetHandle
                // makes this wrapper own that reference, and FinishCreateInstance then completes
                // creation with the same descriptor and arguments. This order makes sure the
                // handle is set before the finishing step runs.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/realm/internal/NativeContext;Lio/realm/internal/Table;J)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lio/realm/internal/NativeContext;Lio/realm/internal/Table;J)V", this, __args);
            } finally {
                // Keeps the context and table wrappers reachable until creation returns, because
                // __args holds only their raw handles and not the wrappers themselves.
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (table);
            }
        }

        /// <summary>
        /// Supplies the delegate the runtime binds to the getNativeFinalizerPtr override. It is
        /// built from n_GetNativeFinalizerPtr on the first request and then served from
        /// cb_getNativeFinalizerPtr.
        /// </summary>
        static Delegate GetGetNativeFinalizerPtrHandler ()
        {
            if (cb_getNativeFinalizerPtr == null)
                cb_getNativeFinalizerPtr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNativeFinalizerPtr);
            return cb_getNativeFinalizerPtr;
        }

        /// <summary>
        /// Runs when Java calls getNativeFinalizerPtr on an object with a managed peer.
        /// DoNotTransfer leaves the incoming reference owned by the JNI frame. Reading the virtual
        /// property means a subclass override decides the result.
        /// </summary>
        static long n_GetNativeFinalizerPtr (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<IO.Realm.Internal.TableQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NativeFinalizerPtr;
        }

        /// <summary>
        /// Returns the Java long unchanged as a 64-bit integer. The empty finally block reflects
        /// that no argument was marshalled, so nothing needs releasing.
        /// </summary>
        public virtual unsafe long NativeFinalizerPtr {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='TableQuery']/method[@name='getNativeFinalizerPtr' and count(parameter)=0]"
            [Register ("getNativeFinalizerPtr", "()J", "GetGetNativeFinalizerPtrHandler")]
            get {
                try {
                    long __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getNativeFinalizerPtr.()J", this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Same lazy build-and-cache step as the finalizer handler, here for getNativePtr.
        /// </summary>
        static Delegate GetGetNativePtrHandler ()
        {
            if (cb_getNativePtr == null)
                cb_getNativePtr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNativePtr);
            return cb_getNativePtr;
        }

        /// <summary>
        /// Java-to-managed entry for getNativePtr. It finds the peer without taking over the
        /// reference and returns the possibly overridden NativePtr.
        /// </summary>
        static long n_GetNativePtr (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<IO.Realm.Internal.TableQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NativePtr;
        }

        /// <summary>
        /// Invokes Java getNativePtr with the descriptor "()J", meaning no parameters and a long
        /// result, and returns that value as is.
        /// </summary>
        public virtual unsafe long NativePtr {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='TableQuery']/method[@name='getNativePtr' and count(parameter)=0]"
            [Register ("getNativePtr", "()J", "GetGetNativePtrHandler")]
            get {
                try {
                    long __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getNativePtr.()J", this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Caches the delegate for the getTable override. Its marshaller shape ends in L because
        /// the result is an object reference, not a number.
        /// </summary>
        static Delegate GetGetTableHandler ()
        {
            if (cb_getTable == null)
                cb_getTable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTable);
            return cb_getTable;
        }

        /// <summary>
        /// Java expects a JNI reference back, not a managed object. ToLocalJniHandle therefore
        /// turns the managed Table into a local reference that the Java caller receives.
        /// </summary>
        static IntPtr n_GetTable (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<IO.Realm.Internal.TableQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Table);
        }

        /// <summary>
        /// Reads Java getTable and wraps the returned reference as a managed Table.
        /// </summary>
        public virtual unsafe global::IO.Realm.Internal.Table Table {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='TableQuery']/method[@name='getTable' and count(parameter)=0]"
            [Register ("getTable", "()Lio/realm/internal/Table;", "GetGetTableHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTable.()Lio/realm/internal/Table;", this, null);
                    // TransferLocalRef hands the local reference returned by the call to the
                    // wrapper, so this method does not delete it itself.
                    return Java.Lang.Object.GetObject<IO.Realm.Internal.Table> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Caches the delegate for alwaysFalse. Its marshaller shape takes no parameters beyond the
        /// environment and the object, and returns void.
        /// </summary>
        static Delegate GetAlwaysFalseHandler ()
        {
            if (cb_alwaysFalse == null)
                cb_alwaysFalse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AlwaysFalse);
            return cb_alwaysFalse;
        }

        /// <summary>
        /// Dispatches a Java alwaysFalse call to the virtual AlwaysFalse, so an override replaces
        /// the Java behaviour for managed subclasses.
        /// </summary>
        static void n_AlwaysFalse (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<IO.Realm.Internal.TableQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AlwaysFalse ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='TableQuery']/method[@name='alwaysFalse' and count(parameter)=0]"
        [Register ("alwaysFalse", "()V", "GetAlwaysFalseHandler")]
        public virtual unsafe void AlwaysFalse ()
        {
            // With no parameters and a void result ("()V"), the argument pointer is null and
            // nothing comes back to convert.
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod ("alwaysFalse.()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Lazily builds and caches the delegate for alwaysTrue, using the same shape as
        /// alwaysFalse.
        /// </summary>
        static Delegate GetAlwaysTrueHandler ()
        {
            if (cb_alwaysTrue == null)
                cb_alwaysTrue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AlwaysTrue);
            return cb_alwaysTrue;
        }

        /// <summary>
        /// Routes a Java alwaysTrue call to the managed virtual method on the peer.
        /// </summary>
        static void n_AlwaysTrue (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<IO.Realm.Internal.TableQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AlwaysTrue ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='TableQuery']/method[@name='alwaysTrue' and count(parameter)=0]"
        [Register ("alwaysTrue", "()V", "GetAlwaysTrueHandler")]
        public virtual unsafe void AlwaysTrue ()
        {
            // Forwards to Java alwaysTrue with no arguments.
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod ("alwaysTrue.()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// The _JniMarshal_PPJ_D shape matches one long in and a double out, the same as the "(J)D"
        /// descriptor below.
        /// </summary>
        static Delegate GetAverageDouble_JHandler ()
        {
            if (cb_averageDouble_J == null)
                cb_averageDouble_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_D) n_AverageDouble_J);
            return cb_averageDouble_J;
        }

        /// <summary>
        /// Receives columnIndex as a plain long and passes it to the one-argument overload, so an
        /// override of that overload handles Java calls.
        /// </summary>
        static double n_AverageDouble_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
        {
            var __this = GetObject<IO.Realm.Internal.TableQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AverageDouble (columnIndex);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='TableQuery']/method[@name='averageDouble' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("averageDouble", "(J)D", "GetAverageDouble_JHandler")]
        public virtual unsafe double AverageDouble (long columnIndex)
        {
            // One argument slot holds columnIndex. The double Java returns is passed back
            // unchanged.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (columnIndex);
                var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("averageDouble.(J)D", this, __args);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Caches the delegate for the four-long averageDouble overload.
        /// </summary>
        static Delegate GetAverageDouble_JJJJHandler ()
        {
            if (cb_averageDouble_JJJJ == null)
                cb_averageDouble_JJJJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJJJ_D) n_AverageDouble_JJJJ);
            return cb_averageDouble_JJJJ;
        }

        /// <summary>
        /// The four Java longs arrive as separate parameters and pass straight through in the same
        /// order.
        /// </summary>
        static double n_AverageDouble_JJJJ (IntPtr jnienv, IntPtr native__this, long columnIndex, long start, long end, long limit)
        {
            var __this = GetObject<IO.Realm.Internal.TableQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AverageDouble (columnIndex, start, end, limit);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='TableQuery']/method[@name='averageDouble' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
        [Register ("averageDouble", "(JJJJ)D", "GetAverageDouble_JJJJHandler")]
        public virtual unsafe double AverageDouble (long columnIndex, long start, long end, long limit)
        {
            // The slots are filled in the order columnIndex, start, end, limit to match "(JJJJ)D".
            // Because all four are long, swapping two of them would still compile but would send
            // values to the wrong Java parameters.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (columnIndex);
                __args [1] = new JniArgumentValue (start);
                __args [2] = new JniArgumentValue (end);
                __args [3] = new JniArgumentValue (limit);
                var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("averageDouble.(JJJJ)D", this, __args);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// The averageFloat handler uses the double-returning shape _JniMarshal_PPJ_D, because the
        /// Java method returns a double even though it is named for float.
        /// </summary>
        static Delegate GetAverageFloat_JHandler ()
        {
            if (cb_averageFloat_J == null)
                cb_averageFloat_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_D) n_AverageFloat_J);
            return cb_averageFloat_J;
        }

        /// <summary>
        /// Forwards a Java averageFloat call to the one-argument virtual overload.
        /// </summary>
        static double n_AverageFloat_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
        {
            var __this = GetObject<IO.Realm.Internal.TableQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AverageFloat (columnIndex);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='TableQuery']/method[@name='averageFloat' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("averageFloat", "(J)D", "GetAverageFloat_JHandler")]
        public virtual unsafe double AverageFloat (long columnIndex)
        {
            // The descriptor "(J)D" ends in D, so the result is a double all the way through and
            // is never narrowed to float.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (columnIndex);
                var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("averageFloat.(J)D", this, __args);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Caches the delegate for the four-long averageFloat overload, again with a double result.
        /// </summary>
        static Delegate GetAverageFloat_JJJJHandler ()
        {
            if (cb_averageFloat_JJJJ == null)
                cb_averageFloat_JJJJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJJJ_D) n_AverageFloat_JJJJ);
            return cb_averageFloat_JJJJ;
        }

        /// <summary>
        /// Passes the four longs through to the virtual overload in their original order.
        /// </summary>
        static double n_AverageFloat_JJJJ (IntPtr jnienv, IntPtr native__this, long columnIndex, long start, long end, long limit)
        {
            var __this = GetObject<IO.Realm.Internal.TableQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AverageFloat (columnIndex, start, end, limit);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='TableQuery']/method[@name='averageFloat' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
        [Register ("averageFloat", "(JJJJ)D", "GetAverageFloat_JJJJHandler")]
        public virtual unsafe double AverageFloat (long columnIndex, long start, long end, long limit)
        {
            // Same four-slot layout as AverageDouble. Only the method name in the lookup string
            // differs.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (columnIndex);
                __args [1] = new JniArgumentValue (start);
                __args [2] = new JniArgumentValue (end);
                __args [3] = new JniArgumentValue (limit);
                var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("averageFloat.(JJJJ)D", this, __args);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// The averageInt handler also returns double, matching "(J)D", rather than any integer
        /// type.
        /// </summary>
        static Delegate GetAverageInt_JHandler ()
        {
            if (cb_averageInt_J == null)
                cb_averageInt_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_D) n_AverageInt_J);
            return cb_averageInt_J;
        }

        /// <summary>
        /// Forwards a Java averageInt call to the managed virtual overload.
        /// </summary>
        static double n_AverageInt_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
        {
            var __this = GetObject<IO.Realm.Internal.TableQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AverageInt (columnIndex);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='TableQuery']/method[@name='averageInt' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("averageInt", "(J)D", "GetAverageInt_JHandler")]
        public virtual unsafe double AverageInt (long columnIndex)
        {
            // The result arrives as a double, so callers get fractional values.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (columnIndex);
                var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("averageInt.(J)D", this, __args);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Caches the delegate for the four-long averageInt overload.
        /// </summary>
        static Delegate GetAverageInt_JJJJHandler ()
        {
            if (cb_averageInt_JJJJ == null)
                cb_averageInt_JJJJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJJJ_D) n_AverageInt_JJJJ);
            return cb_averageInt_JJJJ;
        }

        /// <summary>
        /// Passes columnIndex, start, end and limit through to the virtual overload in that order.
        /// </summary>
        static double n_AverageInt_JJJJ (IntPtr jnienv, IntPtr native__this, long columnIndex, long start, long end, long limit)
        {
            var __this = GetObject<IO.Realm.Internal.TableQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AverageInt (columnIndex, start, end, limit);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='TableQuery']/method[@name='averageInt' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
        [Register ("averageInt", "(JJJJ)D", "GetAverageInt_JJJJHandler")]
        public virtual unsafe double AverageInt (long columnIndex, long start, long end, long limit)
        {
            // The argument order must match "(JJJJ)D", as in the other four-long aggregate
            // methods.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (columnIndex);
                __args [1] = new JniArgumentValue (start);
                __args [2] = new JniArgumentValue (end);
                __args [3] = new JniArgumentValue (limit);
                var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("averageInt.(JJJJ)D", this, __args);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// The shape _JniMarshal_PPLLL_L takes three references, two long arrays and a string, and
        /// returns one reference, the resulting query.
        /// </summary>
        static Delegate GetBeginsWith_arrayJarrayJLjava_lang_String_Handler ()
        {
            if (cb_beginsWith_arrayJarrayJLjava_lang_String_ == null)
                cb_beginsWith_arrayJarrayJLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_BeginsWith_arrayJarrayJLjava_lang_String_);
            return cb_beginsWith_arrayJarrayJLjava_lang_String_;
        }

        /// <summary>
        /// Converts the Java arrays and string into managed copies before calling the override. The
        /// override works on these copies, not on the Java arrays.
        /// </summary>
        static IntPtr n_BeginsWith_arrayJarrayJLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnIndices, IntPtr native_tablePtrs, IntPtr native_value)
        {
            var __this = GetObject<IO.Realm.Internal.TableQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var columnIndices = (long[]) JNIEnv.GetArray (native_columnIndices, JniHandleOwnership.DoNotTransfer, typeof (long));
            var tablePtrs = (long[]) JNIEnv.GetArray (native_tablePtrs, JniHandleOwnership.DoNotTransfer, typeof (long));
            var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
            // The result is converted to a local reference first. The array copy-back below
            // happens after the override has finished, so every change it made is included.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BeginsWith (columnIndices, tablePtrs, value));
            // Copies managed array contents back into the Java arrays. If the override sets
            // columnIndices[0] from 3 to 5, the Java caller then reads 5. A null array has nothing
            // to copy.
            if (columnIndices != null)
                JNIEnv.CopyArray (columnIndices, native_columnIndices);
            if (tablePtrs != null)
                JNIEnv.CopyArray (tablePtrs, native_tablePtrs);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='TableQuery']/method[@name='beginsWith' and count(parameter)=3 and parameter[1][@type='long[]'] and parameter[2][@type='long[]'] and parameter[3][@type='java.lang.String']]"
        [Register ("beginsWith", "([J[JLjava/lang/String;)Lio/realm/internal/TableQuery;", "GetBeginsWith_arrayJarrayJLjava_lang_String_Handler")]
        public virtual unsafe global::IO.Realm.Internal.TableQuery BeginsWith (long[] columnIndices, long[] tablePtrs, string value)
        {
            // NewArray copies each managed array into a new Java array, and NewString makes a Java
            // string. All three are local references that the finally block deletes, because a JNI
            // frame has a limited number of local reference slots.
            IntPtr native_columnIndices = JNIEnv.NewArray (columnIndices);
            IntPtr native_tablePtrs = JNIEnv.NewArray (tablePtrs);
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_columnIndices);
                __args [1] = new JniArgumentValue (native_tablePtrs);
                __args [2] = new JniArgumentValue (native_value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("beginsWith.([J[JLjava/lang/String;)Lio/realm/internal/TableQuery;", this, __args);
                // Wraps the returned Java query and takes over its local reference. The result can
                // be a different wrapper from this one.
                return Java.Lang.Object.GetObject<IO.Realm.Internal.TableQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // After the call, Java's array contents are copied back into the caller's array
                // and the local reference is released. Null arrays skip both steps.
                if (columnIndices != null) {
                    JNIEnv.CopyArray (native_columnIndices, columnIndices);
                    JNIEnv.DeleteLocalRef (native_columnIndices);
                }
                if (tablePtrs != null) {
                    JNIEnv.CopyArray (native_tablePtrs, tablePtrs);
                    JNIEnv.DeleteLocalRef (native_tablePtrs);
                }
                // The string reference is deleted without a null check, unlike the arrays, because
                // no data is copied back from it.
                JNIEnv.DeleteLocalRef (native_value);
                // Keeps the managed arrays reachable until the Java call and the copy-back have
                // finished.
                global::System.GC.KeepAlive (columnIndices);
                global::System.GC.KeepAlive (tablePtrs);
            }
        }

        /// <summary>
        /// The shape has four reference parameters because the Case argument is also a Java object.
        /// </summary>
        static Delegate GetBeginsWith_arrayJarrayJLjava_lang_String_Lio_realm_Case_Handler ()
        {
            if (cb_beginsWith_arrayJarrayJLjava_lang_String_Lio_realm_Case_ == null)
                cb_beginsWith_arrayJarrayJLjava_lang_String_Lio_realm_Case_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_BeginsWith_arrayJarrayJLjava_lang_String_Lio_realm_Case_);
            return cb_beginsWith_arrayJarrayJLjava_lang_String_Lio_realm_Case_;
        }

        /// <summary>
        /// Same flow as the three-argument callback, with the Case reference also turned into a
        /// managed wrapper.
        /// </summary>
        static IntPtr n_BeginsWith_arrayJarrayJLjava_lang_String_Lio_realm_Case_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnIndices, IntPtr native_tablePtrs, IntPtr native_value, IntPtr native_caseSensitive)
        {
            var __this = GetObject<IO.Realm.Internal.TableQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var columnIndices = (long[]) JNIEnv.GetArray (native_columnIndices, JniHandleOwnership.DoNotTransfer, typeof (long));
            var tablePtrs = (long[]) JNIEnv.GetArray (native_tablePtrs, JniHandleOwnership.DoNotTransfer, typeof (long));
            var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves the Case reference owned by the calling frame, so the wrapper
            // does not delete it.
            var caseSensitive = Java.Lang.Object.GetObject<global::IO.Realm.Case> (native_caseSensitive, JniHandleOwnership.DoNotTransfer);
            // Calls the four-argument virtual overload, then copies any array changes back into
            // the Java arrays.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BeginsWith (columnIndices, tablePtrs, value, caseSensitive));
            if (columnIndices != null)
                JNIEnv.CopyArray (columnIndices, native_columnIndices);
            if (tablePtrs != null)
                JNIEnv.CopyArray (tablePtrs, native_tablePtrs);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='TableQuery']/method[@name='beginsWith' and count(parameter)=4 and parameter[1][@type='long[]'] and parameter[2][@type='long[]'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='io.realm.Case']]"
        [Register ("beginsWith", "([J[JLjava/lang/String;Lio/realm/Case;)Lio/realm/internal/TableQuery;", "GetBeginsWith_arrayJarrayJLjava_lang_String_Lio_realm_Case_Handler")]
        public virtual unsafe global::IO.Realm.Internal.TableQuery BeginsWith (long[] columnIndices, long[] tablePtrs, string value, global::IO.Realm.Case caseSensitive)
        {
            // Creates local references for the two arrays and the string. The Case argument needs
            // no new reference because its existing handle is passed directly.
            IntPtr native_columnIndices = JNIEnv.NewArray (columnIndices);
            IntPtr native_tablePtrs = JNIEnv.NewArray (tablePtrs);
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_columnIndices);
                __args [1] = new JniArgumentValue (native_tablePtrs);
                __args [2] = new JniArgumentValue (native_value);
                // A null Case is sent as a null Java reference. Otherwise the wrapper's own handle
                // goes into the fourth slot.
                __args [3] = new JniArgumentValue ((caseSensitive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) caseSensitive).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("beginsWith.([J[JLjava/lang/String;Lio/realm/Case;)Lio/realm/internal/TableQuery;", this, __args);
                return Java.Lang.Object.GetObject<IO.Realm.Internal.TableQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Copies results back into each non-null managed array and frees its local
                // reference.
                if (columnIndices != null) {
                    JNIEnv.CopyArray (native_columnIndices, columnIndices);
                    JNIEnv.DeleteLocalRef (native_columnIndices);
                }
                if (tablePtrs != null) {
                    JNIEnv.CopyArray (native_tablePtrs, tablePtrs);
                    JNIEnv.DeleteLocalRef (native_tablePtrs);
                }
                JNIEnv.DeleteLocalRef (native_value);
                global::System.GC.KeepAlive (columnIndices);
                global::System.GC.KeepAlive (tablePtrs);
                // Keeping caseSensitive alive protects the handle placed in __args [3] for the
                // whole call.
                global::System.GC.KeepAlive (caseSensitive);
            }
        }

        /// <summary>
        /// The shape _JniMarshal_PPLDD_L takes an array reference and two doubles, and returns a
        /// reference.
        /// </summary>
        static Delegate GetBetween_arrayJDDHandler ()
        {
            if (cb_between_arrayJDD == null)
                cb_between_arrayJDD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLDD_L) n_Between_arrayJDD);
            return cb_between_arrayJDD;
        }

        /// <summary>
        /// The doubles arrive by value. Only the column array needs converting to a managed copy
        /// and copying back afterwards.
        /// </summary>
        static IntPtr n_Between_arrayJDD (IntPtr jnienv, IntPtr native__this, IntPtr native_columnIndex, double value1, double value2)
        {
            var __this = GetObject<IO.Realm.Internal.TableQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var columnIndex = (long[]) JNIEnv.GetArray (native_columnIndex, JniHandleOwnership.DoNotTransfer, typeof (long));
            // Calls the double overload explicitly, because value1 and value2 are typed double
            // here.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Between (columnIndex, value1, value2));
            if (columnIndex != null)
                JNIEnv.CopyArray (columnIndex, native_columnIndex);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='TableQuery']/method[@name='between' and count(parameter)=3 and parameter[1][@type='long[]'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
        [Register ("between", "([JDD)Lio/realm/internal/TableQuery;", "GetBetween_arrayJDDHandler")]
        public virtual unsafe global::IO.Realm.Internal.TableQuery Between (long[] columnIndex, double value1, double value2)
        {
            // Only the array is turned into a JNI reference. Both doubles go into the argument
            // slots directly.
            IntPtr native_columnIndex = JNIEnv.NewArray (columnIndex);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_columnIndex);
                __args [1] = new JniArgumentValue (value1);
                __args [2] = new JniArgumentValue (value2);
                // "([JDD)" stands for a long array followed by two doubles.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("between.([JDD)Lio/realm/internal/TableQuery;", this, __args);
                return Java.Lang.Object.GetObject<IO.Realm.Internal.TableQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Copies any Java-side changes back into columnIndex and releases the array
                // reference. A null array skips both steps.
                if (columnIndex != null) {
                    JNIEnv.CopyArray (native_columnIndex, columnIndex);
                    JNIEnv.DeleteLocalRef (native_columnIndex);
                }
                global::System.GC.KeepAlive (columnIndex);
            }
        }

        /// <summary>
        /// The float overload. A call such as Between(cols, 1, 2) with int literals binds here
        /// rather than to the double version, because C# prefers float over double for an int
        /// argument, so Java receives the floats 1 and 2.
        /// </summary>
        static Delegate GetBetween_arrayJFFHandler ()
        {
            if (cb_between_arrayJFF == null)
                cb_between_arrayJFF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLFF_L) n_Between_arrayJFF);
            return cb_between_arrayJFF;
        }

        /// <summary>
        /// Receives the two floats unchanged and calls the float overload.
        /// </summary>
        static IntPtr n_Between_arrayJFF (IntPtr jnienv, IntPtr native__this, IntPtr native_columnIndex, float value1, float value2)
        {
            var __this = GetObject<IO.Realm.Internal.TableQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var columnIndex = (long[]) JNIEnv.GetArray (native_columnIndex, JniHandleOwnership.DoNotTransfer, typeof (long));
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Between (columnIndex, value1, value2));
            if (columnIndex != null)
                JNIEnv.CopyArray (columnIndex, native_columnIndex);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='TableQuery']/method[@name='between' and count(parameter)=3 and parameter[1][@type='long[]'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
        [Register ("between", "([JFF)Lio/realm/internal/TableQuery;", "GetBetween_arrayJFFHandler")]
        public virtual unsafe global::IO.Realm.Internal.TableQuery Between (long[] columnIndex, float value1, float value2)
        {
            // As with the double version, only the column array needs a JNI array, and it is freed
            // in finally.
            IntPtr native_columnIndex = JNIEnv.NewArray (columnIndex);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_columnIndex);
                __args [1] = new JniArgumentValue (value1);
                __args [2] = new JniArgumentValue (value2);
                // "([JFF)" stands for a long array followed by two floats, which selects the float
                // overload on the Java side.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("between.([JFF)Lio/realm/internal/TableQuery;", this, __args);
                return Java.Lang.Object.GetObject<IO.Realm.Internal.TableQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Copies Java-side changes back into the managed array before deleting the local
                // array reference.
                if (columnIndex != null) {
                    JNIEnv.CopyArray (native_columnIndex, columnIndex);
                    JNIEnv.DeleteLocalRef (native_columnIndex);
                }
                // Keeps the managed array reachable until the copy-back has finished.
                global::System.GC.KeepAlive (columnIndex);
            }
        }
    }
}
