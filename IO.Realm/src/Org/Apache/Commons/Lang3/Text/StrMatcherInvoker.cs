/*
 * Lets managed code call isMatch on an existing Java StrMatcher object through JNI. The static
 * member table serves the peer type, the member lookup and the method call. IsMatch copies the
 * chars into a Java array, calls the method, then copies the array back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Lang3.Text {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.lang3.text']/class[@name='StrMatcher']"
	[global::Android.Runtime.Register ("org/apache/commons/lang3/text/StrMatcher", DoNotGenerateAcw=true)]
	internal class StrMatcherInvoker : global::Org.Apache.Commons.Lang3.Text.StrMatcher {

		public StrMatcherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/lang3/text/StrMatcher", typeof (StrMatcherInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3.text']/class[@name='StrMatcher']/method[@name='isMatch' and count(parameter)=4 and parameter[1][@type='char[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("isMatch", "([CIII)I", "GetIsMatch_arrayCIIIHandler")]
		public override unsafe int IsMatch (char[] chars, int start, int pos, int end)
		{
			// The JNI signature means a char array and three ints in, and an int out.
			const string __id = "isMatch.([CIII)I";
			IntPtr native_chars = JNIEnv.NewArray (chars);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_chars);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (pos);
				__args [3] = new JniArgumentValue (end);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			}
			finally {
				// The copy-back runs only for a non-null array, so changes made on the Java side
				// reach the caller's array.
				if (chars != null) {
					JNIEnv.CopyArray (native_chars, chars);
					JNIEnv.DeleteLocalRef (native_chars);
				}
				// Keeps chars reachable until the call and the copy-back are done.
				GC.KeepAlive (chars);
			}
		}

	}
}
