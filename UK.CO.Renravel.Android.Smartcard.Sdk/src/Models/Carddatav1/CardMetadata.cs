/*
 * Gives managed code access to a static byte[] field of the Java CardMetadata class through JNI.
 * The field is read and written through _members.StaticFields, so no instance is needed, and every
 * caller in the process sees the same value. Otherwise it uses the same local-reference handling
 * as the instance-field bindings, and it keeps the usual constructors for creating or wrapping a
 * Java CardMetadata object.
 */
namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Carddatav1
{
    [global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/models/carddatav1/CardMetadata", DoNotGenerateAcw = true)]
    public partial class CardMetadata : global::Java.Lang.Object
    {
        [global::Android.Runtime.Register("CardManagerAID")]
        public static global::System.Collections.Generic.IList<byte> CardManagerAID
        {
            get
            {
                // Static field read, so no instance argument is passed. TransferLocalRef gives the
                // wrapper ownership of the local reference that the read returns.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.StaticFields.GetObjectValue("CardManagerAID.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Creates a Java byte array local reference from the managed list. Storing it
                // replaces the class-wide value for every user of CardMetadata.
                var __id = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.StaticFields.SetValue("CardManagerAID.[B", new global::Java.Interop.JniObjectReference(__id));
                }
                finally
                {
                    // Released in finally even if the store throws. The static field keeps its own
                    // reference to the array.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__id);
                }
            }
        }
        /// <summary>
        /// Static member table shared by the type. It resolves the static field and the no-argument
        /// constructor on the Java class named here.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("uk/co/renravel/android/smartcard/sdk/models/carddatav1/CardMetadata", typeof(CardMetadata));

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
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass
        {
            get
            {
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

        protected CardMetadata(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe CardMetadata() : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer is already attached, so a new Java object is not
            // created.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            try
            {
                // Allocates the Java object for the runtime type, binds it with SetHandle, then
                // runs the "()V" constructor. This order lets FinishCreateInstance work on a bound
                // wrapper.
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
