/*
 * Concrete wrapper the runtime can use for a Java FieldDescriptor when no managed subclass of the
 * abstract class is involved. The runtime builds it from a JNI handle, and its only override
 * forwards CompileFieldDescription to the Java implementation.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal.Fields
{
    [Register("io/realm/internal/fields/FieldDescriptor", DoNotGenerateAcw = true)]
    internal class FieldDescriptorInvoker : FieldDescriptor
    {

        /// <summary>
        /// Wraps an existing Java object, with ownership of the handle decided by transfer as in
        /// the base constructor.
        /// </summary>
        public FieldDescriptorInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.fields']/class[@name='FieldDescriptor']/method[@name='compileFieldDescription' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
        [Register("compileFieldDescription", "(Ljava/util/List;)V", "GetCompileFieldDescription_Ljava_util_List_Handler")]
        protected override unsafe void CompileFieldDescription(IList<string> p0)
        {
            var native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_p0);
                // InvokeAbstractVoidMethod dispatches virtually, so the Java object's own
                // compileFieldDescription runs. The list is converted into a local reference that
                // is freed in the finally block.
                _members.InstanceMethods.InvokeAbstractVoidMethod ("compileFieldDescription.(Ljava/util/List;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                GC.KeepAlive (p0);
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/fields/FieldDescriptor", typeof (FieldDescriptorInvoker));

    }
}
