using Android.Runtime;
using Java.Interop;

namespace IO.Realm
{
    [Register("io/realm/RealmFieldType", DoNotGenerateAcw = true)]
    public sealed class RealmFieldType : global::Java.Lang.Enum
    {
        [Register("BINARY")]
        public static global::IO.Realm.RealmFieldType Binary
        {
            get
            {
                return Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType>(_members.StaticFields.GetObjectValue("BINARY.Lio/realm/RealmFieldType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("BINARY_LIST")]
        public static global::IO.Realm.RealmFieldType BinaryList
        {
            get
            {
                return Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType>(_members.StaticFields.GetObjectValue("BINARY_LIST.Lio/realm/RealmFieldType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("BOOLEAN")]
        public static global::IO.Realm.RealmFieldType Boolean
        {
            get
            {
                return Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType>(_members.StaticFields.GetObjectValue("BOOLEAN.Lio/realm/RealmFieldType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("BOOLEAN_LIST")]
        public static global::IO.Realm.RealmFieldType BooleanList
        {
            get
            {
                return Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType>(_members.StaticFields.GetObjectValue("BOOLEAN_LIST.Lio/realm/RealmFieldType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("DATE")]
        public static global::IO.Realm.RealmFieldType Date
        {
            get
            {
                return Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType>(_members.StaticFields.GetObjectValue("DATE.Lio/realm/RealmFieldType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("DATE_LIST")]
        public static global::IO.Realm.RealmFieldType DateList
        {
            get
            {
                return Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType>(_members.StaticFields.GetObjectValue("DATE_LIST.Lio/realm/RealmFieldType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("DOUBLE")]
        public static global::IO.Realm.RealmFieldType Double
        {
            get
            {
                return Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType>(_members.StaticFields.GetObjectValue("DOUBLE.Lio/realm/RealmFieldType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("DOUBLE_LIST")]
        public static global::IO.Realm.RealmFieldType DoubleList
        {
            get
            {
                return Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType>(_members.StaticFields.GetObjectValue("DOUBLE_LIST.Lio/realm/RealmFieldType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("FLOAT")]
        public static global::IO.Realm.RealmFieldType Float
        {
            get
            {
                return Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType>(_members.StaticFields.GetObjectValue("FLOAT.Lio/realm/RealmFieldType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("FLOAT_LIST")]
        public static global::IO.Realm.RealmFieldType FloatList
        {
            get
            {
                return Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType>(_members.StaticFields.GetObjectValue("FLOAT_LIST.Lio/realm/RealmFieldType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("INTEGER")]
        public static global::IO.Realm.RealmFieldType Integer
        {
            get
            {
                return Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType>(_members.StaticFields.GetObjectValue("INTEGER.Lio/realm/RealmFieldType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("INTEGER_LIST")]
        public static global::IO.Realm.RealmFieldType IntegerList
        {
            get
            {
                return Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType>(_members.StaticFields.GetObjectValue("INTEGER_LIST.Lio/realm/RealmFieldType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("LINKING_OBJECTS")]
        public static global::IO.Realm.RealmFieldType LinkingObjects
        {
            get
            {
                return Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType>(_members.StaticFields.GetObjectValue("LINKING_OBJECTS.Lio/realm/RealmFieldType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("LIST")]
        public static global::IO.Realm.RealmFieldType List
        {
            get
            {
                return Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType>(_members.StaticFields.GetObjectValue("LIST.Lio/realm/RealmFieldType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("OBJECT")]
        public static global::IO.Realm.RealmFieldType Object
        {
            get
            {
                return Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType>(_members.StaticFields.GetObjectValue("OBJECT.Lio/realm/RealmFieldType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("STRING")]
        public static global::IO.Realm.RealmFieldType String
        {
            get
            {
                return Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType>(_members.StaticFields.GetObjectValue("STRING.Lio/realm/RealmFieldType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("STRING_LIST")]
        public static global::IO.Realm.RealmFieldType StringList
        {
            get
            {
                return Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType>(_members.StaticFields.GetObjectValue("STRING_LIST.Lio/realm/RealmFieldType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        internal RealmFieldType(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("io/realm/RealmFieldType", typeof(RealmFieldType));

        public unsafe int NativeValue
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmFieldType']/method[@name='getNativeValue' and count(parameter)=0]"
            [Register("getNativeValue", "()I", "")]
            get
            {
                try
                {

                    int __rm = _members.InstanceMethods.InvokeAbstractInt32Method("getNativeValue.()I", this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmFieldType']/method[@name='fromNativeValue' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("fromNativeValue", "(I)Lio/realm/RealmFieldType;", "")]
        public static unsafe global::IO.Realm.RealmFieldType FromNativeValue(int value)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                var __rm = _members.StaticMethods.InvokeObjectMethod("fromNativeValue.(I)Lio/realm/RealmFieldType;", __args);
                return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmFieldType']/method[@name='isValid' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [Register("isValid", "(Ljava/lang/Object;)Z", "")]
        public unsafe bool IsValid(global::Java.Lang.Object obj)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new JniArgumentValue(obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)obj).Handle);

                bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod("isValid.(Ljava/lang/Object;)Z", this, __args);
                return __rm;
            }
            finally
            {
                global::System.GC.KeepAlive(obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmFieldType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lio/realm/RealmFieldType;", "")]
        public static unsafe global::IO.Realm.RealmFieldType ValueOf(string name)
        {
            global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString(name);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lio/realm/RealmFieldType;", __args);
                return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmFieldType']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lio/realm/RealmFieldType;", "")]
        public static unsafe global::IO.Realm.RealmFieldType[] Values()
        {
            try
            {

                var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lio/realm/RealmFieldType;", null);
                return (global::IO.Realm.RealmFieldType[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::IO.Realm.RealmFieldType));
            }
            finally
            {
            }
        }

    }
}
