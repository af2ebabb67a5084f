// Stands in for the Android host runtime (Mono.Android): the java.* members that the Android head
// (Syrovex.Droid) and its bindings (Syrovex.Com.Syrovex_shared) call beyond the core runtime: the conversions Java.Lang.Object offers,
// java.util.Observable, java.util.concurrent.Semaphore, java.nio.ByteBuffer and java.lang.reflect.
// They do the work of the Java classes they stand for on managed data.
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Java.Lang {

	public partial class Object {
		public static implicit operator Object (int value) => new Integer (value);
		public static implicit operator Object (long value) => new Long (value);
		public static implicit operator Object (bool value) => new Boolean (value);

		public static explicit operator bool (Object value) => ((Boolean) value).BooleanValue ();
		public static explicit operator int (Object value) => value is Long l ? l.IntValue () : ((Integer) value).IntValue ();
		public static explicit operator long (Object value) => value is Integer i ? i.LongValue () : ((Long) value).LongValue ();
		public static explicit operator int [] (Object value) => (int []) ((ArrayObject) value)?.Array;
		public static explicit operator Object [] (Object value) => (Object []) ((ArrayObject) value)?.Array;
	}

	// A Java array handed back where a java.lang.Object is returned; the casts above unwrap it.
	sealed class ArrayObject : Object {
		internal ArrayObject (Array array)
		{
			Array = array;
		}

		internal Array Array { get; }
	}

	// Convert.ToInt32 reads a boxed java.lang.Long as the number it holds.
	public sealed partial class Long : IConvertible {
		TypeCode IConvertible.GetTypeCode () => TypeCode.Int64;
		bool IConvertible.ToBoolean (IFormatProvider provider) => value != 0;
		byte IConvertible.ToByte (IFormatProvider provider) => Convert.ToByte (value);
		char IConvertible.ToChar (IFormatProvider provider) => Convert.ToChar (value);
		DateTime IConvertible.ToDateTime (IFormatProvider provider) => Convert.ToDateTime (value);
		decimal IConvertible.ToDecimal (IFormatProvider provider) => value;
		double IConvertible.ToDouble (IFormatProvider provider) => value;
		short IConvertible.ToInt16 (IFormatProvider provider) => Convert.ToInt16 (value);
		int IConvertible.ToInt32 (IFormatProvider provider) => Convert.ToInt32 (value);
		long IConvertible.ToInt64 (IFormatProvider provider) => value;
		sbyte IConvertible.ToSByte (IFormatProvider provider) => Convert.ToSByte (value);
		float IConvertible.ToSingle (IFormatProvider provider) => value;
		string IConvertible.ToString (IFormatProvider provider) => value.ToString (provider);
		object IConvertible.ToType (Type conversionType, IFormatProvider provider) => Convert.ChangeType (value, conversionType, provider);
		ushort IConvertible.ToUInt16 (IFormatProvider provider) => Convert.ToUInt16 (value);
		uint IConvertible.ToUInt32 (IFormatProvider provider) => Convert.ToUInt32 (value);
		ulong IConvertible.ToUInt64 (IFormatProvider provider) => Convert.ToUInt64 (value);
	}

	public sealed partial class Class {
		// No class here has hidden methods to reach by reflection.
		public Java.Lang.Reflect.Method [] GetDeclaredMethods () => Array.Empty<Java.Lang.Reflect.Method> ();

		// The managed type this class stands for, found among the loaded Java peer types.
		internal Type ManagedType {
			get {
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (assembly.IsDynamic)
						continue;
					Type [] types;
					try {
						types = assembly.GetTypes ();
					} catch (System.Reflection.ReflectionTypeLoadException e) {
						types = Array.FindAll (e.Types, t => t != null);
					}
					foreach (var type in types)
						if (typeof (Object).IsAssignableFrom (type) && !type.IsAbstract && JNIEnv.FindClass (type) == Handle)
							return type;
				}
				return null;
			}
		}
	}

	public partial class Thread {
		public Thread () { }
	}
}

namespace Java.Lang.Reflect {

	[Register ("java/lang/reflect/Method", DoNotGenerateAcw = true)]
	public sealed partial class Method : Java.Lang.Object {
		public string Name { get; }

		public Java.Lang.Object Invoke (Java.Lang.Object receiver, params Java.Lang.Object [] args)
		{
			// This stub always throws, whereas java.lang.reflect.Method.invoke calls the method
			// and throws InvocationTargetException only when that method itself throws.
			throw new InvocationTargetException ();
		}
	}

	[Register ("java/lang/reflect/InvocationTargetException", DoNotGenerateAcw = true)]
	public partial class InvocationTargetException : Java.Lang.Exception {
		public InvocationTargetException () { }
	}
}

namespace Java.Util {

	[Register ("java/util/Observer", "", "Java.Util.IObserverInvoker")]
	public partial interface IObserver : IJavaObject {
		void Update (Observable o, Java.Lang.Object arg);
	}

	[Register ("java/util/Observable", DoNotGenerateAcw = true)]
	public partial class Observable : Java.Lang.Object {
		readonly List<IObserver> observers = new List<IObserver> ();
		bool changed;

		public Observable () { }
		protected Observable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void AddObserver (IObserver o)
		{
			lock (observers)
				if (!observers.Contains (o))
					observers.Add (o);
		}

		public virtual void DeleteObserver (IObserver o)
		{
			lock (observers)
				observers.Remove (o);
		}

		protected virtual void SetChanged () => changed = true;

		public virtual void NotifyObservers (Java.Lang.Object arg)
		{
			IObserver [] list;
			lock (observers) {
				if (!changed)
					return;
				changed = false;
				list = observers.ToArray ();
			}
			foreach (var o in list)
				o.Update (this, arg);
		}
	}
}

namespace Java.Util.Concurrent {

	public sealed partial class TimeUnit {
		public static TimeUnit Milliseconds { get; } = new TimeUnit (1);
		public static TimeUnit Seconds { get; } = new TimeUnit (1000);

		readonly long millis;

		TimeUnit (long millis)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			this.millis = millis;
		}

		/// <summary>
		/// The product wraps around on overflow here, whereas
		/// java.util.concurrent.TimeUnit.toMillis clamps to Long.MAX_VALUE or Long.MIN_VALUE.
		/// </summary>
		public long ToMillis (long duration) => duration * millis;
	}

	[Register ("java/util/concurrent/Semaphore", DoNotGenerateAcw = true)]
	public partial class Semaphore : Java.Lang.Object {
		readonly System.Threading.SemaphoreSlim permits;

		public Semaphore (int permits)
		{
			// A negative count throws ArgumentOutOfRangeException here, whereas
			// java.util.concurrent.Semaphore accepts it and requires that many releases before any
			// acquire succeeds.
			this.permits = new System.Threading.SemaphoreSlim (permits);
		}

		public virtual void Acquire () => permits.Wait ();

		/// <summary>
		/// A negative timeout makes SemaphoreSlim.Wait throw, and exactly -1 ms waits with no end,
		/// whereas java.util.concurrent.Semaphore.tryAcquire does not wait at all.
		/// </summary>
		public virtual bool TryAcquire (long timeout, TimeUnit unit) => permits.Wait (TimeSpan.FromMilliseconds (unit.ToMillis (timeout)));

		public virtual void Release () => permits.Release ();
	}
}

namespace Java.Nio {

	[Register ("java/nio/Buffer", DoNotGenerateAcw = true)]
	public abstract partial class Buffer : Java.Lang.Object {
		public abstract int Capacity ();
	}

	// A ByteBuffer over a managed array: position, limit and capacity as in java.nio.
	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
	public partial class ByteBuffer : Buffer {
		readonly byte [] array;
		readonly int offset;
		readonly int capacity;
		int position;

		ByteBuffer (byte [] array, int offset, int length)
		{
			this.array = array;
			this.offset = offset;
			capacity = length;
		}

		public static ByteBuffer Wrap (byte [] array) => new ByteBuffer (array, 0, array.Length);

		/// <summary>
		/// This stub sets capacity and remaining to length, counted from offset, whereas
		/// java.nio.ByteBuffer.wrap keeps the whole array's length as capacity, with position at
		/// offset and limit at offset + length.
		/// </summary>
		public static ByteBuffer Wrap (byte [] array, int offset, int length) => new ByteBuffer (array, offset, length);

		public override int Capacity () => capacity;

		public virtual int Remaining () => capacity - position;

		public virtual ByteBuffer Get (byte [] dst)
		{
			if (dst.Length > Remaining ())
				throw new Java.Lang.RuntimeException ("BufferUnderflowException");
			System.Array.Copy (array, offset + position, dst, 0, dst.Length);
			position += dst.Length;
			return this;
		}
	}
}

namespace Java.IO {

	public partial class File {
		public virtual string AbsolutePath => global::System.IO.Path.GetFullPath (path);
	}
}
