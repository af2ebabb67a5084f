/*
 * Binds the abstract Java StrMatcher class. A managed subclass must implement IsMatch, whose
 * Register signature "([CIII)I" maps it to Java isMatch taking a char array and three ints and
 * returning an int. The class handle and managed type for the runtime come from the static
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Lang3.Text {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.lang3.text']/class[@name='StrMatcher']"
	[global::Android.Runtime.Register ("org/apache/commons/lang3/text/StrMatcher", DoNotGenerateAcw=true)]
	public abstract partial class StrMatcher : global::Java.Lang.Object {

		/// <summary>
		/// Resolves the Java StrMatcher class by JNI name and ties it to this managed type for all
		/// the overrides below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/lang3/text/StrMatcher", typeof (StrMatcher));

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
		/// Protected because the class is abstract; a subclass wraps its existing Java reference
		/// through here.
		/// </summary>
		protected StrMatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3.text']/class[@name='StrMatcher']/method[@name='isMatch' and count(parameter)=4 and parameter[1][@type='char[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("isMatch", "([CIII)I", "")]
		public abstract int IsMatch (char[] chars, int start, int pos, int end);
	}
}
