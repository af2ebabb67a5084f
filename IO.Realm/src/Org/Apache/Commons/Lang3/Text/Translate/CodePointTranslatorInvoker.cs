/*
 * Gives C# a concrete object for a Java CodePointTranslator whose class has no managed subclass,
 * so its abstract translate can still be called. Translate packs the code point and writer handle
 * into a two-slot argument block and dispatches through the shared member table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Apache.Commons.Lang3.Text.Translate
{
	[Register("org/apache/commons/lang3/text/translate/CodePointTranslator", DoNotGenerateAcw = true)]
	internal class CodePointTranslatorInvoker : CodePointTranslator
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/commons/lang3/text/translate/CodePointTranslator", typeof(CodePointTranslatorInvoker));

		/// <summary>
		/// The base adopts the handle according to transfer; no Java constructor runs here.
		/// </summary>
		public CodePointTranslatorInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		[Register("translate", "(ILjava/io/Writer;)Z", "GetTranslate_ILjava_io_Writer_Handler")]
		public override unsafe bool Translate(int p0, Java.IO.Writer p1)
		{
			const string __id = "translate.(ILjava/io/Writer;)Z";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(p0);
				__args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
				// Abstract dispatch runs whatever translate the Java object's class implements and
				// returns its boolean unchanged.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, __args);
				return __rm;
			}
			finally
			{
				// Keeps the managed writer reachable until the call returns, because only its raw
				// handle is in slot 1.
				GC.KeepAlive(p1);
			}
		}
	}
}
