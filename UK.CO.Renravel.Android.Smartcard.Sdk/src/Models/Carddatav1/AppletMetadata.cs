/*
 * Exposes the public fields of a Java AppletMetadata object to managed code through JNI. Each
 * property reads or writes one Java instance field, looked up by a "name.descriptor" string
 * through the shared static _members table, so no managed copy of the values is kept between
 * calls. Getters give the returned local reference to a managed wrapper. Setters build a temporary
 * local reference, store it in the field and then release it. The object can be used only once its
 * Java peer exists, either created by the public constructor or wrapped by the protected one.
 */
namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Carddatav1
{
    [global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/models/carddatav1/AppletMetadata", DoNotGenerateAcw = true)]
    public partial class AppletMetadata : global::Java.Lang.Object
    {
        [global::Android.Runtime.Register("AID")]
        public global::System.Collections.Generic.IList<byte> Aid
        {
            get
            {
                // "AID.[B" is the Java field name followed by its JNI type descriptor, where [B
                // means byte[]. TransferLocalRef lets the returned wrapper take over, and later
                // release, the local reference produced by the field read.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("AID.[B", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Converts the managed list into a local reference to a Java byte array, which the
                // field store below needs.
                var __id = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("AID.[B", this, new global::Java.Interop.JniObjectReference(__id));
                }
                finally
                {
                    // Deleting in finally frees the local reference even if SetValue throws. The
                    // Java field holds its own reference to the array, so this does not clear the
                    // field.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__id);
                }
            }
        }

        [global::Android.Runtime.Register("MACTDesKey")]
        public global::System.Collections.Generic.IList<byte> MACTDesKey
        {
            get
            {
                // Works the same way as Aid. The descriptor string must match the Java field name
                // exactly, including case, or the lookup fails at run time.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("MACTDesKey.[B", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var __id = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("MACTDesKey.[B", this, new global::Java.Interop.JniObjectReference(__id));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__id);
                }
            }
        }

        [global::Android.Runtime.Register("Name")]
        public string Name
        {
            get
            {
                // GetString turns the java.lang.String reference into a managed string, and
                // TransferLocalRef lets it dispose of the local reference.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("Name.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // NewString creates a Java string local reference from the managed value, which is
                // released in the finally block below.
                var __id = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("Name.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference(__id));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__id);
                }
            }
        }

        [global::Android.Runtime.Register("PhotoDataStores")]
        public global::System.Collections.IList PhotoDataStores
        {
            get
            {
                // The Java field is a raw java.util.List, so it comes back as a non-generic IList
                // and nothing here checks the element types.
                return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("PhotoDataStores.Ljava/util/List;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // JavaList.ToLocalJniHandle converts the managed list into a java.util.List
                // reference so it can be stored in the field.
                var __id = global::Android.Runtime.JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("PhotoDataStores.Ljava/util/List;", this, new global::Java.Interop.JniObjectReference(__id));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__id);
                }
            }
        }

        [global::Android.Runtime.Register("SessionTDESKey")]
        public global::System.Collections.Generic.IList<byte> SessionTDESKey
        {
            get
            {
                // Same byte[] pattern as Aid, using this field's own name and descriptor.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("SessionTDESKey.[B", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var __id = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("SessionTDESKey.[B", this, new global::Java.Interop.JniObjectReference(__id));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__id);
                }
            }
        }

        [global::Android.Runtime.Register("XmlDataStores")]
        public global::System.Collections.IList XmlDataStores
        {
            get
            {
                // Same list handling as PhotoDataStores, so element types are not checked here
                // either.
                return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("XmlDataStores.Ljava/util/List;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var __id = global::Android.Runtime.JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("XmlDataStores.Ljava/util/List;", this, new global::Java.Interop.JniObjectReference(__id));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__id);
                }
            }
        }
        /// <summary>
        /// Created once for the type and shared by every instance. It ties this managed class to
        /// the Java class name given here and resolves the field and constructor members that all
        /// accessors use.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("uk/co/renravel/android/smartcard/sdk/models/carddatav1/AppletMetadata", typeof(AppletMetadata));

        /// <summary>
        /// The new modifier hides the base class's class_ref, so code in this binding gets the
        /// handle of this Java class instead of the base one.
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
                // Hands the base Java.Lang.Object the same member table that the accessors above
                // use.
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass
        {
            get
            {
                // Returns the same class handle as class_ref. The base class uses this together
                // with ThresholdType to relate the binding type to its Java class.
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
        /// Wraps a Java object that already exists. transfer says whether this wrapper takes
        /// ownership of javaReference.
        /// </summary>
        protected AppletMetadata(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }

        /// <summary>
        /// Register maps this constructor to the Java no-argument constructor, whose JNI descriptor
        /// is "()V".
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe AppletMetadata() : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java peer already exists, so creating another Java
            // object here would leave this wrapper tied to the wrong one.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            try
            {
                // StartCreateInstance allocates the Java object for the actual runtime type, which
                // matters when a subclass runs this constructor. SetHandle must bind it before
                // FinishCreateInstance runs the Java constructor with this wrapper.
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
