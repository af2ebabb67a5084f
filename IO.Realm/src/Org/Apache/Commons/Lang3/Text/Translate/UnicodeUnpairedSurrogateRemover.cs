/*
 * Exposes a Java class to managed code through JNI, so callers can create an instance and call its
 * translate method with a code point and a writer. All members use the static _members table,
 * keyed by the JNI class name, for class handles and method lookups. The default constructor
 * builds the Java object in two steps. Translate passes its arguments to the Java method. Calls
 * arriving from Java go through a cached delegate to n_Translate_ILjava_io_Writer_, which forwards
 * them to the managed Translate.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Org.Apache.Commons.Lang3.Text.Translate {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.lang3.text.translate']/class[@name='UnicodeUnpairedSurrogateRemover']"
	[global::Android.Runtime.Register ("org/apache/commons/lang3/text/translate/UnicodeUnpairedSurrogateRemover", DoNotGenerateAcw=true)]
	public partial class UnicodeUnpairedSurrogateRemover : global::Org.Apache.Commons.Lang3.Text.Translate.CodePointTranslator {

		/// <summary>
		/// Raw JNI class handle, taken from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
		/// the reference.
		/// </summary>
		protected UnicodeUnpairedSurrogateRemover (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/apache/commons/lang3/text/translate/UnicodeUnpairedSurrogateRemover", typeof (UnicodeUnpairedSurrogateRemover));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.lang3.text.translate']/class[@name='UnicodeUnpairedSurrogateRemover']/constructor[@name='UnicodeUnpairedSurrogateRemover' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UnicodeUnpairedSurrogateRemover () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The wrapper takes over the local reference returned by StartCreateInstance.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		/// <summary>
		/// Created on the first request for the handler and reused afterwards.
		/// </summary>
		static Delegate cb_translate_ILjava_io_Writer_;
#pragma warning disable 0169
		static Delegate GetTranslate_ILjava_io_Writer_Handler ()
		{
			if (cb_translate_ILjava_io_Writer_ == null)
				cb_translate_ILjava_io_Writer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_Translate_ILjava_io_Writer_);
			return cb_translate_ILjava_io_Writer_;
		}

		/// <summary>
		/// Converts the raw handles to wrappers without taking ownership, then calls Translate, so
		/// a managed override also serves callers on the Java side.
		/// </summary>
		static bool n_Translate_ILjava_io_Writer_ (IntPtr jnienv, IntPtr native__this, int codepoint, IntPtr native__out)
		{
			global::Org.Apache.Commons.Lang3.Text.Translate.UnicodeUnpairedSurrogateRemover __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang3.Text.Translate.UnicodeUnpairedSurrogateRemover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.Writer? @out = global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (native__out, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Translate (codepoint, @out);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3.text.translate']/class[@name='UnicodeUnpairedSurrogateRemover']/method[@name='translate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.io.Writer']]"
		[global::Android.Runtime.Register ("translate", "(ILjava/io/Writer;)Z", "GetTranslate_ILjava_io_Writer_Handler")]
		public override unsafe bool Translate (int codepoint, global::Java.IO.Writer? @out)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (codepoint);
				// A null writer is sent to Java as a zero handle.
				__args [1] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				// The key is the method name followed by its JNI signature.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("translate.(ILjava/io/Writer;)Z", this, __args);
				return __rm;
			} finally {
				// Keeps the writer wrapper alive, and its handle valid, until the JNI call
				// returns.
				global::System.GC.KeepAlive (@out);
			}
		}

	}
}
