/*
 * Managed wrappers over Java classes, reached through JNI: each class keeps one static
 * JniPeerMembers table keyed by its JNI class name, and every field read, method call and
 * constructor goes through that table. __TypeRegistrations gives the runtime lazy lookups from
 * Java class names in two packages to managed type names. BuildConfig exposes constants and a
 * default constructor, Case wraps a Java enum, and ToStringStyleInvoker is a bare peer for handles
 * typed as ToStringStyle. DefaultCompactOnLaunchCallback runs both ways: managed calls to
 * ShouldCompact go to Java, and Java calls come back through a cached delegate into the managed
 * virtual method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Lang3.Builder {
	/// <summary>
	/// Wraps an existing Java object handle as a ToStringStyle; it adds no members of its own
	/// beyond the JNI class lookup that the base type needs.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/lang3/builder/ToStringStyle", DoNotGenerateAcw=true)]
	internal class ToStringStyleInvoker : global::Org.Apache.Commons.Lang3.Builder.ToStringStyle {

		/// <summary>
		/// The transfer value says whether ownership of the JNI reference passes to this peer or
		/// stays with the caller.
		/// </summary>
		public ToStringStyleInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// One table per type, shared by every instance; it is created when the type is first used
		/// and resolves members of the named Java class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/apache/commons/lang3/builder/ToStringStyle", typeof (ToStringStyleInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports to the base class which managed type is bound to this JNI class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}

namespace Java.Interop {
	/// <summary>
	/// Connects Java packages to functions that name the managed type for a Java class.
	/// </summary>
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			// The two arrays are parallel, so index 0 of the package list is served by the first
			// converter and index 1 by the second; reordering one without the other would send
			// lookups to the wrong table.
			global::Java.Interop.TypeManager.RegisterPackages (
					new string[]{ "io/realm/internal", "io/realm" },
					new global::System.Converter<string, global::System.Type> [] {
						lookup_io_realm_internal_package,
						lookup_io_realm_package,
					}
			);
		}

		/// <summary>
		/// Entries have the form "javaName:ManagedName"; for example "io/realm/internal/Util"
		/// resolves to the type name "IO.Realm.Internal.UtilNew", which Type.GetType then loads.
		/// </summary>
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			string maps = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			// A class with no entry yields null here instead of reaching Type.GetType.
			if (maps == null) return null;
			return global::System.Type.GetType (maps);
		}

		static global::System.Type lookup_io_realm_internal_package (string klass)
		{
			// The table is built on the first lookup only; concurrent first calls can each build
			// an identical array, and whichever assignment lands last is kept.
			if (package_io_realm_internal_mappings == null) {
				package_io_realm_internal_mappings = new string[]{
					"io/realm/internal/RealmObjectProxy$CacheData:IO.Realm.Internal.RealmObjectProxyCacheData",
					"io/realm/internal/Util:IO.Realm.Internal.UtilNew",
				};
			}
			return Lookup (package_io_realm_internal_mappings, klass);
		}

		/// <summary>
		/// Null until the first lookup for this package.
		/// </summary>
		static string[] package_io_realm_internal_mappings;

		static global::System.Type lookup_io_realm_package (string klass)
		{
			if (package_io_realm_mappings == null) {
				package_io_realm_mappings = new string[]{
					"io/realm/OrderedCollectionChangeSet$Range:IO.Realm.OrderedCollectionChangeSetRange",
					"io/realm/OrderedCollectionChangeSet$State:IO.Realm.OrderedCollectionChangeSetState",
					"io/realm/Realm$Transaction$Callback:IO.Realm.Realm/TransactionCallback",
				};
			}
			return Lookup (package_io_realm_mappings, klass);
		}

		static string[] package_io_realm_mappings;
	}
}

namespace IO.Realm {
	/// <java-name>io.realm.BuildConfig</java-name>
	[global::Android.Runtime.Register ("io/realm/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		/// <java-name>APPLICATION_ID</java-name>
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "io.realm";

		/// <java-name>BUILD_TYPE</java-name>
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		/// <java-name>DEBUG</java-name>
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		/// <java-name>FLAVOR</java-name>
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "base";

		/// <java-name>VERSION_CODE</java-name>
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) -1;

		/// <java-name>VERSION_NAME</java-name>
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "6.0.0";
		/// <summary>
		/// Raw JNI handle of the Java class; `new` hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/realm/BuildConfig", typeof (BuildConfig));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the base class pairs with ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.realm']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this peer is already bound to a Java object, so no second
			// Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split into two steps: the new reference must be attached to this peer
			// between them, so the Java object can be mapped back to this managed instance when
			// the constructor finishes.
			try {
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference to the peer, which takes over its
				// lifetime.
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}

namespace IO.Realm {
	/// <summary>
	/// <para><c> Case </c> specifies whether a query on a string field should be case sensitive or not. </para>
	/// </summary>
	/// <java-name>io.realm.Case</java-name>
	[global::Android.Runtime.Register ("io/realm/Case", DoNotGenerateAcw=true)]
	public sealed class Case : global::Java.Lang.Enum {

		/// <java-name>INSENSITIVE</java-name>
		[global::Android.Runtime.Register ("INSENSITIVE")]
		public static global::IO.Realm.Case Insensitive {
			// Each read fetches the static field through JNI afresh and passes the local reference
			// to GetObject, which takes over releasing it.
			get { return global::Java.Lang.Object.GetObject<global::IO.Realm.Case> (_members.StaticFields.GetObjectValue ("INSENSITIVE.Lio/realm/Case;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <java-name>SENSITIVE</java-name>
		[global::Android.Runtime.Register ("SENSITIVE")]
		public static global::IO.Realm.Case Sensitive {
			get { return global::Java.Lang.Object.GetObject<global::IO.Realm.Case> (_members.StaticFields.GetObjectValue ("SENSITIVE.Lio/realm/Case;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/realm/Case", typeof (Case));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Case (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>getValue</java-name>
		public unsafe bool Value {
			[global::Android.Runtime.Register ("getValue", "()Z", "")]
			get {
				try {
					// Calls getValue on the Java enum constant and returns its boolean result.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getValue.()Z", this, null);
				} finally {
				}
			}
		}

		/// <java-name>valueOf</java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lio/realm/Case;", "")]
		public static unsafe global::IO.Realm.Case ValueOf (string name)
		{
			// The Java string is a local reference, deleted in the finally block even when valueOf
			// throws, as Java's Enum.valueOf does for an unknown name.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// A one-slot argument buffer on the stack, holding the string reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/realm/Case;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Case> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <java-name>values</java-name>
		[global::Android.Runtime.Register ("values", "()[Lio/realm/Case;", "")]
		public static unsafe global::IO.Realm.Case [] Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lio/realm/Case;", null);
				// GetArray copies the returned Java array into a managed Case array, in the order
				// Java's values() returns.
				return (global::IO.Realm.Case[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Realm.Case));
			} finally {
			}
		}
	}
}

namespace IO.Realm {
	/// <summary>
	/// Managed peer of a Java callback that decides, from file sizes, whether compaction should
	/// happen at launch.
	/// </summary>
	[global::Android.Runtime.Register ("io/realm/DefaultCompactOnLaunchCallback", DoNotGenerateAcw=true)]
	public class DefaultCompactOnLaunchCallback : global::Java.Lang.Object, global::IO.Realm.ICompactOnLaunchCallback {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.realm']/class[@name='DefaultCompactOnLaunchCallback']/constructor[@name='DefaultCompactOnLaunchCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DefaultCompactOnLaunchCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/realm/DefaultCompactOnLaunchCallback", typeof (DefaultCompactOnLaunchCallback));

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
		/// Used when wrapping an existing Java object and by subclasses.
		/// </summary>
		protected DefaultCompactOnLaunchCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The delegate is cached so that one instance serves every callback from Java.
		/// </summary>
		static Delegate cb_shouldCompact_JJ;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ShouldCompact names this method; the runtime calls it to get
		/// the native entry point when a managed subclass overrides shouldCompact.
		/// </summary>
		static Delegate GetShouldCompact_JJHandler ()
		{
			if (cb_shouldCompact_JJ == null)
				cb_shouldCompact_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJ_Z) n_ShouldCompact_JJ);
			return cb_shouldCompact_JJ;
		}

		/// <summary>
		/// Entry point for calls from Java: it finds the peer for the handle without taking
		/// ownership of it and calls the virtual method, so a managed override runs.
		/// </summary>
		static bool n_ShouldCompact_JJ (IntPtr jnienv, IntPtr native__this, long totalBytes, long usedBytes)
		{
			global::IO.Realm.DefaultCompactOnLaunchCallback __this = global::Java.Lang.Object.GetObject<global::IO.Realm.DefaultCompactOnLaunchCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldCompact (totalBytes, usedBytes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='DefaultCompactOnLaunchCallback']/method[@name='shouldCompact' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("shouldCompact", "(JJ)Z", "GetShouldCompact_JJHandler")]
		public virtual unsafe bool ShouldCompact (long totalBytes, long usedBytes)
		{
			try {
				// Arguments go in signature order (JJ): a call ShouldCompact(100, 40) sends 100 as
				// totalBytes and 40 as usedBytes.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (totalBytes);
				__args [1] = new JniArgumentValue (usedBytes);
				// The call reaches Java's shouldCompact implementation and returns its boolean
				// result.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("shouldCompact.(JJ)Z", this, __args);
			} finally {
			}
		}

	}
}
