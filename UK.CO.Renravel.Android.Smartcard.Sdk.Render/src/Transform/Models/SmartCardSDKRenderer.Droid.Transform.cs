/*
 * Exposes three Java model classes used for card rendering to C# as managed peers. Each property
 * reads or writes the matching Java instance field over JNI, by field name and type descriptor, so
 * the C# object keeps no copy of any value. CardRenderData groups a background image item with
 * three lists of items; CardRenderImage pairs a UUID with a string; CardRenderImageItem holds
 * position, size, order, flags and image bytes. Each class resolves its Java class once into a
 * static member table that all field access and construction go through. Object-typed setters
 * create a temporary local JNI reference, store it into the field, and delete it in a finally
 * block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models
{
    /// <summary>
    /// The attribute ties this C# type to the named Java class; DoNotGenerateAcw=true means no Java
    /// callable wrapper is produced for it, because the Java class is expected to exist already.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("uk/co/renravel/android/smartcard/sdk/render/transform/models/CardRenderData", DoNotGenerateAcw=true)]
    public class CardRenderData : global::Java.Lang.Object {
        
        [global::Android.Runtime.RegisterAttribute ("BackgroundImage")]
        public  UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderImageItem BackgroundImage {
            get {
                // GetObjectValue yields a fresh local reference; TransferLocalRef lets GetObject
                // take ownership and release it, returning the managed peer for that Java object,
                // or null when the Java field is null.
                return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderImageItem> (_members.InstanceFields.GetObjectValue ("BackgroundImage.Luk/co/renravel/android/smartcard/sdk/render/transform/models/CardRenderImageItem;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The value is turned into a local JNI reference only for the duration of the
                // SetValue call; the Java field then holds its own reference to the object.
                IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("BackgroundImage.Luk/co/renravel/android/smartcard/sdk/render/transform/models/CardRenderImageItem;", this, new JniObjectReference (native_value));
                } finally {
                    // Deleting in finally keeps the thread's local reference table from growing
                    // when many setters run in one native frame, even if SetValue throws.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute ("CardRenderImageItems")]
        public  System.Collections.IList CardRenderImageItems {
            get {
                // The descriptor Ljava/util/List; must match the Java field's declared type
                // exactly or the field lookup fails; the Java list is wrapped as a non-generic
                // IList, so element types are not checked at compile time.
                return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("CardRenderImageItems.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // JavaList.ToLocalJniHandle produces a Java list handle from the managed IList;
                // the same create, store, delete sequence as the BackgroundImage setter follows.
                IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("CardRenderImageItems.Ljava/util/List;", this, new JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute ("CardRenderRectangleItems")]
        public  System.Collections.IList CardRenderRectangleItems {
            get {
                // Same list handling as CardRenderImageItems, against the rectangle items field.
                return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("CardRenderRectangleItems.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("CardRenderRectangleItems.Ljava/util/List;", this, new JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute ("CardRenderTextItems")]
        public  System.Collections.IList CardRenderTextItems {
            get {
                // Same list handling as CardRenderImageItems, against the text items field.
                return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("CardRenderTextItems.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("CardRenderTextItems.Ljava/util/List;", this, new JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        /// <summary>
        /// Raw handle of the resolved Java class, for other code in this assembly that needs to
        /// make JNI calls against the class itself.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returning this type's own member table makes base class code look up fields and
            // methods on this Java class rather than on java.lang.Object.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // The runtime compares against this class to tell whether the peer is exactly this
            // Java type or a subclass when choosing how to dispatch calls.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Managed counterpart of ThresholdClass, used in the same comparison on the .NET side.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this peer takes over the given reference or must make its own.
        /// </summary>
        protected CardRenderData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        
        /// <summary>
        /// Built once per type when the class is first used; every property, constructor and the
        /// threshold members above read through this table, which caches field and method IDs by
        /// their name and descriptor strings.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/transform/models/CardRenderData", typeof (CardRenderData));

        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe CardRenderData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when this peer is being created for a Java object that already
            // exists, so returning here avoids making a second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Passing GetType() lets a managed subclass be instantiated as its own Java type;
                // creation is split so that SetHandle binds the new Java object to this instance
                // before FinishCreateInstance completes the no-argument constructor call.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }
    }
}

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models
{
    /// <summary>
    /// Implementing Java.IO.ISerializable only marks the Java object as serializable on the Java
    /// side; it adds no members to implement here.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("uk/co/renravel/android/smartcard/sdk/render/transform/models/CardRenderImage", DoNotGenerateAcw=true)]
    public class CardRenderImage : global::Java.Lang.Object, global::Java.IO.ISerializable {
        
        [global::Android.Runtime.RegisterAttribute ("CardRenderImageID")]
        public  global::Java.Util.UUID CardRenderImageID {
            get {
                // Returns the peer wrapping the Java UUID, or null when the field is null; the
                // local reference is released by GetObject.
                return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.InstanceFields.GetObjectValue ("CardRenderImageID.Ljava/util/UUID;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("CardRenderImageID.Ljava/util/UUID;", this, new JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute ("Data")]
        public  string Data {
            get {
                // GetString copies the Java string into a .NET string and frees the local
                // reference; a null Java field gives null.
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("Data.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // NewString creates a Java string from the .NET value, which is deleted in finally
                // once the field holds it.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("Data.Ljava/lang/String;", this, new JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected CardRenderImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        
        static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/transform/models/CardRenderImage", typeof (CardRenderImage));

        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe CardRenderImage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Two-argument form that fills the Java ID and data fields through the Java constructor
        /// rather than through the property setters.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/util/UUID;Ljava/lang/String;)V", "")]
        public unsafe CardRenderImage (global::Java.Util.UUID cardRenderImageID, string data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The Java string is created before the try block so that the finally clause can free
            // it whether or not construction succeeds.
            IntPtr native_data = global::Android.Runtime.JNIEnv.NewString (data);
            try {
                // Arguments live on the stack, so they are valid only during this constructor;
                // both StartCreateInstance and FinishCreateInstance receive the same array.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null UUID is sent as a JNI null; otherwise only its raw handle is passed, with
                // no new reference created.
                __args [0] = new JniArgumentValue (((object) cardRenderImageID == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cardRenderImageID).Handle);
                __args [1] = new JniArgumentValue (native_data);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/UUID;Ljava/lang/String;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // The descriptor string must match the Java constructor's parameter list exactly,
                // or method lookup fails at run time.
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/util/UUID;Ljava/lang/String;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
                // Keeps the UUID wrapper reachable until the JNI calls have finished, since only
                // its raw handle sat in the argument array and collecting it earlier could
                // invalidate that handle.
                GC.KeepAlive (cardRenderImageID);
            }
        }
    }
}

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models
{
    [global::Android.Runtime.RegisterAttribute ("uk/co/renravel/android/smartcard/sdk/render/transform/models/CardRenderImageItem", DoNotGenerateAcw=true)]
    public class CardRenderImageItem : global::Java.Lang.Object {
        
        [global::Android.Runtime.RegisterAttribute ("CardRenderItemID")]
        public  global::Java.Util.UUID CardRenderItemID {
            get {
                return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.InstanceFields.GetObjectValue ("CardRenderItemID.Ljava/util/UUID;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("CardRenderItemID.Ljava/util/UUID;", this, new JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute ("DisplayOrder")]
        public  int DisplayOrder {
            get {
                // Primitive int fields are read directly with descriptor I; no JNI reference is
                // created, so there is nothing to release.
                int __v = _members.InstanceFields.GetInt32Value ("DisplayOrder.I", this);
                return __v;
            }
            set {
                // The try block has an empty finally because an int creates no temporary reference
                // to clean up.
                try {
                    _members.InstanceFields.SetValue ("DisplayOrder.I", this, value);
                } finally {
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute ("FriendlyName")]
        public  string FriendlyName {
            get {
                // Same string handling as CardRenderImage.Data: a null Java field reads back as
                // null.
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("FriendlyName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("FriendlyName.Ljava/lang/String;", this, new JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute ("Height")]
        public  int Height {
            get {
                // Height is a plain Java int; nothing here checks its range, so negative values
                // are stored as given.
                int __v = _members.InstanceFields.GetInt32Value ("Height.I", this);
                return __v;
            }
            set {
                try {
                    _members.InstanceFields.SetValue ("Height.I", this, value);
                } finally {
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute ("ImageData")]
        public  global::System.Collections.Generic.IList<byte> ImageData {
            get {
                // The descriptor [B names a Java byte array; JavaArray<byte> wraps it as an
                // IList<byte>, and a null field gives null.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("ImageData.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The managed byte list is turned into a Java byte array handle, stored, and its
                // local reference deleted in finally.
                IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("ImageData.[B", this, new JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute ("IsBackground")]
        public  bool IsBackground {
            get {
                // Descriptor Z is the JNI boolean type; the value goes through GetBooleanValue
                // with no reference to free.
                bool __v = _members.InstanceFields.GetBooleanValue ("IsBackground.Z", this);
                return __v;
            }
            set {
                try {
                    _members.InstanceFields.SetValue ("IsBackground.Z", this, value);
                } finally {
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute ("Transparency")]
        public  string Transparency {
            get {
                // Transparency is stored as a Java string; nothing here parses or checks its
                // content.
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("Transparency.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("Transparency.Ljava/lang/String;", this, new JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute ("Width")]
        public  int Width {
            get {
                // Width, like Height, X and Y, is read straight from a Java int field each time,
                // so a value changed on the Java side shows up on the next read.
                int __v = _members.InstanceFields.GetInt32Value ("Width.I", this);
                return __v;
            }
            set {
                try {
                    _members.InstanceFields.SetValue ("Width.I", this, value);
                } finally {
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute ("X")]
        public  int X {
            get {
                // Same direct int read as Width, for the X field.
                int __v = _members.InstanceFields.GetInt32Value ("X.I", this);
                return __v;
            }
            set {
                try {
                    _members.InstanceFields.SetValue ("X.I", this, value);
                } finally {
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute ("Y")]
        public  int Y {
            get {
                // Same direct int read as Width, for the Y field.
                int __v = _members.InstanceFields.GetInt32Value ("Y.I", this);
                return __v;
            }
            set {
                try {
                    _members.InstanceFields.SetValue ("Y.I", this, value);
                } finally {
                }
            }
        }
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected CardRenderImageItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        
        static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/transform/models/CardRenderImageItem", typeof (CardRenderImageItem));

        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe CardRenderImageItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early exit as in CardRenderData: a handle that is already set means the Java
            // object exists.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Same two-step creation as in CardRenderData, using the no-argument Java
                // constructor, so every field starts at whatever default the Java class gives it.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }
    }
}
