// Stands in for the Android host runtime (Mono.Android): the java.lang types the bindings and the app
// use. There is no JVM here: a peer's handle is a plain number from the stand-in's handle table.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable {

		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		public Object ()
		{
			if (handle != IntPtr.Zero)
				return;
			// This takes a fresh number from JNIEnv.NewHandle as the peer's handle, whereas
			// Mono.Android creates a java.lang.Object instance in the JVM.
			SetHandle (JNIEnv.NewHandle (), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Object);

		public Class Class => new Class (JNIEnv.FindClass (GetType ()), JniHandleOwnership.DoNotTransfer);

		/// <summary>
		/// The transfer mode is ignored and the handle is kept as given. Mono.Android turns it into
		/// a global reference and, for TransferLocalRef, deletes the local one.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				JniHandles.RemovePeer (handle, this);
			handle = value;
			JniHandles.AddPeer (handle, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// This only unregisters the peer and clears the field. No JNI reference is deleted, unlike
		/// Mono.Android's dispose.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			JniHandles.RemovePeer (handle, this);
			handle = IntPtr.Zero;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			return JniHandles.GetObject<T> (handle, transfer);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			return JniHandles.GetObject<T> (handle, transfer);
		}

		public static Object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			return JniHandles.GetObject<Object> (handle, transfer, type);
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable, IDisposable {

		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;

		public Throwable ()
			: this ((string) null)
		{
		}

		public Throwable (string message)
			: base (message)
		{
			SetHandle (JNIEnv.NewHandle (), JniHandleOwnership.TransferLocalRef);
		}

		public Throwable (string message, Throwable cause)
			: base (message, cause)
		{
			SetHandle (JNIEnv.NewHandle (), JniHandleOwnership.TransferLocalRef);
		}

		public Throwable (Throwable cause)
			: this (cause?.ToString (), cause)
		{
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
			: base (JNIEnv.GetString (handle, JniHandleOwnership.DoNotTransfer))
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Throwable);

		/// <summary>
		/// The cause comes from InnerException, not Java's getCause, so a plain .NET inner
		/// exception gives null.
		/// </summary>
		public Throwable Cause => InnerException as Throwable;

		public virtual string LocalizedMessage => Message;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				JniHandles.RemovePeer (handle, this);
			handle = value;
			JniHandles.AddPeer (handle, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			JniHandles.RemovePeer (handle, this);
			handle = IntPtr.Zero;
		}

		/// <summary>
		/// This writes the managed ToString, including the .NET stack trace once thrown, to
		/// Console.Error. Java's printStackTrace prints the Java trace to System.err.
		/// </summary>
		public virtual void PrintStackTrace ()
		{
			Console.Error.WriteLine (ToString ());
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable {
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (string message, Throwable cause) : base (message, cause) { }
		public Exception (Throwable cause) : base (cause) { }
		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public partial class RuntimeException : Exception {
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		public RuntimeException (string message, Throwable cause) : base (message, cause) { }
		public RuntimeException (Throwable cause) : base (cause) { }
		protected RuntimeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public partial class IllegalArgumentException : RuntimeException {
		public IllegalArgumentException () { }
		public IllegalArgumentException (string message) : base (message) { }
		protected IllegalArgumentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/IllegalAccessException", DoNotGenerateAcw = true)]
	public partial class IllegalAccessException : Exception {
		public IllegalAccessException () { }
		public IllegalAccessException (string message) : base (message) { }
		protected IllegalAccessException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/NoSuchMethodException", DoNotGenerateAcw = true)]
	public partial class NoSuchMethodException : Exception {
		public NoSuchMethodException () { }
		public NoSuchMethodException (string message) : base (message) { }
		protected NoSuchMethodException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/InterruptedException", DoNotGenerateAcw = true)]
	public partial class InterruptedException : Exception {
		public InterruptedException () { }
		public InterruptedException (string message) : base (message) { }
		protected InterruptedException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Error", DoNotGenerateAcw = true)]
	public partial class Error : Throwable {
		public Error () { }
		public Error (string message) : base (message) { }
		public Error (string message, Throwable cause) : base (message, cause) { }
		public Error (Throwable cause) : base (cause) { }
		protected Error (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "E extends java.lang.Enum<E>" })]
	public abstract partial class Enum : Object, IComparable, Java.IO.ISerializable {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// This always returns 0, so any two enum constants compare equal; Java orders them by
		// ordinal.
		public int CompareTo (Object o) => default;
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "T" })]
	public sealed partial class Class : Object, Java.IO.ISerializable {
		internal Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static Class FromType (Type type)
		{
			return new Class (JNIEnv.FindClass (type), JniHandleOwnership.DoNotTransfer);
		}
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract partial class Number : Object, Java.IO.ISerializable {
		public Number () { }
		protected Number (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	// The boxed primitives hold their value on the managed side.
	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Object, IComparable, Java.IO.ISerializable {
		readonly bool value;
		public Boolean (bool value) { this.value = value; }
		/// <summary>
		/// Wrapping an existing handle leaves value at false, and the other boxes and String below
		/// likewise keep 0, '\0' or null. Nothing is read from Java, unlike Mono.Android.
		/// </summary>
		internal Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public bool BooleanValue () => value;
		public int CompareTo (Object o) => value.CompareTo (((Boolean) o).value);
		public override string ToString () => value ? "true" : "false";
	}

	[Register ("java/lang/Byte", DoNotGenerateAcw = true)]
	public sealed partial class Byte : Number, IComparable {
		readonly sbyte value;
		public Byte (sbyte value) { this.value = value; }
		internal Byte (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public int IntValue () => value;
		public long LongValue () => value;
		public int CompareTo (Object o) => value.CompareTo (((Byte) o).value);
		public override string ToString () => value.ToString ();
	}

	[Register ("java/lang/Short", DoNotGenerateAcw = true)]
	public sealed partial class Short : Number, IComparable {
		readonly short value;
		public Short (short value) { this.value = value; }
		internal Short (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public int IntValue () => value;
		public long LongValue () => value;
		public int CompareTo (Object o) => value.CompareTo (((Short) o).value);
		public override string ToString () => value.ToString ();
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Number, IComparable {
		readonly int value;
		public Integer (int value) { this.value = value; }
		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public int IntValue () => value;
		public long LongValue () => value;
		public int CompareTo (Object o) => value.CompareTo (((Integer) o).value);
		public override string ToString () => value.ToString ();

		public static int ParseInt (string s)
		{
			if (!int.TryParse (s, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out var result))
				throw new NumberFormatException ("For input string: \"" + s + "\"");
			return result;
		}
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed partial class Long : Number, IComparable {
		readonly long value;
		public Long (long value) { this.value = value; }
		internal Long (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public int IntValue () => (int) value;
		public long LongValue () => value;
		public int CompareTo (Object o) => value.CompareTo (((Long) o).value);
		public override string ToString () => value.ToString ();

		public static long ParseLong (string s)
		{
			if (!long.TryParse (s, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out var result))
				throw new NumberFormatException ("For input string: \"" + s + "\"");
			return result;
		}
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed partial class Float : Number, IComparable {
		readonly float value;
		public Float (float value) { this.value = value; }
		internal Float (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public float FloatValue () => value;
		public int CompareTo (Object o) => value.CompareTo (((Float) o).value);
		/// <summary>
		/// Invariant formatting differs from Java for whole numbers: 1f prints "1" here but "1.0"
		/// in Java, and Double below does the same.
		/// </summary>
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed partial class Double : Number, IComparable {
		readonly double value;
		public Double (double value) { this.value = value; }
		internal Double (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public double DoubleValue () => value;
		public int CompareTo (Object o) => value.CompareTo (((Double) o).value);
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	[Register ("java/lang/Character", DoNotGenerateAcw = true)]
	public sealed partial class Character : Object, IComparable, Java.IO.ISerializable {
		readonly char value;
		public Character (char value) { this.value = value; }
		internal Character (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public char CharValue () => value;
		public int CompareTo (Object o) => value.CompareTo (((Character) o).value);
		public override string ToString () => value.ToString ();
	}

	[Register ("java/lang/NumberFormatException", DoNotGenerateAcw = true)]
	public partial class NumberFormatException : IllegalArgumentException {
		public NumberFormatException () { }
		public NumberFormatException (string message) : base (message) { }
		protected NumberFormatException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Object, ICharSequence, IComparable, Java.IO.ISerializable {
		readonly string value;
		public String (string value) { this.value = value; }
		internal String (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public int CompareTo (Object o) => string.CompareOrdinal (value, o?.ToString ());
		public override string ToString () => value;

		public static string ValueOf (Object obj) => obj == null ? "null" : obj.ToString ();
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public partial class Thread : Object, IRunnable {
		protected Thread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual void Run () { }
		/// <summary>
		/// A negative value throws ArgumentOutOfRangeException in .NET, except -1, which means an
		/// infinite wait; Java's sleep throws IllegalArgumentException for any negative value.
		/// </summary>
		public static void Sleep (long millis) => System.Threading.Thread.Sleep (TimeSpan.FromMilliseconds (millis));
	}

	// Loads native libraries the way System.loadLibrary does: lib<name>.so from the app's search paths.
	[Register ("java/lang/System", DoNotGenerateAcw = true)]
	public sealed partial class JavaSystem : Object {
		internal JavaSystem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// For "foo", this tries libfoo.so in the app base directory, then in each LD_LIBRARY_PATH
		/// and PATH entry, then by bare name. A library that is never found is silently skipped,
		/// unlike Java's loadLibrary, which throws UnsatisfiedLinkError.
		/// </summary>
		public static void LoadLibrary (string libname)
		{
			var file = "lib" + libname + ".so";
			var dirs = new List<string> { AppContext.BaseDirectory };
			foreach (var variable in new [] { "LD_LIBRARY_PATH", "PATH" }) {
				var value = Environment.GetEnvironmentVariable (variable);
				if (!string.IsNullOrEmpty (value))
					dirs.AddRange (value.Split (Path.PathSeparator, StringSplitOptions.RemoveEmptyEntries));
			}
			foreach (var dir in dirs) {
				var path = Path.Combine (dir, file);
				if (System.IO.File.Exists (path) && NativeLibrary.TryLoad (path, out _))
					return;
			}
			NativeLibrary.TryLoad (file, out _);
		}
	}

	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public partial interface ICharSequence : IJavaObject, IJavaPeerable {
		string ToString ();
	}

	[Register ("java/lang/Iterable", "", "Java.Lang.IIterableInvoker")]
	public partial interface IIterable : IJavaObject, IJavaPeerable {
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public partial interface IRunnable : IJavaObject, IJavaPeerable {
		void Run ();
	}

	[Register ("java/lang/Cloneable", "", "Java.Lang.ICloneableInvoker")]
	public partial interface ICloneable : IJavaObject, IJavaPeerable {
	}

	[Register ("java/lang/Comparable", "", "Java.Lang.IComparableInvoker")]
	[JavaTypeParameters (new string [] { "T" })]
	public partial interface IComparable : IJavaObject, IJavaPeerable {
		int CompareTo (Object o);
	}
}

namespace Java.Lang.Annotation {

	[Register ("java/lang/annotation/Annotation", "", "Java.Lang.Annotation.IAnnotationInvoker")]
	public partial interface IAnnotation : IJavaObject, IJavaPeerable {
	}
}
