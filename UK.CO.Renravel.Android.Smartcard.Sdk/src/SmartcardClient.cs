/*
 * Exposes a Java smartcard client class to managed code through static methods. Each method packs
 * its arguments into a JNI argument array and invokes the Java static method named by a
 * "name.signature" string in the shared _members table. Most operations take an Android Context
 * and an ISmartcardClientEventHandler and return void, so taskEvents is the only object they give
 * Java for replying. Only IsInitialised, SchemeList and GetScheme return a value. Object arguments
 * cross as handles, with null sent as a zero handle, and each stays reachable until its Java call
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using UK.CO.Renravel.Android.Smartcard.Sdk;
using UK.CO.Renravel.Android.Smartcard.Sdk.Client;
using UK.CO.Renravel.Android.Smartcard.Sdk.Enums;
using Object = Java.Lang.Object;

namespace UK.CO.Renravel.Android.Smartcard.Sdk
{
    [Register ("uk/co/renravel/android/smartcard/sdk/SmartcardClient", DoNotGenerateAcw=true)]
    public class SmartcardClient : global::Java.Lang.Object {
        /// <summary>
        /// Reads the Java class handle from _members on each access instead of storing it in a
        /// field; new hides the base member of the same name.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Every instance returns the same static _members table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType both report this class's own Java class and managed
        /// type, taken from _members.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes over
        /// the given JNI reference or leaves it with the caller.
        /// </summary>
        protected SmartcardClient (IntPtr javaReference, JniHandleOwnership transfer) : 
                base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Pairs the Java class name with this managed type. Every call below resolves its Java
        /// method through this one table, so the class name string must match the Java class
        /// exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/SmartcardClient", typeof (SmartcardClient));
        /// <summary>
        /// Register maps this constructor, and each member below, to a Java member name and JNI
        /// signature; "()V" means no arguments and a void return.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe SmartcardClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already bound to this wrapper, so a second Java
            // instance is never made for it.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Creation happens in two steps. The Java object is first allocated for GetType(),
                // so a managed subclass maps to its own Java class, and bound to this wrapper with
                // ownership of the local reference. Only then does FinishCreateInstance run the
                // no-argument Java constructor against it.
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Calls the Java static isInitialised on every read; nothing is cached on the managed
        /// side.
        /// </summary>
        public static new unsafe bool IsInitialised {
            [Register ("isInitialised", "()Z", "")]
            get {
                try {
                    // The null argument array matches the "()Z" signature: no arguments and a
                    // boolean result.
                    bool __rm = _members.StaticMethods.InvokeBooleanMethod ("isInitialised.()Z", null);
                    return __rm;
                } finally {
                }
            }
        }

        public static new unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKSchemeList SchemeList {
            [Register ("getSchemeList", "()Luk/co/renravel/android/smartcard/sdk/client/SDKSchemeList;", "")]
            get {
                try {
                    // The returned local reference is handed to the wrapper with TransferLocalRef,
                    // so the wrapper becomes responsible for releasing it.
                    global::Java.Interop.JniObjectReference __r = _members.StaticMethods.InvokeObjectMethod ("getSchemeList.()Luk/co/renravel/android/smartcard/sdk/client/SDKSchemeList;", null);
                    return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKSchemeList> (__r.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Passes the context, event handler and search parameters to the Java cardSearch method.
        /// It returns no value, so results can reach the caller only through taskEvents or an
        /// exception.
        /// </summary>
        [Register ("cardSearch", "(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/client/ISmartcardClientEventHandler;Luk/co/renravel/android/smartcard/sdk/client/CardSearchTaskParams;)V", "")]
        public static new unsafe void CardSearch (global::Android.Content.Context _context, global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.ISmartcardClientEventHandler taskEvents, global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.CardSearchTaskParams @params)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null argument is sent as a zero handle, which Java receives as null. Casting
                // to object first keeps any overloaded == on the argument type out of the null
                // test.
                __args [0] = new JniArgumentValue (((object) _context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _context).Handle);
                __args [1] = new JniArgumentValue (((object) taskEvents) == null ? IntPtr.Zero : ((global::Java.Lang.Object) taskEvents).Handle);
                __args [2] = new JniArgumentValue (((object) @params) == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                // The Java method is found by the "name.signature" string, so the order of entries
                // in __args must follow that JNI signature exactly.
                _members.StaticMethods.InvokeVoidMethod ("cardSearch.(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/client/ISmartcardClientEventHandler;Luk/co/renravel/android/smartcard/sdk/client/CardSearchTaskParams;)V", __args);
            } finally {
                // KeepAlive keeps each managed wrapper reachable until the Java call has returned.
                // Without it the collector could finalize a wrapper and release its handle while
                // Java is still using it.
                global::System.GC.KeepAlive (_context);
                global::System.GC.KeepAlive (taskEvents);
                global::System.GC.KeepAlive (@params);
            }
        }

        /// <summary>
        /// Looks up one scheme by its id and returns the Java result as a SchemeInfo wrapper, or
        /// null when Java returns null.
        /// </summary>
        [Register ("getScheme", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/client/SchemeInfo;", "")]
        public static new unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo GetScheme (string schemeId)
        {
            // NewString creates a local Java string reference for schemeId. The finally block
            // deletes it whether the call returns or throws, so repeated calls do not fill the
            // local reference table.
            IntPtr native_schemeId = JNIEnv.NewString (schemeId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_schemeId);
                global::Java.Interop.JniObjectReference __r = _members.StaticMethods.InvokeObjectMethod ("getScheme.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/client/SchemeInfo;", __args);
                // TransferLocalRef hands the result's local reference to the SchemeInfo wrapper,
                // which then owns it.
                return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (__r.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_schemeId);
            }
        }

        /// <summary>
        /// Sends only a context and an event handler, with no parameter object, and returns no
        /// value.
        /// </summary>
        [Register ("getStatus", "(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/client/ISmartcardClientEventHandler;)V", "")]
        public static new unsafe void GetStatus (global::Android.Content.Context _context, global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.ISmartcardClientEventHandler taskEvents)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (((object) _context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _context).Handle);
                __args [1] = new JniArgumentValue (((object) taskEvents) == null ? IntPtr.Zero : ((global::Java.Lang.Object) taskEvents).Handle);
                _members.StaticMethods.InvokeVoidMethod ("getStatus.(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/client/ISmartcardClientEventHandler;)V", __args);
            } finally {
                global::System.GC.KeepAlive (_context);
                global::System.GC.KeepAlive (taskEvents);
            }
        }

        /// <summary>
        /// Hands a ValidateCardTaskResult wrapper to Java by handle, together with the context and
        /// handler; the managed object is neither read nor changed here.
        /// </summary>
        [Register ("getValidatedCardData", "(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/client/ISmartcardClientEventHandler;Luk/co/renravel/android/smartcard/sdk/client/ValidateCardTaskResult;)V", "")]
        public static new unsafe void GetValidatedCardData (global::Android.Content.Context _context, global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.ISmartcardClientEventHandler taskEvents, global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.ValidateCardTaskResult validateCardTaskResult)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (((object) _context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _context).Handle);
                __args [1] = new JniArgumentValue (((object) taskEvents) == null ? IntPtr.Zero : ((global::Java.Lang.Object) taskEvents).Handle);
                __args [2] = new JniArgumentValue (((object) validateCardTaskResult) == null ? IntPtr.Zero : ((global::Java.Lang.Object) validateCardTaskResult).Handle);
                _members.StaticMethods.InvokeVoidMethod ("getValidatedCardData.(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/client/ISmartcardClientEventHandler;Luk/co/renravel/android/smartcard/sdk/client/ValidateCardTaskResult;)V", __args);
            } finally {
                global::System.GC.KeepAlive (_context);
                global::System.GC.KeepAlive (taskEvents);
                global::System.GC.KeepAlive (validateCardTaskResult);
            }
        }

        /// <summary>
        /// Overload without configuration options, mapping to the three-argument Java init; the
        /// overload below adds a string map.
        /// </summary>
        [Register ("init", "(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/client/ISmartcardClientEventHandler;Luk/co/renravel/android/smartcard/sdk/client/InitTaskParams;)V", "")]
        public static new unsafe void Init (global::Android.Content.Context context, global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.ISmartcardClientEventHandler taskEvents, global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.InitTaskParams initTaskParams)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (((object) context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (((object) taskEvents) == null ? IntPtr.Zero : ((global::Java.Lang.Object) taskEvents).Handle);
                __args [2] = new JniArgumentValue (((object) initTaskParams) == null ? IntPtr.Zero : ((global::Java.Lang.Object) initTaskParams).Handle);
                _members.StaticMethods.InvokeVoidMethod ("init.(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/client/ISmartcardClientEventHandler;Luk/co/renravel/android/smartcard/sdk/client/InitTaskParams;)V", __args);
            } finally {
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (taskEvents);
                global::System.GC.KeepAlive (initTaskParams);
            }
        }

        /// <summary>
        /// Same as the Init above but also passes string-to-string configuration options, which the
        /// Java signature receives as a HashMap.
        /// </summary>
        [Register ("init", "(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/client/ISmartcardClientEventHandler;Luk/co/renravel/android/smartcard/sdk/client/InitTaskParams;Ljava/util/HashMap;)V", "")]
        public static new unsafe void Init (global::Android.Content.Context _context, global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.ISmartcardClientEventHandler taskEvents, global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.InitTaskParams initTaskParams, global::System.Collections.Generic.IDictionary<string, string> _configOptions)
        {
            // Converts the dictionary to a local Java map reference before the try, so the finally
            // block can delete it once the Java call has returned or thrown.
            IntPtr native__configOptions = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (_configOptions);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (((object) _context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _context).Handle);
                __args [1] = new JniArgumentValue (((object) taskEvents) == null ? IntPtr.Zero : ((global::Java.Lang.Object) taskEvents).Handle);
                __args [2] = new JniArgumentValue (((object) initTaskParams) == null ? IntPtr.Zero : ((global::Java.Lang.Object) initTaskParams).Handle);
                // This is already a raw JNI handle, so it is passed without the null check the
                // wrapper arguments need.
                __args [3] = new JniArgumentValue ((native__configOptions));
                _members.StaticMethods.InvokeVoidMethod ("init.(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/client/ISmartcardClientEventHandler;Luk/co/renravel/android/smartcard/sdk/client/InitTaskParams;Ljava/util/HashMap;)V", __args);
            } finally {
                // Only the local map reference is freed here; the managed dictionary is still kept
                // reachable below until after the call.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native__configOptions);
                global::System.GC.KeepAlive (_context);
                global::System.GC.KeepAlive (taskEvents);
                global::System.GC.KeepAlive (initTaskParams);
                global::System.GC.KeepAlive (_configOptions);
            }
        }

        /// <summary>
        /// Reads a card using an Android Intent, which is passed to Java by handle; the overload
        /// below adds a sync option.
        /// </summary>
        [Register ("readCard", "(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/client/ISmartcardClientEventHandler;Landroid/content/Intent;)V", "")]
        public static new unsafe void ReadCard (global::Android.Content.Context _context, global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.ISmartcardClientEventHandler taskEvents, global::Android.Content.Intent intent)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (((object) _context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _context).Handle);
                __args [1] = new JniArgumentValue (((object) taskEvents) == null ? IntPtr.Zero : ((global::Java.Lang.Object) taskEvents).Handle);
                __args [2] = new JniArgumentValue (((object) intent) == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                _members.StaticMethods.InvokeVoidMethod ("readCard.(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/client/ISmartcardClientEventHandler;Landroid/content/Intent;)V", __args);
            } finally {
                global::System.GC.KeepAlive (_context);
                global::System.GC.KeepAlive (taskEvents);
                global::System.GC.KeepAlive (intent);
            }
        }

        /// <summary>
        /// Overload that also passes an EnumSyncOption, mapping to the Java readCard that takes an
        /// enumSyncOption.
        /// </summary>
        [Register ("readCard", "(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/client/ISmartcardClientEventHandler;Landroid/content/Intent;Luk/co/renravel/android/smartcard/sdk/enums/enumSyncOption;)V", "")]
        public static new unsafe void ReadCard (global::Android.Content.Context _context, global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.ISmartcardClientEventHandler taskEvents, global::Android.Content.Intent intent, global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncOption syncOption)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (((object) _context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _context).Handle);
                __args [1] = new JniArgumentValue (((object) taskEvents) == null ? IntPtr.Zero : ((global::Java.Lang.Object) taskEvents).Handle);
                __args [2] = new JniArgumentValue (((object) intent) == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                // EnumSyncOption is a Java object wrapper here, not a .NET enum, so it travels by
                // handle and, like the other arguments, may be null.
                __args [3] = new JniArgumentValue (((object) syncOption) == null ? IntPtr.Zero : ((global::Java.Lang.Object) syncOption).Handle);
                _members.StaticMethods.InvokeVoidMethod ("readCard.(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/client/ISmartcardClientEventHandler;Landroid/content/Intent;Luk/co/renravel/android/smartcard/sdk/enums/enumSyncOption;)V", __args);
            } finally {
                global::System.GC.KeepAlive (_context);
                global::System.GC.KeepAlive (taskEvents);
                global::System.GC.KeepAlive (intent);
                global::System.GC.KeepAlive (syncOption);
            }
        }

        /// <summary>
        /// Sends the context, handler and QR-code task parameters to the Java readCardByQRCode and
        /// returns no value.
        /// </summary>
        [Register ("readCardByQRCode", "(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/client/ISmartcardClientEventHandler;Luk/co/renravel/android/smartcard/sdk/client/ReadCardByQRCodeTaskParams;)V", "")]
        public static new unsafe void ReadCardByQRCode (global::Android.Content.Context _context, global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.ISmartcardClientEventHandler taskEvents, global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.ReadCardByQRCodeTaskParams readCardByQRCodeTaskParams)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (((object) _context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _context).Handle);
                __args [1] = new JniArgumentValue (((object) taskEvents) == null ? IntPtr.Zero : ((global::Java.Lang.Object) taskEvents).Handle);
                __args [2] = new JniArgumentValue (((object) readCardByQRCodeTaskParams) == null ? IntPtr.Zero : ((global::Java.Lang.Object) readCardByQRCodeTaskParams).Handle);
                _members.StaticMethods.InvokeVoidMethod ("readCardByQRCode.(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/client/ISmartcardClientEventHandler;Luk/co/renravel/android/smartcard/sdk/client/ReadCardByQRCodeTaskParams;)V", __args);
            } finally {
                global::System.GC.KeepAlive (_context);
                global::System.GC.KeepAlive (taskEvents);
                global::System.GC.KeepAlive (readCardByQRCodeTaskParams);
            }
        }

        /// <summary>
        /// Sends the context, handler and render parameters to the Java renderCard and returns no
        /// value.
        /// </summary>
        [Register ("renderCard", "(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/client/ISmartcardClientEventHandler;Luk/co/renravel/android/smartcard/sdk/client/RenderCardTaskParams;)V", "")]
        public static new unsafe void RenderCard (global::Android.Content.Context _context, global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.ISmartcardClientEventHandler taskEvents, global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.RenderCardTaskParams @params)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (((object) _context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _context).Handle);
                __args [1] = new JniArgumentValue (((object) taskEvents) == null ? IntPtr.Zero : ((global::Java.Lang.Object) taskEvents).Handle);
                __args [2] = new JniArgumentValue (((object) @params) == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                _members.StaticMethods.InvokeVoidMethod ("renderCard.(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/client/ISmartcardClientEventHandler;Luk/co/renravel/android/smartcard/sdk/client/RenderCardTaskParams;)V", __args);
            } finally {
                global::System.GC.KeepAlive (_context);
                global::System.GC.KeepAlive (taskEvents);
                global::System.GC.KeepAlive (@params);
            }
        }

        /// <summary>
        /// Takes no parameter object: the Java updateSchemeConfig receives only the context and
        /// handler, and nothing is returned to the managed caller.
        /// </summary>
        [Register ("updateSchemeConfig", "(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/client/ISmartcardClientEventHandler;)V", "")]
        public static new unsafe void UpdateSchemeConfig (global::Android.Content.Context _context, global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.ISmartcardClientEventHandler taskEvents)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (((object) _context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _context).Handle);
                __args [1] = new JniArgumentValue (((object) taskEvents) == null ? IntPtr.Zero : ((global::Java.Lang.Object) taskEvents).Handle);
                _members.StaticMethods.InvokeVoidMethod ("updateSchemeConfig.(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/client/ISmartcardClientEventHandler;)V", __args);
            } finally {
                global::System.GC.KeepAlive (_context);
                global::System.GC.KeepAlive (taskEvents);
            }
        }

        /// <summary>
        /// Sends the context, handler and an Intent to the Java validateCard and returns no value.
        /// It differs from GetValidatedCardData, which takes a ValidateCardTaskResult instead of an
        /// Intent.
        /// </summary>
        [Register ("validateCard", "(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/client/ISmartcardClientEventHandler;Landroid/content/Intent;)V", "")]
        public static new unsafe void ValidateCard (global::Android.Content.Context _context, global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.ISmartcardClientEventHandler taskEvents, global::Android.Content.Intent intent)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (((object) _context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _context).Handle);
                __args [1] = new JniArgumentValue (((object) taskEvents) == null ? IntPtr.Zero : ((global::Java.Lang.Object) taskEvents).Handle);
                __args [2] = new JniArgumentValue (((object) intent) == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                _members.StaticMethods.InvokeVoidMethod ("validateCard.(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/client/ISmartcardClientEventHandler;Landroid/content/Intent;)V", __args);
            } finally {
                global::System.GC.KeepAlive (_context);
                global::System.GC.KeepAlive (taskEvents);
                global::System.GC.KeepAlive (intent);
            }
        }
    }
}
