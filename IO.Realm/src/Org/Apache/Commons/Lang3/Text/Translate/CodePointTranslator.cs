/*
 * Binds the abstract Java CodePointTranslator. The three-argument Translate is sealed here and
 * always forwards to the Java implementation; subclasses supply only the per-code-point
 * Translate(int, Writer), which returns a bool. The sealed override turns its input into a JNI
 * handle, invokes the Java method and then cleans up.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Lang3.Text.Translate {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.lang3.text.translate']/class[@name='CodePointTranslator']"
	[global::Android.Runtime.Register ("org/apache/commons/lang3/text/translate/CodePointTranslator", DoNotGenerateAcw=true)]
	public abstract partial class CodePointTranslator : global::Org.Apache.Commons.Lang3.Text.Translate.CharSequenceTranslator {

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/lang3/text/translate/CodePointTranslator", typeof (CodePointTranslator));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CodePointTranslator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3.text.translate']/class[@name='CodePointTranslator']/method[@name='translate' and count(parameter)=3 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='int'] and parameter[3][@type='java.io.Writer']]"
		[Register ("translate", "(Ljava/lang/CharSequence;ILjava/io/Writer;)I", "")]
		public override sealed unsafe int Translate (global::Java.Lang.ICharSequence input, int index, global::Java.IO.Writer @out)
		{
			// Method name plus JNI signature; _members uses this string as the key to find and
			// cache the Java method.
			const string __id = "translate.(Ljava/lang/CharSequence;ILjava/io/Writer;)I";
			// A local reference that the finally block deletes, whether the call returns or
			// throws.
			IntPtr native_input = CharSequence.ToLocalJniHandle (input);
			try {
				// The arguments sit in a stack buffer in the order of the Java parameters: input,
				// index, out.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue (index);
				// A null writer reaches Java as a null reference; otherwise the writer's own
				// handle is passed.
				__args [2] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				// A nonvirtual call, so the CodePointTranslator implementation runs even when this
				// object belongs to a subclass.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_input);
				// Keeps the managed wrappers of input and out alive until the call has finished,
				// so their handles stay valid throughout it.
				global::System.GC.KeepAlive (input);
				global::System.GC.KeepAlive (@out);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3.text.translate']/class[@name='CodePointTranslator']/method[@name='translate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.io.Writer']]"
		[Register ("translate", "(ILjava/io/Writer;)Z", "")]
		public abstract bool Translate (int codepoint, global::Java.IO.Writer @out);
	}
}
