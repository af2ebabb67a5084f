// Stands in for the Android host runtime (Mono.Android): the java.util, java.io, java.net, java.text,
// java.math, javax.security and org.json types the bindings name. No JVM: a peer is a handle.
using System;

using Android.Runtime;
using Java.Interop;

namespace Java.Util {

	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public partial class Date : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.ICloneable, Java.Lang.IComparable {
		/// <summary>
		/// Declares the bound java.util, java.io, java.net, java.text, java.math, javax.security
		/// and org.json types as .NET classes and interfaces, each registered under its JNI name
		/// and given the handle constructor. Apart from File, they hold no data and call nothing.
		/// </summary>
		public Date () { }
		protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// This stub always returns 0, so any two dates compare as equal. java.util.Date.compareTo
		/// orders dates by their time.
		/// </summary>
		public virtual int CompareTo (Java.Lang.Object o) => default;
	}

	[Register ("java/util/UUID", DoNotGenerateAcw = true)]
	public sealed partial class UUID : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.IComparable {
		internal UUID (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// This stub always returns 0, so every pair of UUIDs compares as equal.
		/// java.util.UUID.compareTo orders them by their 128-bit value.
		/// </summary>
		public int CompareTo (Java.Lang.Object o) => default;
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "K", "V" })]
	public partial class HashMap : Java.Lang.Object, IMap, Java.IO.ISerializable, Java.Lang.ICloneable {
		public HashMap () { }
		protected HashMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "E" })]
	public partial class ArrayList : Java.Lang.Object, IList, Java.IO.ISerializable, Java.Lang.ICloneable {
		public ArrayList () { }
		protected ArrayList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/IdentityHashMap", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "K", "V" })]
	public partial class IdentityHashMap : Java.Lang.Object, IMap, Java.IO.ISerializable, Java.Lang.ICloneable {
		public IdentityHashMap () { }
		protected IdentityHashMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/Collection", "", "Java.Util.ICollectionInvoker")]
	[JavaTypeParameters (new string [] { "E" })]
	public partial interface ICollection : Java.Lang.IIterable, IJavaObject, IJavaPeerable {
	}

	[Register ("java/util/List", "", "Java.Util.IListInvoker")]
	[JavaTypeParameters (new string [] { "E" })]
	public partial interface IList : ICollection, IJavaObject, IJavaPeerable {
	}

	[Register ("java/util/Map", "", "Java.Util.IMapInvoker")]
	[JavaTypeParameters (new string [] { "K", "V" })]
	public partial interface IMap : IJavaObject, IJavaPeerable {
	}

	[Register ("java/util/Iterator", "", "Java.Util.IIteratorInvoker")]
	[JavaTypeParameters (new string [] { "E" })]
	public partial interface IIterator : IJavaObject, IJavaPeerable {
	}

	[Register ("java/util/Comparator", "", "Java.Util.IComparatorInvoker")]
	[JavaTypeParameters (new string [] { "T" })]
	public partial interface IComparator : IJavaObject, IJavaPeerable {
	}
}

namespace Java.Util.Concurrent {

	[Register ("java/util/concurrent/Callable", "", "Java.Util.Concurrent.ICallableInvoker")]
	[JavaTypeParameters (new string [] { "V" })]
	public partial interface ICallable : IJavaObject, IJavaPeerable {
	}

	[Register ("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
	public sealed partial class TimeUnit : Java.Lang.Enum {
		internal TimeUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util.Concurrent.Atomic {

	[Register ("java/util/concurrent/atomic/AtomicInteger", DoNotGenerateAcw = true)]
	public partial class AtomicInteger : Java.Lang.Number {
		public AtomicInteger () { }
		protected AtomicInteger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/concurrent/atomic/AtomicLong", DoNotGenerateAcw = true)]
	public partial class AtomicLong : Java.Lang.Number {
		public AtomicLong () { }
		protected AtomicLong (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/concurrent/atomic/AtomicReference", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "V" })]
	public partial class AtomicReference : Java.Lang.Object, Java.IO.ISerializable {
		public AtomicReference () { }
		protected AtomicReference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.IO {

	[Register ("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
	public partial interface ISerializable : IJavaObject, IJavaPeerable {
	}

	[Register ("java/io/Closeable", "", "Java.IO.ICloseableInvoker")]
	public partial interface ICloseable : IJavaObject, IJavaPeerable {
		void Close ();
	}

	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public partial class File : Java.Lang.Object, ISerializable, Java.Lang.IComparable {
		readonly string path;
		public File (string pathname) { path = pathname ?? throw new ArgumentNullException (nameof (pathname)); }
		/// <summary>
		/// A File wrapped from a handle keeps a null path in this stub, so Path and ToString give
		/// null. The binding reads the path from the Java object.
		/// </summary>
		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual string Path => path;
		public virtual int CompareTo (Java.Lang.Object o) => string.CompareOrdinal (path, (o as File)?.path);
		public override string ToString () => path;
	}

	[Register ("java/io/Writer", DoNotGenerateAcw = true)]
	public abstract partial class Writer : Java.Lang.Object, ICloseable {
		protected Writer () { }
		protected Writer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual void Close () { }
	}

	[Register ("java/io/InputStream", DoNotGenerateAcw = true)]
	public abstract partial class InputStream : Java.Lang.Object, ICloseable {
		public InputStream () { }
		protected InputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual void Close () { }
	}

	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public partial class IOException : Java.Lang.Exception {
		public IOException () { }
		public IOException (string message) : base (message) { }
		public IOException (string message, Java.Lang.Throwable cause) : base (message, cause) { }
		public IOException (Java.Lang.Throwable cause) : base (cause) { }
		protected IOException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Net {

	[Register ("java/net/URI", DoNotGenerateAcw = true)]
	public sealed partial class URI : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.IComparable {
		internal URI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// This stub always returns 0, so any two URIs compare as equal. java.net.URI.compareTo
		/// orders them by their components.
		/// </summary>
		public int CompareTo (Java.Lang.Object o) => default;
	}
}

namespace Java.Text {

	[Register ("java/text/ParsePosition", DoNotGenerateAcw = true)]
	public partial class ParsePosition : Java.Lang.Object {
		protected ParsePosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Math {

	[Register ("java/math/BigInteger", DoNotGenerateAcw = true)]
	public partial class BigInteger : Java.Lang.Number, Java.Lang.IComparable {
		protected BigInteger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// This stub always returns 0, so any two numbers compare as equal.
		/// java.math.BigInteger.compareTo orders them by numeric value.
		/// </summary>
		public virtual int CompareTo (Java.Lang.Object o) => default;
	}
}

namespace Javax.Security.Auth.X500 {

	[Register ("javax/security/auth/x500/X500Principal", DoNotGenerateAcw = true)]
	public sealed partial class X500Principal : Java.Lang.Object, Java.IO.ISerializable {
		internal X500Principal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Org.Json {

	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public partial class JSONObject : Java.Lang.Object {
		public JSONObject () { }
		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
