/*
 * Exposes static Java array helpers to C# by sending each call through JNI, with every call
 * dispatched through the shared _members invoker. Each method converts its managed arrays into
 * Java arrays and packs the arguments into a block on the stack. It then invokes the Java static
 * method identified by a key made of the method name and its JNI descriptor. Four groups are
 * covered: comparing two arrays' lengths, comparing two objects' types, checking whether an array
 * is sorted, and searching an array backwards for an int index. Array methods share one order of
 * steps: build the Java array before the try, make the call inside it, then in the finally copy
 * the Java contents back, release the local reference and keep the managed arguments alive. The
 * methods shown hold no state of their own.
 */
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Lang3 {
	public partial class ArrayUtils : global::Java.Lang.Object {

		/// <summary>
		/// Asks the Java side whether two double arrays have equal length. The descriptor ([D[D)Z
		/// reads as two double[] parameters returning a boolean. The key string passed to the
		/// invoker below repeats that descriptor so that the call binds this exact Java overload.
		/// </summary>
		[Register ("isSameLength", "([D[D)Z", "")]
		public static unsafe bool IsSameLength (double[] array1, double[] array2)
		{
			// Both Java arrays are created before the try, so the finally, and with it the
			// copy-back and release, only runs once both conversions have returned.
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array1);
			var __a1 = global::Android.Runtime.JNIEnv.NewArray (array2);
			try {
				// stackalloc puts the two-slot argument block on this method's stack frame, so it
				// needs no freeing and lasts only until the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot order must follow the descriptor: slot 0 carries the first [D and slot 1
				// the second.
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (__a1);
				// The boolean is returned exactly as the Java method produced it; no length is
				// compared in managed code.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSameLength.([D[D)Z", __args);
				return __rm;
			} finally {
				// Cleanup is keyed on the managed argument rather than on the Java reference, so a
				// null array1 skips both the copy-back and the release of __a0.
				if (array1 != null) {
					// Copies the Java array's elements back into array1, so the managed array
					// matches whatever the Java side holds after the call. This must come before
					// DeleteLocalRef, because the reference cannot be used once it has been
					// deleted.
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				if (array2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a1, array2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
				}
				// KeepAlive keeps both managed arrays reachable up to this point, so the garbage
				// collector cannot reclaim them while the call and the copy-back are still
				// running.
				global::System.GC.KeepAlive (array1);
				global::System.GC.KeepAlive (array2);
			}
		}

		/// <summary>
		/// Same steps as the double version. The descriptor ([F[F)Z selects two float[] arrays, and
		/// since every IsSameLength overload here takes two arrays of one element type, a float[]
		/// cannot be paired with a double[].
		/// </summary>
		[Register ("isSameLength", "([F[F)Z", "")]
		public static unsafe bool IsSameLength (float[] array1, float[] array2)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array1);
			var __a1 = global::Android.Runtime.JNIEnv.NewArray (array2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (__a1);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSameLength.([F[F)Z", __args);
				return __rm;
			} finally {
				if (array1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				if (array2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a1, array2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
				}
				global::System.GC.KeepAlive (array1);
				global::System.GC.KeepAlive (array2);
			}
		}

		[Register ("isSameLength", "([I[I)Z", "")]
		public static unsafe bool IsSameLength (int[] array1, int[] array2)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array1);
			var __a1 = global::Android.Runtime.JNIEnv.NewArray (array2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (__a1);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSameLength.([I[I)Z", __args);
				return __rm;
			} finally {
				if (array1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				if (array2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a1, array2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
				}
				global::System.GC.KeepAlive (array1);
				global::System.GC.KeepAlive (array2);
			}
		}

		/// <summary>
		/// Object-array form. Class types appear in JNI descriptors as L followed by the class name
		/// and a semicolon, so [Ljava/lang/Object; means Object[]. NewArray builds a Java object
		/// array from the managed elements.
		/// </summary>
		[Register ("isSameLength", "([Ljava/lang/Object;[Ljava/lang/Object;)Z", "")]
		public static unsafe bool IsSameLength (global::Java.Lang.Object[] array1, global::Java.Lang.Object[] array2)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array1);
			var __a1 = global::Android.Runtime.JNIEnv.NewArray (array2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (__a1);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSameLength.([Ljava/lang/Object;[Ljava/lang/Object;)Z", __args);
				return __rm;
			} finally {
				if (array1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				if (array2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a1, array2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
				}
				global::System.GC.KeepAlive (array1);
				global::System.GC.KeepAlive (array2);
			}
		}

		/// <summary>
		/// Long form, ([J[J)Z. JNI uses J for long, because L is reserved for class names.
		/// </summary>
		[Register ("isSameLength", "([J[J)Z", "")]
		public static unsafe bool IsSameLength (long[] array1, long[] array2)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array1);
			var __a1 = global::Android.Runtime.JNIEnv.NewArray (array2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (__a1);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSameLength.([J[J)Z", __args);
				return __rm;
			} finally {
				if (array1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				if (array2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a1, array2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
				}
				global::System.GC.KeepAlive (array1);
				global::System.GC.KeepAlive (array2);
			}
		}

		/// <summary>
		/// Short form, ([S[S)Z, with S as the JNI letter for short.
		/// </summary>
		[Register ("isSameLength", "([S[S)Z", "")]
		public static unsafe bool IsSameLength (short[] array1, short[] array2)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array1);
			var __a1 = global::Android.Runtime.JNIEnv.NewArray (array2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (__a1);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSameLength.([S[S)Z", __args);
				return __rm;
			} finally {
				if (array1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				if (array2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a1, array2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
				}
				global::System.GC.KeepAlive (array1);
				global::System.GC.KeepAlive (array2);
			}
		}

		/// <summary>
		/// Takes two single objects rather than arrays, so no Java array is built and nothing is
		/// copied back. Each argument goes over as the handle its wrapper already holds.
		/// </summary>
		[Register ("isSameType", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "")]
		public static unsafe bool IsSameType (global::Java.Lang.Object array1, global::Java.Lang.Object array2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, which JNI reads as a Java null. The ternary
				// also keeps .Handle from being read on a null reference, so null reaches the Java
				// method instead of failing here.
				__args [0] = new JniArgumentValue (array1 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) array1).Handle);
				__args [1] = new JniArgumentValue (array2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) array2).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSameType.(Ljava/lang/Object;Ljava/lang/Object;)Z", __args);
				return __rm;
			} finally {
				// KeepAlive is the only cleanup needed, since the handles were read from the
				// wrappers rather than created here, and there is no local reference to delete.
				global::System.GC.KeepAlive (array1);
				global::System.GC.KeepAlive (array2);
			}
		}

		/// <summary>
		/// Single-array sortedness check. ([Z)Z takes a boolean[] and returns a boolean, with Z
		/// being the JNI letter for boolean.
		/// </summary>
		[Register ("isSorted", "([Z)Z", "")]
		public static unsafe bool IsSorted (bool[] array)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSorted.([Z)Z", __args);
				return __rm;
			} finally {
				// With one array there is only one guarded copy-back and release, and the same
				// null rule applies: a null array skips both.
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// C# byte[] maps to a Java byte[], and Java bytes are signed. The Java side therefore
		/// reads managed values above 127 as negatives, for example 200 as -56, and any ordering it
		/// judges uses those signed values.
		/// </summary>
		[Register ("isSorted", "([B)Z", "")]
		public static unsafe bool IsSorted (byte[] array)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSorted.([B)Z", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// Java char and C# char are both 16-bit units, so each element carries over one to one
		/// under the descriptor ([C)Z.
		/// </summary>
		[Register ("isSorted", "([C)Z", "")]
		public static unsafe bool IsSorted (char[] array)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSorted.([C)Z", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// Double form, ([D)Z. The array is converted and cleaned up exactly as in the IsSameLength
		/// overloads.
		/// </summary>
		[Register ("isSorted", "([D)Z", "")]
		public static unsafe bool IsSorted (double[] array)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSorted.([D)Z", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// Float form, ([F)Z, following the same single-array flow.
		/// </summary>
		[Register ("isSorted", "([F)Z", "")]
		public static unsafe bool IsSorted (float[] array)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSorted.([F)Z", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// Int form, ([I)Z.
		/// </summary>
		[Register ("isSorted", "([I)Z", "")]
		public static unsafe bool IsSorted (int[] array)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSorted.([I)Z", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// Long form, ([J)Z.
		/// </summary>
		[Register ("isSorted", "([J)Z", "")]
		public static unsafe bool IsSorted (long[] array)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSorted.([J)Z", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// Short form, ([S)Z.
		/// </summary>
		[Register ("isSorted", "([S)Z", "")]
		public static unsafe bool IsSorted (short[] array)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSorted.([S)Z", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// The Java parameter is a Comparable[], and its generic bound is recorded only in the
		/// JavaTypeParameters attribute. The C# parameter is a plain Java.Lang.Object[], so the C#
		/// compiler does not check that the elements are comparable.
		/// </summary>
		[Register ("isSorted", "([Ljava/lang/Comparable;)Z", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Comparable<? super T>"})]
		public static unsafe bool IsSorted (global::Java.Lang.Object[] array)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSorted.([Ljava/lang/Comparable;)Z", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// Checks sortedness using a comparator the caller supplies. The array is handled like the
		/// other IsSorted overloads, while the comparator goes over by handle, as in IsSameType.
		/// </summary>
		[Register ("isSorted", "([Ljava/lang/Object;Ljava/util/Comparator;)Z", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe bool IsSorted (global::Java.Lang.Object[] array, global::Java.Util.IComparator comparator)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				// A null comparator becomes IntPtr.Zero, so what a null comparator means is left
				// to the Java method.
				__args [1] = new JniArgumentValue (comparator == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) comparator).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSorted.([Ljava/lang/Object;Ljava/util/Comparator;)Z", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
				// Only the comparator's handle was passed, so its wrapper is also kept alive until
				// the call and the copy-back are done.
				global::System.GC.KeepAlive (comparator);
			}
		}

		[Register ("lastIndexOf", "([ZZ)I", "")]
		public static unsafe int LastIndexOf (bool[] array, bool valueToFind)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				// Scalar values go straight into their slot with no conversion and no cleanup;
				// only the array needs handling in the finally.
				__args [1] = new JniArgumentValue (valueToFind);
				var __rm = _members.StaticMethods.InvokeInt32Method ("lastIndexOf.([ZZ)I", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		[Register ("lastIndexOf", "([ZZI)I", "")]
		public static unsafe int LastIndexOf (bool[] array, bool valueToFind, int startIndex)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				// The third slot must hold the int, because the descriptor fixes both the type and
				// the position of every argument.
				__args [2] = new JniArgumentValue (startIndex);
				var __rm = _members.StaticMethods.InvokeInt32Method ("lastIndexOf.([ZZI)I", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// The element type is byte[] but the search value is sbyte, because Java's byte is signed.
		/// To find the managed element 255, pass (sbyte)-1, which has the same bits.
		/// </summary>
		[Register ("lastIndexOf", "([BB)I", "")]
		public static unsafe int LastIndexOf (byte[] array, sbyte valueToFind)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				var __rm = _members.StaticMethods.InvokeInt32Method ("lastIndexOf.([BB)I", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// Same sbyte rule as the previous overload, plus a startIndex that is forwarded unchanged
		/// in slot 2.
		/// </summary>
		[Register ("lastIndexOf", "([BBI)I", "")]
		public static unsafe int LastIndexOf (byte[] array, sbyte valueToFind, int startIndex)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				__args [2] = new JniArgumentValue (startIndex);
				var __rm = _members.StaticMethods.InvokeInt32Method ("lastIndexOf.([BBI)I", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// Char search, ([CC)I. The value goes over as a single 16-bit unit, matching the array's
		/// elements.
		/// </summary>
		[Register ("lastIndexOf", "([CC)I", "")]
		public static unsafe int LastIndexOf (char[] array, char valueToFind)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				var __rm = _members.StaticMethods.InvokeInt32Method ("lastIndexOf.([CC)I", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// Char search with a start index, ([CCI)I, laid out in slots like the other startIndex
		/// forms.
		/// </summary>
		[Register ("lastIndexOf", "([CCI)I", "")]
		public static unsafe int LastIndexOf (char[] array, char valueToFind, int startIndex)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				__args [2] = new JniArgumentValue (startIndex);
				var __rm = _members.StaticMethods.InvokeInt32Method ("lastIndexOf.([CCI)I", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// Double search without a tolerance, ([DD)I. Any comparison rule for doubles belongs to
		/// the Java method.
		/// </summary>
		[Register ("lastIndexOf", "([DD)I", "")]
		public static unsafe int LastIndexOf (double[] array, double valueToFind)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				var __rm = _members.StaticMethods.InvokeInt32Method ("lastIndexOf.([DD)I", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// The third argument here is a double tolerance, ([DDD)I, whereas the next overload takes
		/// an int startIndex, ([DDI)I. In C#, LastIndexOf(values, 1.0, 3) binds the startIndex
		/// overload because 3 is an int, while LastIndexOf(values, 1.0, 3.0) binds this one.
		/// </summary>
		[Register ("lastIndexOf", "([DDD)I", "")]
		public static unsafe int LastIndexOf (double[] array, double valueToFind, double tolerance)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				__args [2] = new JniArgumentValue (tolerance);
				var __rm = _members.StaticMethods.InvokeInt32Method ("lastIndexOf.([DDD)I", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// Double search with an int start index. Passing an int literal as the third argument
		/// selects this overload rather than the tolerance one.
		/// </summary>
		[Register ("lastIndexOf", "([DDI)I", "")]
		public static unsafe int LastIndexOf (double[] array, double valueToFind, int startIndex)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				__args [2] = new JniArgumentValue (startIndex);
				var __rm = _members.StaticMethods.InvokeInt32Method ("lastIndexOf.([DDI)I", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// Takes four arguments, ([DDID)I: the value, an int startIndex, then a double tolerance,
		/// in that slot order. Swapping slots 2 and 3 would hand the Java method values of the
		/// wrong JNI types.
		/// </summary>
		[Register ("lastIndexOf", "([DDID)I", "")]
		public static unsafe int LastIndexOf (double[] array, double valueToFind, int startIndex, double tolerance)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				__args [2] = new JniArgumentValue (startIndex);
				__args [3] = new JniArgumentValue (tolerance);
				var __rm = _members.StaticMethods.InvokeInt32Method ("lastIndexOf.([DDID)I", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// Float search, ([FF)I. Unlike double, no float overload with a tolerance appears here,
		/// only the plain and startIndex forms.
		/// </summary>
		[Register ("lastIndexOf", "([FF)I", "")]
		public static unsafe int LastIndexOf (float[] array, float valueToFind)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				var __rm = _members.StaticMethods.InvokeInt32Method ("lastIndexOf.([FF)I", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// Float search with a start index, ([FFI)I.
		/// </summary>
		[Register ("lastIndexOf", "([FFI)I", "")]
		public static unsafe int LastIndexOf (float[] array, float valueToFind, int startIndex)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				__args [2] = new JniArgumentValue (startIndex);
				var __rm = _members.StaticMethods.InvokeInt32Method ("lastIndexOf.([FFI)I", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// Int search, ([II)I, where the array and the value share the letter I.
		/// </summary>
		[Register ("lastIndexOf", "([II)I", "")]
		public static unsafe int LastIndexOf (int[] array, int valueToFind)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				var __rm = _members.StaticMethods.InvokeInt32Method ("lastIndexOf.([II)I", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		[Register ("lastIndexOf", "([III)I", "")]
		public static unsafe int LastIndexOf (int[] array, int valueToFind, int startIndex)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				__args [2] = new JniArgumentValue (startIndex);
				var __rm = _members.StaticMethods.InvokeInt32Method ("lastIndexOf.([III)I", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// Object search. objectToFind goes over by handle, and null becomes a Java null, so a null
		/// search value is forwarded rather than rejected here.
		/// </summary>
		[Register ("lastIndexOf", "([Ljava/lang/Object;Ljava/lang/Object;)I", "")]
		public static unsafe int LastIndexOf (global::Java.Lang.Object[] array, global::Java.Lang.Object objectToFind)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				// Reading .Handle only when objectToFind is non-null avoids a
				// NullReferenceException in managed code before the call is made.
				__args [1] = new JniArgumentValue (objectToFind == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) objectToFind).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("lastIndexOf.([Ljava/lang/Object;Ljava/lang/Object;)I", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
				// Both the array and objectToFind are kept alive, since the call depends on each
				// of these managed references.
				global::System.GC.KeepAlive (objectToFind);
			}
		}

		/// <summary>
		/// Object search with a start index, ([Ljava/lang/Object;Ljava/lang/Object;I)I. It combines
		/// the handle passing of the previous overload with an int in slot 2.
		/// </summary>
		[Register ("lastIndexOf", "([Ljava/lang/Object;Ljava/lang/Object;I)I", "")]
		public static unsafe int LastIndexOf (global::Java.Lang.Object[] array, global::Java.Lang.Object objectToFind, int startIndex)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (objectToFind == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) objectToFind).Handle);
				__args [2] = new JniArgumentValue (startIndex);
				var __rm = _members.StaticMethods.InvokeInt32Method ("lastIndexOf.([Ljava/lang/Object;Ljava/lang/Object;I)I", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
				global::System.GC.KeepAlive (objectToFind);
			}
		}

		/// <summary>
		/// Long search, ([JJ)I. Like every LastIndexOf overload here, it returns the Java int as
		/// is, with no adjustment in managed code.
		/// </summary>
		[Register ("lastIndexOf", "([JJ)I", "")]
		public static unsafe int LastIndexOf (long[] array, long valueToFind)
		{
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (valueToFind);
				var __rm = _members.StaticMethods.InvokeInt32Method ("lastIndexOf.([JJ)I", __args);
				return __rm;
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (array);
			}
		}
	}
}
