/*
 * Binds the abstract Java CharSequenceTranslator class, whose one abstract member Translate maps
 * to Java translate with signature (Ljava/lang/CharSequence;ILjava/io/Writer;)I: a character
 * sequence, a start index and a Writer in, an int out. CodePointTranslator seals an override of
 * it. The class handle and managed type the runtime needs come from _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Lang3.Text.Translate {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.lang3.text.translate']/class[@name='CharSequenceTranslator']"
	[global::Android.Runtime.Register ("org/apache/commons/lang3/text/translate/CharSequenceTranslator", DoNotGenerateAcw=true)]
	public abstract partial class CharSequenceTranslator : global::Java.Lang.Object {

		/// <summary>
		/// Each binding class keeps its own _members table, so subclasses resolve their own Java
		/// class rather than this one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/lang3/text/translate/CharSequenceTranslator", typeof (CharSequenceTranslator));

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

		/// <summary>
		/// Protected because the class is abstract; subclasses hand their Java reference and
		/// ownership mode through to the base wrapper.
		/// </summary>
		protected CharSequenceTranslator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3.text.translate']/class[@name='CharSequenceTranslator']/method[@name='translate' and count(parameter)=3 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='int'] and parameter[3][@type='java.io.Writer']]"
		[Register ("translate", "(Ljava/lang/CharSequence;ILjava/io/Writer;)I", "")]
		public abstract int Translate (global::Java.Lang.ICharSequence input, int index, global::Java.IO.Writer @out);
	}
}
