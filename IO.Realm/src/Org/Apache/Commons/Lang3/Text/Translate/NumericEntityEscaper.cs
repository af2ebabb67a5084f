/*
 * Wraps a Java NumericEntityEscaper so C# can construct one, get range-configured instances from
 * four static factories, and call its per-code-point translate. Each factory passes one or two int
 * code points to a static Java method and wraps the returned object, taking over its local
 * reference. Translate works both ways. Outgoing calls marshal the code point and the writer
 * handle through _members. Callbacks from Java enter through a delegate that is created once,
 * which maps the handles back to managed objects and then calls the virtual Translate.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Apache.Commons.Lang3.Text.Translate
{
	[Register("org/apache/commons/lang3/text/translate/NumericEntityEscaper", DoNotGenerateAcw = true)]
	public class NumericEntityEscaper : CodePointTranslator
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/commons/lang3/text/translate/NumericEntityEscaper", typeof(NumericEntityEscaper));

		/// <summary>
		/// Stays null until GetTranslate_ILjava_io_Writer_Handler first runs, after which the same
		/// delegate is reused.
		/// </summary>
		static Delegate cb_translate_ILjava_io_Writer_;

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
		/// Used to wrap an existing Java object; the handle is adopted per transfer and no Java
		/// constructor is called.
		/// </summary>
		protected NumericEntityEscaper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe NumericEntityEscaper() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means a Java object is bound, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The ()V signature takes no arguments, so null is passed instead of an argument
			// block, in both steps.
			var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(__id, this, null);
		}

		[Register("above", "(I)Lorg/apache/commons/lang3/text/translate/NumericEntityEscaper;", "")]
		public static unsafe NumericEntityEscaper Above(int codepoint)
		{
			const string __id = "above.(I)Lorg/apache/commons/lang3/text/translate/NumericEntityEscaper;";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(codepoint);
			var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
			// TransferLocalRef gives the wrapper ownership of the returned local reference, so it
			// is not deleted separately here.
			return Java.Lang.Object.GetObject<NumericEntityEscaper>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register("below", "(I)Lorg/apache/commons/lang3/text/translate/NumericEntityEscaper;", "")]
		public static unsafe NumericEntityEscaper Below(int codepoint)
		{
			const string __id = "below.(I)Lorg/apache/commons/lang3/text/translate/NumericEntityEscaper;";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(codepoint);
			var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
			return Java.Lang.Object.GetObject<NumericEntityEscaper>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register("between", "(II)Lorg/apache/commons/lang3/text/translate/NumericEntityEscaper;", "")]
		public static unsafe NumericEntityEscaper Between(int codepointLow, int codepointHigh)
		{
			const string __id = "between.(II)Lorg/apache/commons/lang3/text/translate/NumericEntityEscaper;";
			JniArgumentValue* __args = stackalloc JniArgumentValue[2];
			__args[0] = new JniArgumentValue(codepointLow);
			__args[1] = new JniArgumentValue(codepointHigh);
			var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
			return Java.Lang.Object.GetObject<NumericEntityEscaper>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register("outsideOf", "(II)Lorg/apache/commons/lang3/text/translate/NumericEntityEscaper;", "")]
		public static unsafe NumericEntityEscaper OutsideOf(int codepointLow, int codepointHigh)
		{
			const string __id = "outsideOf.(II)Lorg/apache/commons/lang3/text/translate/NumericEntityEscaper;";
			JniArgumentValue* __args = stackalloc JniArgumentValue[2];
			__args[0] = new JniArgumentValue(codepointLow);
			__args[1] = new JniArgumentValue(codepointHigh);
			var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
			return Java.Lang.Object.GetObject<NumericEntityEscaper>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetTranslate_ILjava_io_Writer_Handler()
		{
			if (cb_translate_ILjava_io_Writer_ == null)
				cb_translate_ILjava_io_Writer_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_Z(n_Translate_ILjava_io_Writer_));
			return cb_translate_ILjava_io_Writer_;
		}

		/// <summary>
		/// Receives raw JNI handles from Java; DoNotTransfer leaves their ownership with the
		/// caller.
		/// </summary>
		static bool n_Translate_ILjava_io_Writer_(IntPtr jnienv, IntPtr native__this, int codepoint, IntPtr native__out)
		{
			var __this = Java.Lang.Object.GetObject<NumericEntityEscaper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var @out = Java.Lang.Object.GetObject<Java.IO.Writer>(native__out, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed subclass override handles calls that come
			// from Java.
			bool __ret = __this.Translate(codepoint, @out);
			return __ret;
		}

		[Register("translate", "(ILjava/io/Writer;)Z", "GetTranslate_ILjava_io_Writer_Handler")]
		public override unsafe bool Translate(int codepoint, Java.IO.Writer @out)
		{
			const string __id = "translate.(ILjava/io/Writer;)Z";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(codepoint);
				// A null writer is sent as a zero handle, which Java receives as null.
				__args[1] = new JniArgumentValue((@out == null) ? IntPtr.Zero : ((Java.Lang.Object)@out).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
				return __rm;
			}
			finally
			{
				// Keeps the writer alive until the Java call finishes, because only its handle was
				// passed.
				GC.KeepAlive(@out);
			}
		}
	}
}
