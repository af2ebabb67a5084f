/*
 * Exposes the static array helpers of a Java class to C# by calling them through JNI, with one
 * wrapper per Java overload. Each wrapper turns its managed array arguments into new Java arrays
 * and packs every argument into a stack-allocated block. It then invokes the Java static method,
 * found by name and JNI signature through the shared _members table, and converts the result back
 * to a managed value or array. A finally block copies each Java array's contents back into the
 * caller's array, deletes its local reference, and keeps the arguments reachable until the call is
 * over. The only state the wrappers share is _members, and none of them keep anything between
 * calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Lang3
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']"
	[global::Android.Runtime.Register ("org/apache/commons/lang3/ArrayUtils", DoNotGenerateAcw=true)]
	public partial class ArrayUtils : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to the Java class by its JNI name. Every wrapper below resolves its
		/// target through StaticMethods on this one instance, so the class name here and each
		/// "name.signature" string must together name an existing Java overload, or the lookup
		/// fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/lang3/ArrayUtils", typeof (ArrayUtils));


		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='addAll' and count(parameter)=2 and parameter[1][@type='char[]'] and parameter[2][@type='char[]...']]"
		[global::Android.Runtime.RegisterAttribute ("addAll", "([C[C)[C", "")]
		public static unsafe char[] AddAll (char[] array1, params char[] array2)
		{
			// Creates a Java char array holding a copy of array1's elements. The handle is a local
			// JNI reference that this method owns and must delete in the finally block.
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array1);
			// Because array2 is a params parameter, a call such as AddAll(a, 'x', 'y') arrives
			// here as a two-element array and is converted the same way as array1.
			var __a1 = global::Android.Runtime.JNIEnv.NewArray (array2);
			try {
				// The argument block lives on the stack for this call only, so no heap allocation
				// is made. Its size, 2, must equal the number of parameters in the JNI signature
				// below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (__a1);
				// The key is the Java method name, a dot, and its JNI descriptor. [C is char[], so
				// ([C[C)[C means two char arrays in and one char array out.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("addAll.([C[C)[C", __args);
				// TransferLocalRef hands the returned local reference to GetArray, which copies
				// the Java elements into a new managed char array and takes care of releasing that
				// reference.
				return (char[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (char));
			} finally {
				// The copy-back and delete run only for a non-null argument. A null array1 has no
				// managed array to receive data, so this branch is skipped for it.
				if (array1 != null) {
					// Copies the Java array's elements back into array1, so any change made on the
					// Java side shows in the caller's array. The copy must come before
					// DeleteLocalRef, because the handle is unusable once deleted.
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				if (array2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a1, array2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
				}
				// Keeps both managed arrays reachable until the finally block ends, so they cannot
				// be collected while the copy-back is still writing into them.
				GC.KeepAlive (array1);
				GC.KeepAlive (array2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='addAll' and count(parameter)=2 and parameter[1][@type='double[]'] and parameter[2][@type='double[]...']]"
		[global::Android.Runtime.RegisterAttribute ("addAll", "([D[D)[D", "")]
		public static unsafe double[] AddAll (double[] array1, params double[] array2)
		{
			// This overload follows the char overload step for step; only the element type and the
			// descriptor letter change, and D stands for double.
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array1);
			var __a1 = global::Android.Runtime.JNIEnv.NewArray (array2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (__a1);
				// ([D[D)[D means two double arrays in and one double array out. A float[] argument
				// picks the float overload instead, because the C# overload chosen at compile time
				// fixes which descriptor string is used.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("addAll.([D[D)[D", __args);
				return (double[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				// If the invoke throws, this finally block still runs, so the local references are
				// deleted on failure as well as on success.
				if (array1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				if (array2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a1, array2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
				}
				GC.KeepAlive (array1);
				GC.KeepAlive (array2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='addAll' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float[]...']]"
		[global::Android.Runtime.RegisterAttribute ("addAll", "([F[F)[F", "")]
		public static unsafe float[] AddAll (float[] array1, params float[] array2)
		{
			// F is the JNI letter for float; the conversion, call and cleanup match the other
			// primitive AddAll overloads.
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array1);
			var __a1 = global::Android.Runtime.JNIEnv.NewArray (array2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (__a1);
				// The string must match the Java overload exactly. Swapping one F for D would name
				// a different method, or one that does not exist.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("addAll.([F[F)[F", __args);
				return (float[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
				if (array1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				if (array2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a1, array2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
				}
				GC.KeepAlive (array1);
				GC.KeepAlive (array2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='addAll' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int[]...']]"
		[global::Android.Runtime.RegisterAttribute ("addAll", "([I[I)[I", "")]
		public static unsafe int[] AddAll (int[] array1, params int[] array2)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array1);
			var __a1 = global::Android.Runtime.JNIEnv.NewArray (array2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (__a1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("addAll.([I[I)[I", __args);
				return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				if (array1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				if (array2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a1, array2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
				}
				GC.KeepAlive (array1);
				GC.KeepAlive (array2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='addAll' and count(parameter)=2 and parameter[1][@type='long[]'] and parameter[2][@type='long[]...']]"
		[global::Android.Runtime.RegisterAttribute ("addAll", "([J[J)[J", "")]
		public static unsafe long[] AddAll (long[] array1, params long[] array2)
		{
			// J is the JNI letter for long, because L is reserved for object types such as
			// Ljava/lang/Object;.
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array1);
			var __a1 = global::Android.Runtime.JNIEnv.NewArray (array2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (__a1);
				// ([J[J)[J takes two long arrays and returns one. Each element crosses JNI as a
				// 64-bit value.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("addAll.([J[J)[J", __args);
				return (long[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (long));
			} finally {
				if (array1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				if (array2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a1, array2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
				}
				GC.KeepAlive (array1);
				GC.KeepAlive (array2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='addAll' and count(parameter)=2 and parameter[1][@type='short[]'] and parameter[2][@type='short[]...']]"
		[global::Android.Runtime.RegisterAttribute ("addAll", "([S[S)[S", "")]
		public static unsafe short[] AddAll (short[] array1, params short[] array2)
		{
			// S is the JNI letter for short; apart from that letter, this overload follows the
			// other primitive AddAll wrappers.
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array1);
			var __a1 = global::Android.Runtime.JNIEnv.NewArray (array2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (__a1);
				// The short result array is read back with typeof(short), so the cast on the next
				// line matches what GetArray builds.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("addAll.([S[S)[S", __args);
				return (short[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (short));
			} finally {
				if (array1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				if (array2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a1, array2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
				}
				GC.KeepAlive (array1);
				GC.KeepAlive (array2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='addAll' and count(parameter)=2 and parameter[1][@type='T[]'] and parameter[2][@type='T[]...']]"
		[global::Android.Runtime.RegisterAttribute ("addAll", "([Ljava/lang/Object;[Ljava/lang/Object;)[Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Object[] AddAll (global::Java.Lang.Object[] array1, params global::Java.Lang.Object[] array2)
		{
			// The generic NewArray<Java.Lang.Object> builds a java.lang.Object[] from the managed
			// items, rather than a primitive array.
			var __a0 = global::Android.Runtime.JNIEnv.NewArray<global::Java.Lang.Object> (array1);
			var __a1 = global::Android.Runtime.JNIEnv.NewArray<global::Java.Lang.Object> (array2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (__a1);
				// Ljava/lang/Object; is an object descriptor and [ makes it an array. The Java
				// type parameter T is erased to Object, which is why this one overload serves
				// every element type.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("addAll.([Ljava/lang/Object;[Ljava/lang/Object;)[Ljava/lang/Object;", __args);
				// The result is requested with Java.Lang.Object as the element type, so its items
				// come back typed as that base wrapper whatever their Java class.
				return (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
				if (array1 != null) {
					// The generic CopyArray writes the Java array's elements back into array1 as
					// Java.Lang.Object wrappers once the call has returned.
					global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Object> (__a0, array1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				if (array2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Object> (__a1, array2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
				}
				// Keeps array1 and array2 reachable until after both copy-backs, which is the last
				// point where this method reads them.
				GC.KeepAlive (array1);
				GC.KeepAlive (array2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='clone' and count(parameter)=1 and parameter[1][@type='boolean[]']]"
		[global::Android.Runtime.RegisterAttribute ("clone", "([Z)[Z", "")]
		public static unsafe bool[] Clone (bool[] array)
		{
			// Even a clone goes through JNI. The caller receives a managed array built from the
			// Java method's result, not from the argument directly.
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				// Z is the JNI letter for boolean, so ([Z)[Z takes one boolean array and returns
				// one.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("clone.([Z)[Z", __args);
				// GetArray allocates a fresh bool[] for the result, so the returned array is
				// separate from the argument array.
				return (bool[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (bool));
			} finally {
				// The argument is still copied back from its Java copy here, which costs one more
				// full pass over the array on every call.
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='clone' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.RegisterAttribute ("clone", "([B)[B", "")]
		public static unsafe byte[] Clone (byte[] array)
		{
			// B is byte. The Java byte array and the managed byte[] hold the same bit patterns, so
			// values above 127 round-trip unchanged even though Java reads them as negative.
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				// ([B)[B takes and returns a byte array. The returned array's length is whatever
				// the Java side produced.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("clone.([B)[B", __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='clone' and count(parameter)=1 and parameter[1][@type='char[]']]"
		[global::Android.Runtime.RegisterAttribute ("clone", "([C)[C", "")]
		public static unsafe char[] Clone (char[] array)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				// ([C)[C: both the argument and the result carry 16-bit chars, which is the width
				// of a Java char.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("clone.([C)[C", __args);
				return (char[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (char));
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='clone' and count(parameter)=1 and parameter[1][@type='double[]']]"
		[global::Android.Runtime.RegisterAttribute ("clone", "([D)[D", "")]
		public static unsafe double[] Clone (double[] array)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				// ([D)[D. The doubles are carried through JNI as 64-bit values, with no conversion
				// of their own.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("clone.([D)[D", __args);
				return (double[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='clone' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[global::Android.Runtime.RegisterAttribute ("clone", "([F)[F", "")]
		public static unsafe float[] Clone (float[] array)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				// ([F)[F. The float result is read back with typeof(float) so that it matches the
				// cast.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("clone.([F)[F", __args);
				return (float[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='clone' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.RegisterAttribute ("clone", "([I)[I", "")]
		public static unsafe int[] Clone (int[] array)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				// ([I)[I. The int[] returned to the caller is the one built from the Java result,
				// not the argument's own storage.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("clone.([I)[I", __args);
				return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='clone' and count(parameter)=1 and parameter[1][@type='long[]']]"
		[global::Android.Runtime.RegisterAttribute ("clone", "([J)[J", "")]
		public static unsafe long[] Clone (long[] array)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				// ([J)[J, where J is long; the copy-back below then rewrites array from its Java
				// copy.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("clone.([J)[J", __args);
				return (long[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (long));
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='clone' and count(parameter)=1 and parameter[1][@type='short[]']]"
		[global::Android.Runtime.RegisterAttribute ("clone", "([S)[S", "")]
		public static unsafe short[] Clone (short[] array)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				// ([S)[S, where S is short; the short result is read back with typeof(short) on
				// the next line.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("clone.([S)[S", __args);
				return (short[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (short));
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='clone' and count(parameter)=1 and parameter[1][@type='T[]']]"
		[global::Android.Runtime.RegisterAttribute ("clone", "([Ljava/lang/Object;)[Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Object[] Clone (global::Java.Lang.Object[] array)
		{
			// Builds a java.lang.Object[] from the managed items so the erased clone overload can
			// receive it.
			var __a0 = global::Android.Runtime.JNIEnv.NewArray<global::Java.Lang.Object> (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				// The same erased signature serves any element type, because T becomes Object in
				// the descriptor.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("clone.([Ljava/lang/Object;)[Ljava/lang/Object;", __args);
				// Items in the returned array are typed as Java.Lang.Object whatever their Java
				// class.
				return (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Object> (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='boolean[]'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("contains", "([ZZ)Z", "")]
		public static unsafe bool Contains (bool[] array, bool valueToFind)
		{
			// Only the array needs conversion here. The bool to find goes into the block by value,
			// so it has no handle to release.
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				// The value slot carries the bool directly. Its type must agree with the Z that
				// follows [Z in the descriptor.
				__args [1] = new JniArgumentValue (valueToFind);
				// InvokeBooleanMethod returns the Java boolean as a C# bool. No result handle is
				// created, so the finally block has nothing to delete for it.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("contains.([ZZ)Z", __args);
				return __rm;
			} finally {
				// Cleanup still runs for the array, because NewArray created a local reference for
				// it even though nothing is returned from Java.
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte']]"
		[global::Android.Runtime.RegisterAttribute ("contains", "([BB)Z", "")]
		public static unsafe bool Contains (byte[] array, sbyte valueToFind)
		{
			// The value to find is an sbyte, because Java byte is signed, while the array is
			// byte[]. Both hold the same 8 bits, so to find managed 200 pass
			// unchecked((sbyte)200), which is -56.
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				// ([BB)Z means a byte array plus one byte in and a boolean out.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("contains.([BB)Z", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='char[]'] and parameter[2][@type='char']]"
		[global::Android.Runtime.RegisterAttribute ("contains", "([CC)Z", "")]
		public static unsafe bool Contains (char[] array, char valueToFind)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				// ([CC)Z. The char to find travels as a 16-bit value beside the array handle.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("contains.([CC)Z", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='double[]'] and parameter[2][@type='double']]"
		[global::Android.Runtime.RegisterAttribute ("contains", "([DD)Z", "")]
		public static unsafe bool Contains (double[] array, double valueToFind)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				// ([DD)Z uses two slots: the array handle and a double.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("contains.([DD)Z", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='contains' and count(parameter)=3 and parameter[1][@type='double[]'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[global::Android.Runtime.RegisterAttribute ("contains", "([DDD)Z", "")]
		public static unsafe bool Contains (double[] array, double valueToFind, double tolerance)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				// This overload needs three slots, for the array handle and two doubles, matching
				// ([DDD)Z. A block one slot short would not match the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				// tolerance fills the third slot, in the same order as the descriptor's
				// parameters.
				__args [2] = new JniArgumentValue (tolerance);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("contains.([DDD)Z", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[global::Android.Runtime.RegisterAttribute ("contains", "([FF)Z", "")]
		public static unsafe bool Contains (float[] array, float valueToFind)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				// ([FF)Z: the float value is passed by value as the second argument.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("contains.([FF)Z", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("contains", "([II)Z", "")]
		public static unsafe bool Contains (int[] array, int valueToFind)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				// ([II)Z: the int to find goes by value, so only the array handle needs cleanup
				// afterwards.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("contains.([II)Z", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='T[]'] and parameter[2][@type='T']]"
		[global::Android.Runtime.RegisterAttribute ("contains", "([Ljava/lang/Object;Ljava/lang/Object;)Z", "")]
		public static unsafe bool Contains (global::Java.Lang.Object[] array, global::Java.Lang.Object objectToFind)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray<global::Java.Lang.Object> (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				// A null objectToFind is sent as IntPtr.Zero, which is a Java null, instead of
				// reading Handle from a null reference.
				__args [1] = new JniArgumentValue ((objectToFind == null) ? IntPtr.Zero : objectToFind.Handle);
				// The erased descriptor lets objectToFind be any Java type, because both
				// parameters are declared as Object.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("contains.([Ljava/lang/Object;Ljava/lang/Object;)Z", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Object> (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
				// objectToFind's Handle was read before the call. Keeping the wrapper alive makes
				// sure that handle is still valid when the Java method uses it.
				GC.KeepAlive (objectToFind);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='long[]'] and parameter[2][@type='long']]"
		[global::Android.Runtime.RegisterAttribute ("contains", "([JJ)Z", "")]
		public static unsafe bool Contains (long[] array, long valueToFind)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				// ([JJ)Z: the long to find is passed by value next to the array handle.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("contains.([JJ)Z", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='short[]'] and parameter[2][@type='short']]"
		[global::Android.Runtime.RegisterAttribute ("contains", "([SS)Z", "")]
		public static unsafe bool Contains (short[] array, short valueToFind)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				// ([SS)Z: the short to find is passed by value, and the boolean result comes
				// straight back.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("contains.([SS)Z", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='getLength' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.RegisterAttribute ("getLength", "(Ljava/lang/Object;)I", "")]
		public static unsafe int GetLength (global::Java.Lang.Object array)
		{
			// No array is built here. The argument is already a Java object, so its handle goes
			// straight into the block and there is no copy-back and no reference to delete.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes IntPtr.Zero, which the Java method receives as null.
				__args [0] = new JniArgumentValue ((array == null) ? IntPtr.Zero : array.Handle);
				// InvokeInt32Method returns the Java int directly, so no handle or conversion is
				// involved.
				var __rm = _members.StaticMethods.InvokeInt32Method ("getLength.(Ljava/lang/Object;)I", __args);
				return __rm;
			} finally {
				// Keeping array alive until here keeps the handle read on the line above valid for
				// the whole call.
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='hashCode' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.RegisterAttribute ("hashCode", "(Ljava/lang/Object;)I", "")]
		public static unsafe int HashCode (global::Java.Lang.Object array)
		{
			// Takes a single Java object by handle, like GetLength, so nothing is copied in or
			// back.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((array == null) ? IntPtr.Zero : array.Handle);
				// The Java int result is returned to the caller exactly as the Java method
				// produced it.
				var __rm = _members.StaticMethods.InvokeInt32Method ("hashCode.(Ljava/lang/Object;)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='indexOf' and count(parameter)=2 and parameter[1][@type='boolean[]'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("indexOf", "([ZZ)I", "")]
		public static unsafe int IndexOf (bool[] array, bool valueToFind)
		{
			// Like Contains, only the array is converted; the bool goes by value in the second
			// slot.
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				// Whatever int the Java method returns, including any not-found value it uses, is
				// passed back to the caller unchanged.
				var __rm = _members.StaticMethods.InvokeInt32Method ("indexOf.([ZZ)I", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='indexOf' and count(parameter)=3 and parameter[1][@type='boolean[]'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("indexOf", "([ZZI)I", "")]
		public static unsafe int IndexOf (bool[] array, bool valueToFind, int startIndex)
		{
			// The array handle is the only local reference this overload creates, so it is the
			// only one the finally block deletes.
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				// startIndex goes by value in the third slot. This wrapper does no range check of
				// its own, so any handling of out-of-range values is left to the Java method.
				__args [2] = new JniArgumentValue (startIndex);
				var __rm = _members.StaticMethods.InvokeInt32Method ("indexOf.([ZZI)I", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='indexOf' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte']]"
		[global::Android.Runtime.RegisterAttribute ("indexOf", "([BB)I", "")]
		public static unsafe int IndexOf (byte[] array, sbyte valueToFind)
		{
			// As in Contains, the value is an sbyte compared against the bits of the byte[]
			// elements. A managed 255 in the array matches a valueToFind of -1.
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				// ([BB)I: byte array and byte in, int index out.
				__args [1] = new JniArgumentValue (valueToFind);
				var __rm = _members.StaticMethods.InvokeInt32Method ("indexOf.([BB)I", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='indexOf' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte'] and parameter[3][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("indexOf", "([BBI)I", "")]
		public static unsafe int IndexOf (byte[] array, sbyte valueToFind, int startIndex)
		{
			// This overload converts the same array as the two-argument one and adds only the
			// startIndex slot.
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				// startIndex fills the third slot, after the array handle and the sbyte, in
				// descriptor order.
				__args [2] = new JniArgumentValue (startIndex);
				var __rm = _members.StaticMethods.InvokeInt32Method ("indexOf.([BBI)I", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.lang3']/class[@name='ArrayUtils']/method[@name='indexOf' and count(parameter)=2 and parameter[1][@type='char[]'] and parameter[2][@type='char']]"
		[global::Android.Runtime.RegisterAttribute ("indexOf", "([CC)I", "")]
		public static unsafe int IndexOf (char[] array, char valueToFind)
		{
			// The char array is converted once. The char value and the int result need no handles.
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				// ([CC)I: the index comes back as an int, read straight from the call.
				var __rm = _members.StaticMethods.InvokeInt32Method ("indexOf.([CC)I", __args);
				return __rm;
			} finally {
				// The copy-back writes the same chars back into array, since the Java search
				// leaves its copy as it was received.
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				// This is the last wrapper. Like every array overload above, it ends by keeping
				// its managed argument reachable until cleanup is done.
				GC.KeepAlive (array);
			}
		}
	}
}
