/*
 * Exposes a Java enum to .NET through JNI by routing every property, method and type-identity
 * override through the single shared _members table, which finds Java fields and methods by
 * name-and-signature strings. The static properties read enum constants from Java static fields
 * and wrap each returned local reference as a managed peer. The methods put their arguments into
 * stack-allocated JNI argument arrays, call into Java, and turn the results back into managed
 * objects. Static initialization sets _members before any of these members can use it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Lang3
{
	[global::Android.Runtime.Register ("org/apache/commons/lang3/JavaVersion", DoNotGenerateAcw=true)]
	public sealed class JavaVersion : global::Java.Lang.Enum {

		/// <summary>
		/// The key joins the Java field name and its JNI type descriptor with a dot. GetObjectValue
		/// returns a local reference, and TransferLocalRef passes ownership of it to GetObject.
		/// Each read goes through JNI again, since no managed field caches the result.
		/// </summary>
		[global::Android.Runtime.Register ("JAVA_0_9")]
		public static global::Org.Apache.Commons.Lang3.JavaVersion Java09 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang3.JavaVersion> (_members.StaticFields.GetObjectValue ("JAVA_0_9.Lorg/apache/commons/lang3/JavaVersion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This and the following constant properties repeat the Java09 pattern and differ only in
		/// the Java field name in the key.
		/// </summary>
		[global::Android.Runtime.Register ("JAVA_1_1")]
		public static global::Org.Apache.Commons.Lang3.JavaVersion Java11 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang3.JavaVersion> (_members.StaticFields.GetObjectValue ("JAVA_1_1.Lorg/apache/commons/lang3/JavaVersion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("JAVA_1_2")]
		public static global::Org.Apache.Commons.Lang3.JavaVersion Java12 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang3.JavaVersion> (_members.StaticFields.GetObjectValue ("JAVA_1_2.Lorg/apache/commons/lang3/JavaVersion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("JAVA_1_3")]
		public static global::Org.Apache.Commons.Lang3.JavaVersion Java13 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang3.JavaVersion> (_members.StaticFields.GetObjectValue ("JAVA_1_3.Lorg/apache/commons/lang3/JavaVersion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("JAVA_1_4")]
		public static global::Org.Apache.Commons.Lang3.JavaVersion Java14 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang3.JavaVersion> (_members.StaticFields.GetObjectValue ("JAVA_1_4.Lorg/apache/commons/lang3/JavaVersion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("JAVA_1_5")]
		public static global::Org.Apache.Commons.Lang3.JavaVersion Java15 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang3.JavaVersion> (_members.StaticFields.GetObjectValue ("JAVA_1_5.Lorg/apache/commons/lang3/JavaVersion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("JAVA_1_6")]
		public static global::Org.Apache.Commons.Lang3.JavaVersion Java16 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang3.JavaVersion> (_members.StaticFields.GetObjectValue ("JAVA_1_6.Lorg/apache/commons/lang3/JavaVersion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("JAVA_1_7")]
		public static global::Org.Apache.Commons.Lang3.JavaVersion Java17 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang3.JavaVersion> (_members.StaticFields.GetObjectValue ("JAVA_1_7.Lorg/apache/commons/lang3/JavaVersion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("JAVA_1_8")]
		public static global::Org.Apache.Commons.Lang3.JavaVersion Java18 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang3.JavaVersion> (_members.StaticFields.GetObjectValue ("JAVA_1_8.Lorg/apache/commons/lang3/JavaVersion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("JAVA_1_9")]
		public static global::Org.Apache.Commons.Lang3.JavaVersion Java19 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang3.JavaVersion> (_members.StaticFields.GetObjectValue ("JAVA_1_9.Lorg/apache/commons/lang3/JavaVersion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("JAVA_RECENT")]
		public static global::Org.Apache.Commons.Lang3.JavaVersion JavaRecent {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang3.JavaVersion> (_members.StaticFields.GetObjectValue ("JAVA_RECENT.Lorg/apache/commons/lang3/JavaVersion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The new modifier hides the base class member of the same name, so this returns the JNI
		/// class handle for this exact Java type.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the class handle and
		/// managed type given to the base class match the table used for every call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The JNI class name must match the Register attribute on the class, and
		/// typeof(JavaVersion) links that Java class to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/apache/commons/lang3/JavaVersion", typeof (JavaVersion));
		/// <summary>
		/// Wraps an existing Java reference, and transfer tells the base class how to handle
		/// ownership of that handle.
		/// </summary>
		internal JavaVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("atLeast", "(Lorg/apache/commons/lang3/JavaVersion;)Z", "")]
		public unsafe bool AtLeast (global::Org.Apache.Commons.Lang3.JavaVersion? requiredVersion)
		{
			// The signature (Lorg/apache/commons/lang3/JavaVersion;)Z means one JavaVersion
			// argument and a boolean result.
			const string __id = "atLeast.(Lorg/apache/commons/lang3/JavaVersion;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null requiredVersion is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((requiredVersion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requiredVersion).Handle);
				// The call dispatches through this object's Java instance, using the argument
				// array built above.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps requiredVersion reachable until the Java call has returned, so its handle
				// cannot be released while Java is still using it.
				global::System.GC.KeepAlive (requiredVersion);
			}
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/apache/commons/lang3/JavaVersion;", "")]
		public static unsafe global::Org.Apache.Commons.Lang3.JavaVersion ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lorg/apache/commons/lang3/JavaVersion;";
			// NewString creates a local Java string reference that must be freed explicitly.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives the returned local reference to the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Lang3.JavaVersion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call succeeds or throws, so the local string reference is
				// deleted on every path.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lorg/apache/commons/lang3/JavaVersion;", "")]
		public static unsafe global::Org.Apache.Commons.Lang3.JavaVersion[] Values ()
		{
			const string __id = "values.()[Lorg/apache/commons/lang3/JavaVersion;";
			try {
				// The Java method takes no parameters, so no argument array is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray takes ownership of the returned local array reference and builds a
				// managed JavaVersion array from its elements.
				return (global::Org.Apache.Commons.Lang3.JavaVersion[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Lang3.JavaVersion));
			} finally {
			}
		}

	}
}
