/*
 * Exposes a Java LookupTranslator to C#, both for building new Java instances from a jagged table
 * of sequences and for calling its translate method. A constructor marshals the managed rows into
 * a temporary Java array and creates the Java object in two steps. It then copies the array back
 * and frees it. Outgoing Translate calls go through _members. Calls arriving from Java go through
 * a delegate that is built once, which rewraps the raw handles as managed objects and calls the
 * virtual Translate, so a managed override is reached.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Apache.Commons.Lang3.Text.Translate
{
	[Register("org/apache/commons/lang3/text/translate/LookupTranslator", DoNotGenerateAcw = true)]
	public class LookupTranslator : CharSequenceTranslator
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/commons/lang3/text/translate/LookupTranslator", typeof(LookupTranslator));

		/// <summary>
		/// Null until the handler method first runs, then reused for every later registration
		/// request.
		/// </summary>
		static Delegate cb_translate_Ljava_lang_CharSequence_ILjava_io_Writer_;

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object by adopting its handle per transfer; no Java constructor
		/// runs.
		/// </summary>
		protected LookupTranslator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "([[Ljava/lang/CharSequence;)V", "")]
		public unsafe LookupTranslator(params Java.Lang.ICharSequence[][] lookup) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "([[Ljava/lang/CharSequence;)V";

			// A handle already set here means a Java object is already bound, so this constructor
			// returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_lookup = JNIEnv.NewArray<Java.Lang.ICharSequence[]>(lookup);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_lookup);
				// The new object's reference is handed to SetHandle, which takes ownership, before
				// FinishCreateInstance runs with the same arguments; the handle must be set before
				// that second step.
				var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			}
			finally
			{
				// Copies any element changes back into the managed rows, then deletes the
				// temporary Java array; both steps are skipped when lookup is null.
				if (lookup != null)
				{
					JNIEnv.CopyArray<Java.Lang.ICharSequence[]>(native_lookup, lookup);
					JNIEnv.DeleteLocalRef(native_lookup);
				}
				GC.KeepAlive(lookup);
			}
		}

		/// <summary>
		/// Same sequence as the ICharSequence overload, but the rows are strings, sent under the
		/// same CharSequence[][] signature.
		/// </summary>
		[Register(".ctor", "([[Ljava/lang/CharSequence;)V", "")]
		public unsafe LookupTranslator(params string[][] lookup) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "([[Ljava/lang/CharSequence;)V";

			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_lookup = JNIEnv.NewArray<string[]>(lookup);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_lookup);
				var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			}
			finally
			{
				if (lookup != null)
				{
					JNIEnv.CopyArray<string[]>(native_lookup, lookup);
					JNIEnv.DeleteLocalRef(native_lookup);
				}
				GC.KeepAlive(lookup);
			}
		}

		static Delegate GetTranslate_Ljava_lang_CharSequence_ILjava_io_Writer_Handler()
		{
			// Lazy creation: the wrapper delegate is built on the first request and the same
			// instance is returned afterwards.
			if (cb_translate_Ljava_lang_CharSequence_ILjava_io_Writer_ == null)
				cb_translate_Ljava_lang_CharSequence_ILjava_io_Writer_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIL_I(n_Translate_Ljava_lang_CharSequence_ILjava_io_Writer_));
			return cb_translate_Ljava_lang_CharSequence_ILjava_io_Writer_;
		}

		/// <summary>
		/// Entry point for calls from Java; DoNotTransfer leaves every incoming reference owned by
		/// the caller.
		/// </summary>
		static int n_Translate_Ljava_lang_CharSequence_ILjava_io_Writer_(IntPtr jnienv, IntPtr native__this, IntPtr native_input, int index, IntPtr native__out)
		{
			var __this = Java.Lang.Object.GetObject<LookupTranslator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var input = Java.Lang.Object.GetObject<Java.Lang.ICharSequence>(native_input, JniHandleOwnership.DoNotTransfer);
			var @out = Java.Lang.Object.GetObject<Java.IO.Writer>(native__out, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Translate(input, index, @out);
			return __ret;
		}

		[Register("translate", "(Ljava/lang/CharSequence;ILjava/io/Writer;)I", "GetTranslate_Ljava_lang_CharSequence_ILjava_io_Writer_Handler")]
		public override unsafe int Translate(Java.Lang.ICharSequence input, int index, Java.IO.Writer @out)
		{
			const string __id = "translate.(Ljava/lang/CharSequence;ILjava/io/Writer;)I";
			// This local reference for input is deleted in finally, so it is released even if the
			// Java call throws.
			IntPtr native_input = CharSequence.ToLocalJniHandle(input);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(native_input);
				__args[1] = new JniArgumentValue(index);
				__args[2] = new JniArgumentValue((@out == null) ? IntPtr.Zero : ((Java.Lang.Object)@out).Handle);
				// Virtual dispatch, so a Java subclass's translate runs; the int it returns is
				// passed back unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
				return __rm;
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_input);
				GC.KeepAlive(input);
				GC.KeepAlive(@out);
			}
		}
	}
}
