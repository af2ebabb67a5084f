// Stands in for the Android host runtime (Mono.Android): the Android.Runtime surface the generated
// bindings call. There is no JVM here: a JNI call returns its type's default and a Java constructor
// gives a new handle. Strings, arrays and collections handed to "Java" are kept in a handle table so
// that reading the handle back gives the same value.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

using Java.Interop;

namespace Android.Runtime {

	public enum JniHandleOwnership {
		DoNotTransfer     = 0,
		TransferLocalRef  = 1,
		DoNotRegister     = 0x10,
		TransferGlobalRef = 2,
	}

	public partial interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Interface | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
	public sealed partial class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
			: this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false)]
	public partial class AnnotationAttribute : Attribute {
		public AnnotationAttribute (string javaName)
		{
			JavaName = javaName;
		}

		public string JavaName { get; }
	}

	[AttributeUsage (AttributeTargets.ReturnValue | AttributeTargets.Parameter, AllowMultiple = false)]
	public partial class GeneratedEnumAttribute : Attribute {
	}

	[AttributeUsage (AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false)]
	public partial class IntDefinitionAttribute : Attribute {
		public IntDefinitionAttribute (string constantMember)
		{
			ConstantMember = constantMember;
		}

		public string ConstantMember { get; }
		public string JniField { get; set; }
	}

	[AttributeUsage (AttributeTargets.All, AllowMultiple = false)]
	public sealed partial class PreserveAttribute : Attribute {
		public bool AllMembers;
		public bool Conditional;
	}

	public partial class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
			: base (jniPeerTypeName, managedPeerType, isInterface)
		{
		}
	}

	public static partial class JNINativeWrapper {
		// Mono.Android wraps the callback so that a managed exception reaches Java; there is no Java
		// side here, so the callback is handed on as it is.
		public static Delegate CreateDelegate (Delegate dlg)
		{
			if (dlg == null)
				throw new ArgumentNullException (nameof (dlg));
			return dlg;
		}
	}

	public partial struct JValue {
		readonly long j;
		readonly double d;
		readonly IntPtr l;

		public static JValue Zero = new JValue (IntPtr.Zero);

		public JValue (bool value)   { this = default; j = value ? 1 : 0; }
		public JValue (sbyte value)  { this = default; j = value; }
		public JValue (char value)   { this = default; j = value; }
		public JValue (short value)  { this = default; j = value; }
		public JValue (int value)    { this = default; j = value; }
		public JValue (long value)   { this = default; j = value; }
		public JValue (float value)  { this = default; d = value; }
		public JValue (double value) { this = default; d = value; }
		public JValue (IntPtr value) { this = default; l = value; }
		public JValue (IJavaObject value) { this = default; l = value == null ? IntPtr.Zero : value.Handle; }

		public override string ToString () => l != IntPtr.Zero ? "l=" + l : (d != 0 ? "d=" + d : "j=" + j);
	}

	// The handles of this process: peers (managed objects that stand for a Java object) and values
	// (strings, arrays, collections) handed to "Java" as a handle.
	static partial class JniHandles {
		static long nextHandle;
		static readonly ConcurrentDictionary<IntPtr, WeakReference<IJavaObject>> peers = new ConcurrentDictionary<IntPtr, WeakReference<IJavaObject>> ();
		static readonly ConcurrentDictionary<IntPtr, object> values = new ConcurrentDictionary<IntPtr, object> ();

		internal static IntPtr NewHandle () => new IntPtr (Interlocked.Increment (ref nextHandle));

		internal static void AddPeer (IntPtr handle, IJavaObject peer)
		{
			if (handle != IntPtr.Zero)
				peers [handle] = new WeakReference<IJavaObject> (peer);
		}

		internal static void RemovePeer (IntPtr handle, IJavaObject peer)
		{
			if (peers.TryGetValue (handle, out var r) && r.TryGetTarget (out var p) && ReferenceEquals (p, peer))
				peers.TryRemove (handle, out _);
		}

		internal static IJavaObject GetPeer (IntPtr handle)
		{
			if (handle != IntPtr.Zero && peers.TryGetValue (handle, out var r) && r.TryGetTarget (out var p))
				return p;
			return null;
		}

		internal static IntPtr AddValue (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			var handle = NewHandle ();
			values [handle] = value;
			return handle;
		}

		internal static object GetValue (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			object value;
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0 || (transfer & JniHandleOwnership.TransferGlobalRef) != 0)
				values.TryRemove (handle, out value);
			else
				values.TryGetValue (handle, out value);
			return value;
		}

		internal static void RemoveValue (IntPtr handle)
		{
			values.TryRemove (handle, out _);
		}

		internal static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer, Type type = null)
			where T : class
		{
			if (handle == IntPtr.Zero)
				return null;
			if (GetPeer (handle) is T peer)
				return peer;
			var value = GetValue (handle, transfer);
			if (value is T v)
				return v;
			if (value is string s && typeof (T).IsAssignableFrom (typeof (Java.Lang.String)))
				return (T) (object) new Java.Lang.String (s);

			type ??= typeof (T);
			if (type.IsInterface || type.IsAbstract)
				type = GetInvokerType (type);
			if (type == null)
				return null;
			var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null)
				return null;
			return ctor.Invoke (new object [] { handle, transfer }) as T;
		}

		static Type GetInvokerType (Type type)
		{
			if (type.IsGenericType && !type.IsGenericTypeDefinition)
				type = type.GetGenericTypeDefinition ();
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			if (register != null && !string.IsNullOrEmpty (register.Connector)) {
				var connector = register.Connector;
				var invoker = type.Assembly.GetType (connector.Split (',') [0].Trim ()) ?? Type.GetType (connector);
				if (invoker != null)
					return invoker;
			}
			var name = type.FullName;
			int tick = name.IndexOf ('`');
			if (tick >= 0)
				name = name.Substring (0, tick);
			return type.Assembly.GetType (name + "Invoker");
		}
	}

	public static partial class JNIEnv {
		static readonly ConcurrentDictionary<string, IntPtr> classes = new ConcurrentDictionary<string, IntPtr> ();

		internal static IntPtr NewHandle () => JniHandles.NewHandle ();

		// Classes: each Java class name gets its own handle.
		public static IntPtr FindClass (string classname)
		{
			if (classname == null)
				throw new ArgumentNullException (nameof (classname));
			// Any class name gets a handle here, even one with no Java class behind it, so this
			// never fails, unlike JNI, where FindClass on an unknown class raises a Java error.
			return classes.GetOrAdd (classname.Replace ('.', '/'), _ => NewHandle ());
		}

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		public static IntPtr FindClass (Type type)
		{
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			return FindClass (register?.Name ?? type.FullName);
		}

		/// <summary>
		/// The object's class, its class name and, below, every method and field ID come back as
		/// zero or null here. Mono.Android gets them from the JVM and throws when a method or field
		/// does not exist.
		/// </summary>
		public static IntPtr GetObjectClass (IntPtr jobject) => default;
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => obj != IntPtr.Zero;  // no class hierarchy here: any live handle passes
		public static string GetClassNameFromInstance (IntPtr jobject) => default;

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => default;
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => default;
		public static IntPtr GetFieldID (IntPtr jclass, string name, string sig) => default;
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => default;

		// References
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		/// <summary>
		/// A new local or global reference is the same handle here, not a separate reference, and
		/// deleting a global or weak global reference does nothing.
		/// </summary>
		public static IntPtr NewLocalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static void DeleteWeakGlobalRef (IntPtr jobject) { }
		/// <summary>
		/// Deleting a local reference drops any string, array or collection stored under that
		/// handle. After that, reading the handle gives null.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject) => JniHandles.RemoveValue (jobject);
		public static void DeleteRef (IntPtr handle, JniHandleOwnership transfer) => JniHandles.RemoveValue (handle);

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
		public static IntPtr ToJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		// Construction
		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => NewHandle ();
		/// <summary>
		/// Each overload returns a fresh handle with no Java object behind it and ignores the
		/// class, the constructor and the arguments.
		/// </summary>
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) => NewHandle ();
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => NewHandle ();
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters) => NewHandle ();
		public static unsafe IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* constructorParameters) => NewHandle ();
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters) => NewHandle ();

		/// <summary>
		/// Nothing runs here: no Java constructor is invoked, whatever the signature or arguments.
		/// </summary>
		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters) { }

		public static unsafe IntPtr NewObject (IntPtr jclass, IntPtr jmethod, JValue* parms) => NewHandle ();
		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => NewHandle ();

		// Calls: there is no Java side, so every call gives its type's default.
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { }
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => default;
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => default;
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe char CallCharMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => default;
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => default;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => default;
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => default;
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => default;
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => default;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => default;

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { }
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => default;
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => default;
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => default;
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => default;

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) { }
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { }
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => default;
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => default;
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => default;
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => default;
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => default;

		// Fields
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => default;
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => default;
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) => default;
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => default;
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) => default;
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => default;
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) { }

		// Strings
		public static IntPtr NewString (string text) => JniHandles.AddValue (text);

		/// <summary>
		/// The string is stored in the handle table instead of becoming a java.lang.String.
		/// GetString reads it back from there.
		/// </summary>
		public static IntPtr NewString (char [] text, int length) => text == null ? IntPtr.Zero : JniHandles.AddValue (new string (text, 0, length));

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var v = JniHandles.GetValue (value, transfer);
			return v as string ?? (v != null ? v.ToString () : (JniHandles.GetPeer (value)?.ToString ()));
		}

		// Arrays
		public static IntPtr NewArray (bool [] array) => NewArrayCopy (array);
		public static IntPtr NewArray (byte [] array) => NewArrayCopy (array);
		public static IntPtr NewArray (char [] array) => NewArrayCopy (array);
		public static IntPtr NewArray (short [] array) => NewArrayCopy (array);
		public static IntPtr NewArray (int [] array) => NewArrayCopy (array);
		public static IntPtr NewArray (long [] array) => NewArrayCopy (array);
		public static IntPtr NewArray (float [] array) => NewArrayCopy (array);
		public static IntPtr NewArray (double [] array) => NewArrayCopy (array);
		public static IntPtr NewArray (string [] array) => NewArrayCopy (array);
		public static IntPtr NewArray (IJavaObject [] array) => NewArrayCopy (array);
		public static IntPtr NewArray<T> (T [] array) => NewArrayCopy (array);
		public static IntPtr NewArray (Array value, Type elementType = null) => NewArrayCopy (value);

		static IntPtr NewArrayCopy (Array array)
		{
			if (array == null)
				return IntPtr.Zero;
			return JniHandles.AddValue (array.Clone ());
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type = null)
		{
			if (!(JniHandles.GetValue (array_ptr, transfer) is Array source))
				return null;
			if (element_type == null || source.GetType ().GetElementType () == element_type)
				return (Array) source.Clone ();
			var result = Array.CreateInstance (element_type, source.Length);
			CopyItems (source, result);
			return result;
		}

		public static T [] GetArray<T> (IntPtr array_ptr) => (T []) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));

		public static object [] GetObjectArray (IntPtr array_ptr, Type [] element_types) => (object []) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (object));

		public static void CopyArray (IntPtr src, bool [] dest) => CopyFrom (src, dest);
		public static void CopyArray (IntPtr src, byte [] dest) => CopyFrom (src, dest);
		public static void CopyArray (IntPtr src, char [] dest) => CopyFrom (src, dest);
		public static void CopyArray (IntPtr src, short [] dest) => CopyFrom (src, dest);
		public static void CopyArray (IntPtr src, int [] dest) => CopyFrom (src, dest);
		public static void CopyArray (IntPtr src, long [] dest) => CopyFrom (src, dest);
		public static void CopyArray (IntPtr src, float [] dest) => CopyFrom (src, dest);
		public static void CopyArray (IntPtr src, double [] dest) => CopyFrom (src, dest);
		public static void CopyArray (IntPtr src, string [] dest) => CopyFrom (src, dest);
		public static void CopyArray (IntPtr src, IJavaObject [] dest) => CopyFrom (src, dest);
		public static void CopyArray<T> (IntPtr src, T [] dest) => CopyFrom (src, dest);
		public static void CopyArray (IntPtr src, Array dest, Type elementType = null) => CopyFrom (src, dest);

		public static void CopyArray (bool [] src, IntPtr dest) => CopyTo (src, dest);
		public static void CopyArray (byte [] src, IntPtr dest) => CopyTo (src, dest);
		public static void CopyArray (char [] src, IntPtr dest) => CopyTo (src, dest);
		public static void CopyArray (short [] src, IntPtr dest) => CopyTo (src, dest);
		public static void CopyArray (int [] src, IntPtr dest) => CopyTo (src, dest);
		public static void CopyArray (long [] src, IntPtr dest) => CopyTo (src, dest);
		public static void CopyArray (float [] src, IntPtr dest) => CopyTo (src, dest);
		public static void CopyArray (double [] src, IntPtr dest) => CopyTo (src, dest);
		public static void CopyArray (string [] src, IntPtr dest) => CopyTo (src, dest);
		public static void CopyArray (IJavaObject [] src, IntPtr dest) => CopyTo (src, dest);
		public static void CopyArray<T> (T [] src, IntPtr dest) => CopyTo (src, dest);
		public static void CopyArray (Array source, Type elementType, IntPtr dest) => CopyTo (source, dest);

		static void CopyFrom (IntPtr src, Array dest)
		{
			if (dest != null && JniHandles.GetValue (src, JniHandleOwnership.DoNotTransfer) is Array source)
				CopyItems (source, dest);
		}

		static void CopyTo (Array src, IntPtr dest)
		{
			if (src != null && JniHandles.GetValue (dest, JniHandleOwnership.DoNotTransfer) is Array target)
				CopyItems (src, target);
		}

		static void CopyItems (Array source, Array dest)
		{
			int n = Math.Min (source.Length, dest.Length);
			if (dest.GetType ().GetElementType ().IsAssignableFrom (source.GetType ().GetElementType ())) {
				Array.Copy (source, dest, n);
				return;
			}
			for (int i = 0; i < n; i++)
				dest.SetValue (source.GetValue (i), i);
		}

		/// <summary>
		/// A handle that does not hold a stored array gives 0 here, where Mono.Android would ask
		/// the JVM for the array's length.
		/// </summary>
		public static int GetArrayLength (IntPtr array_ptr) => (JniHandles.GetValue (array_ptr, JniHandleOwnership.DoNotTransfer) as Array)?.Length ?? 0;
	}

	// Collections handed across as a handle: kept in the handle table and read back from it.
	public partial class JavaList : Java.Lang.Object {
		/// <summary>
		/// This returns the collection that was stored under the handle, or a peer, instead of a
		/// JavaList that wraps a Java list. The same holds for the other collection types below.
		/// </summary>
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JniHandles.GetObject<IList> (handle, transfer);
		/// <summary>
		/// The list itself is stored, not copied into a Java list as in Mono.Android. Changes made
		/// to it afterwards are seen by whoever reads the handle. The same holds for the collection
		/// types below.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IList items) => items is IJavaObject o ? o.Handle : JniHandles.AddValue (items);
	}

	public partial class JavaList<T> : JavaList {
		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JniHandles.GetObject<IList<T>> (handle, transfer);
		public static IntPtr ToLocalJniHandle (IList<T> items) => items is IJavaObject o ? o.Handle : JniHandles.AddValue (items);
	}

	public partial class JavaDictionary : Java.Lang.Object {
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JniHandles.GetObject<IDictionary> (handle, transfer);
		public static IntPtr ToLocalJniHandle (IDictionary dictionary) => dictionary is IJavaObject o ? o.Handle : JniHandles.AddValue (dictionary);
	}

	public partial class JavaDictionary<K, V> : JavaDictionary {
		public static new IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JniHandles.GetObject<IDictionary<K, V>> (handle, transfer);
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => dictionary is IJavaObject o ? o.Handle : JniHandles.AddValue (dictionary);
	}

	public partial class JavaCollection : Java.Lang.Object {
		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JniHandles.GetObject<ICollection> (handle, transfer);
		public static IntPtr ToLocalJniHandle (ICollection items) => items is IJavaObject o ? o.Handle : JniHandles.AddValue (items);
	}

	public partial class JavaCollection<T> : JavaCollection {
		public static new ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JniHandles.GetObject<ICollection<T>> (handle, transfer);
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => items is IJavaObject o ? o.Handle : JniHandles.AddValue (items);
	}

	public partial class JavaSet : Java.Lang.Object {
		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JniHandles.GetObject<ICollection> (handle, transfer);
		public static IntPtr ToLocalJniHandle (ICollection items) => items is IJavaObject o ? o.Handle : JniHandles.AddValue (items);
	}

	public partial class JavaSet<T> : JavaSet {
		public static new ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JniHandles.GetObject<ICollection<T>> (handle, transfer);
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => items is IJavaObject o ? o.Handle : JniHandles.AddValue (items);
	}

	public sealed partial class JavaArray<T> : Java.Lang.Object {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JniHandles.GetObject<IList<T>> (handle, transfer);
		public static IntPtr ToLocalJniHandle (IList<T> value) => value is IJavaObject o ? o.Handle : JniHandles.AddValue (value);
	}

	public static partial class CharSequence {
		public static IntPtr ToLocalJniHandle (string value) => JNIEnv.NewString (value);

		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value) => value == null ? IntPtr.Zero : JNIEnv.NewString (value.ToString ());

		public static IntPtr ToLocalJniHandle (IEnumerable<char> value) => value == null ? IntPtr.Zero : JNIEnv.NewString (string.Concat (value));
	}

	public static partial class Extensions {
		public static TResult JavaCast<TResult> (this IJavaObject instance)
			where TResult : class, IJavaObject
		{
			if (instance == null)
				return null;
			if (instance is TResult result)
				return result;
			// No Java type check is made here. Mono.Android throws InvalidCastException when the
			// Java object is not of the target type. Here an interface or abstract type with no
			// invoker, or a type without an (IntPtr, JniHandleOwnership) constructor, gives null
			// instead.
			return JniHandles.GetObject<TResult> (instance.Handle, JniHandleOwnership.DoNotTransfer);
		}
	}
}
