/*
 * Maps a Java CardData object's public fields onto managed properties through JNI. Each accessor
 * reads or writes one Java instance field by a "name.descriptor" string resolved through the
 * static _members table. Values therefore live only in the Java object, and every get makes a new
 * JNI call. The properties cover byte arrays, strings, a boxed long, a nested AppletData object
 * and raw lists, and each kind uses its own conversion helper. Setters always release the
 * temporary local reference they create, even when the store fails.
 */
namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Carddatav1
{
    [global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/models/carddatav1/CardData", DoNotGenerateAcw = true)]
    public partial class CardData : global::Java.Lang.Object
    {
        [global::Android.Runtime.Register("ATR")]
        public global::System.Collections.Generic.IList<byte> Atr
        {
            get
            {
                // [B is the JNI descriptor for byte[]. TransferLocalRef makes the returned wrapper
                // responsible for the local reference that the field read yields.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("ATR.[B", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Builds a Java byte array local reference from the managed list. The finally
                // block below deletes it whether or not SetValue succeeds.
                var __id = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("ATR.[B", this, new global::Java.Interop.JniObjectReference(__id));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__id);
                }
            }
        }

        [global::Android.Runtime.Register("LastUpdated")]
        public global::Java.Lang.Long LastUpdated
        {
            get
            {
                // The field is a boxed java.lang.Long rather than a primitive long, so the Java
                // field can hold no value at all. GetObject wraps whatever reference the read
                // returns.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(_members.InstanceFields.GetObjectValue("LastUpdated.Ljava/lang/Long;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // JNIEnv.ToLocalJniHandle gives a local reference to the Java object behind the
                // managed Long so it can be stored in the field.
                var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("LastUpdated.Ljava/lang/Long;", this, new global::Java.Interop.JniObjectReference(__id));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__id);
                }
            }
        }

        [global::Android.Runtime.Register("PrimaryApplet")]
        public global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Carddatav1.AppletData PrimaryApplet
        {
            get
            {
                // The descriptor names the Java AppletData class in full. If the Java field's type
                // changes, this string must change with it.
                return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Carddatav1.AppletData>(_members.InstanceFields.GetObjectValue("PrimaryApplet.Luk/co/renravel/android/smartcard/sdk/models/carddatav1/AppletData;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Passes the Java object behind the managed AppletData value. That value must
                // already have a Java peer for the field to refer to.
                var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("PrimaryApplet.Luk/co/renravel/android/smartcard/sdk/models/carddatav1/AppletData;", this, new global::Java.Interop.JniObjectReference(__id));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__id);
                }
            }
        }

        [global::Android.Runtime.Register("SecondaryApplets")]
        public global::System.Collections.IList SecondaryApplets
        {
            get
            {
                // Declared in Java as a raw java.util.List, so the wrapper is a non-generic IList
                // and its element types are not enforced here.
                return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("SecondaryApplets.Ljava/util/List;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // JavaList.ToLocalJniHandle converts the managed list into a java.util.List
                // reference before the field store.
                var __id = global::Android.Runtime.JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("SecondaryApplets.Ljava/util/List;", this, new global::Java.Interop.JniObjectReference(__id));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__id);
                }
            }
        }

        [global::Android.Runtime.Register("Serial")]
        public string Serial
        {
            get
            {
                // GetString converts the Java string into a managed string and disposes of the
                // local reference because of TransferLocalRef.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("Serial.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // NewString makes a Java string from the managed value. Its local reference is
                // deleted in finally after the store.
                var __id = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("Serial.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference(__id));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__id);
                }
            }
        }

        [global::Android.Runtime.Register("ThirdPartyApplets")]
        public global::System.Collections.IList ThirdPartyApplets
        {
            get
            {
                // Handled like SecondaryApplets: a raw java.util.List exposed as a non-generic
                // IList.
                return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("ThirdPartyApplets.Ljava/util/List;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var __id = global::Android.Runtime.JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("ThirdPartyApplets.Ljava/util/List;", this, new global::Java.Interop.JniObjectReference(__id));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__id);
                }
            }
        }

        /// <summary>
        /// This Java field name starts with a lower-case letter, unlike the others. The lookup
        /// strings below must keep "schemeId" exactly as written, even though the managed property
        /// is SchemeId.
        /// </summary>
        [global::Android.Runtime.Register("schemeId")]
        public string SchemeId
        {
            get
            {
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("schemeId.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var __id = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("schemeId.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference(__id));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__id);
                }
            }
        }
        /// <summary>
        /// Shared static member table for this type. It links this managed class to the Java class
        /// name given here and resolves every field and constructor that the accessors use.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("uk/co/renravel/android/smartcard/sdk/models/carddatav1/CardData", typeof(CardData));

        /// <summary>
        /// Hides the base class_ref so code in this binding gets this Java class's handle.
        /// </summary>
        internal static new global::System.IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                // Gives the base Java.Lang.Object the same member table that the property
                // accessors use.
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass
        {
            get
            {
                // Returns the same class handle as class_ref. The base uses this with
                // ThresholdType to relate this binding type to its Java class.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used to wrap a Java object that already exists. transfer decides whether this wrapper
        /// takes ownership of javaReference.
        /// </summary>
        protected CardData(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe CardData() : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // If the handle is already set, the Java peer exists, and returning here avoids
            // creating a second Java object.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            try
            {
                // Allocates the Java object for the runtime type, including subclasses, binds it
                // to this wrapper and then runs the Java "()V" constructor. SetHandle must come
                // before FinishCreateInstance.
                var __rm = _members.InstanceMethods.StartCreateInstance("()V", ((object) this).GetType(), null);
                SetHandle(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

    }
}
