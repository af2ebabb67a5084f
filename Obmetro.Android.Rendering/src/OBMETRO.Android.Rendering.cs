/*
 * Wraps Java classes from a card-rendering package so that C# code can create them and read or
 * write their fields over JNI; no field values are kept on the managed side. Each wrapper class
 * registers against a Java class name and keeps one static JniPeerMembers table, which its
 * constructors, field properties and runtime overrides all go through. Construction allocates the
 * Java object, attaches the handle to the managed peer, then runs the Java constructor. Property
 * getters read a Java field by a name-plus-descriptor key, and setters pass a local reference that
 * is released once the field holds the value. BuildConfig carries only compile-time constants.
 */
using System;
using Java.Interop;

namespace Obmetro.Android.Rendering {
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("obmetro/android/rendering/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "obmetro.android.rendering";
		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;
		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";
		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) -1;
		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "";
		/// <summary>
		/// One table per wrapper type, resolved from the Java class name; every member below looks
		/// up Java fields, constructors and the class handle through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("obmetro/android/rendering/BuildConfig", typeof (BuildConfig));

		/// <summary>
		/// Raw JNI class handle taken from the shared table, for callers that need the class
		/// reference rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base class route its JNI lookups through this type's table
		/// instead of a base-class table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Pairs with ThresholdType so the runtime can compare the Java class bound here against
		/// the actual type of an instance, such as a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type the member table was created for, here BuildConfig itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer tells the base class whether it
		/// takes ownership of that reference or leaves it with the caller.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the peer was already bound to a Java object before this body
			// ran, so creating a second Java instance here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// Three steps in a fixed order: allocate the Java object, bind its handle to this
			// peer, then run the Java no-argument constructor; the peer is registered before the
			// constructor executes.
			try {
				// GetType() rather than typeof(BuildConfig) lets a derived managed type ask for
				// its own Java class; "()V" is the JNI descriptor for a no-argument void
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference from the allocation to the peer,
				// which takes over its lifetime so it is not left as a dangling local reference.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
namespace Obmetro.Android.Rendering {
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='CardBuilder']"
	[global::Android.Runtime.Register ("obmetro/android/rendering/CardBuilder", DoNotGenerateAcw=true)]
	public class CardBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Member table for CardBuilder, keyed by its Java class name; the class has no fields, so
		/// only the constructor and runtime overrides below use it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("obmetro/android/rendering/CardBuilder", typeof (CardBuilder));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Used when the runtime surfaces an existing Java CardBuilder to managed code; protected
		/// so subclasses can pass the same reference and ownership through.
		/// </summary>
		protected CardBuilder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='CardBuilder']/constructor[@name='CardBuilder' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CardBuilder ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the peer already has a Java object, for example when it was
			// bound during activation of a subclass.
			if (Handle != IntPtr.Zero)
				return;

			// Same allocate, bind, construct sequence as BuildConfig, with no arguments, so a null
			// argument array is passed to both creation calls.
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
namespace Obmetro.Android.Rendering {
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='GetCardRenderDataRequest']"
	[global::Android.Runtime.Register ("obmetro/android/rendering/GetCardRenderDataRequest", DoNotGenerateAcw=true)]
	public class GetCardRenderDataRequest : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='GetCardRenderDataRequest']/field[@name='cardSchemeName']"
		[global::Android.Runtime.Register ("cardSchemeName")]
		public string? CardSchemeName {
			// The key joins the Java field name with its JNI type descriptor; a changed field type
			// on the Java side must be matched here or the lookup fails.
			get {
				const string __id = "cardSchemeName.Ljava/lang/String;";
				// Returns a JNI local reference to the field's current String object, or a null
				// reference when the Java field is null.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Converts the Java string to a .NET string and, through TransferLocalRef,
				// releases the local reference in the same call; a null Java field yields null.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Null stores a Java null via IntPtr.Zero; otherwise a new Java string is created and
			// passed as a local reference.
			set {
				const string __id = "cardSchemeName.Ljava/lang/String;";
				var __dp = value == null ? IntPtr.Zero : global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__dp));
				} finally {
					// Once the field holds the string, the Java object stays reachable through the
					// field, so the temporary local reference can be dropped; the finally also
					// releases it when the set throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dp);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='GetCardRenderDataRequest']/field[@name='lastUpdated']"
		[global::Android.Runtime.Register ("lastUpdated")]
		public global::Java.Util.Date? LastUpdated {
			// Same read pattern as CardSchemeName, but the value comes back as a Java.Util.Date
			// peer instead of a .NET string.
			get {
				const string __id = "lastUpdated.Ljava/util/Date;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject turns the raw handle into a managed Date wrapper and takes over the
				// local reference, so nothing is left to delete here.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "lastUpdated.Ljava/util/Date;";
				// Produces a local reference for the Date's Java object, which is then owned by
				// this setter and released in the finally below.
				var __dp = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__dp));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dp);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='GetCardRenderDataRequest']/field[@name='platform']"
		[global::Android.Runtime.Register ("platform")]
		public string? Platform {
			// Identical in shape to CardSchemeName; only the field name in the key differs, so any
			// change to one accessor pattern should be mirrored in the other.
			get {
				const string __id = "platform.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// A null Platform is written as a Java null; non-null values become a fresh Java
			// string per assignment.
			set {
				const string __id = "platform.Ljava/lang/String;";
				var __dp = value == null ? IntPtr.Zero : global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__dp));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dp);
				}
			}
		}
		/// <summary>
		/// Member table for GetCardRenderDataRequest; the field properties above rely on it and, as
		/// a static readonly, it is initialized before any instance access.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("obmetro/android/rendering/GetCardRenderDataRequest", typeof (GetCardRenderDataRequest));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Binds an existing Java request object; only derived types and the runtime can call it.
		/// </summary>
		protected GetCardRenderDataRequest (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='GetCardRenderDataRequest']/constructor[@name='GetCardRenderDataRequest' and count(parameter)=3 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe GetCardRenderDataRequest (global::Java.Util.Date? p0, string? p1, string? p2)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Leaves an already-bound peer as it is rather than allocating another Java request.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become Java local references before the try, so the finally below can
			// release them whether construction succeeds or throws.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				// Argument order must follow the descriptor: Date, then the two Strings; for
				// example p1 fills the first String slot and p2 the second.
				var __args = stackalloc JniArgumentValue [3];
				// A null Date is passed as a Java null; otherwise the Date's existing handle is
				// used directly, with no extra reference created for it.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The descriptor selects the three-argument Java constructor; it must match the
				// Register attribute above and the order of __args.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs here with the same argument array, after the handle
				// has been bound to this peer.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// The string local references are only needed for the duration of the constructor
				// call and are released here.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				// Keeps the managed Date wrapper reachable until after the JNI calls, so its
				// handle in __args stays valid while Java reads it.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
namespace Obmetro.Android.Rendering {
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='GetCardRenderDataResponse']"
	[global::Android.Runtime.Register ("obmetro/android/rendering/GetCardRenderDataResponse", DoNotGenerateAcw=true)]
	public class GetCardRenderDataResponse : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='GetCardRenderDataResponse']/field[@name='LastUpdated']"
		[global::Android.Runtime.Register ("LastUpdated")]
		public string? LastUpdated {
			// Unlike the request, this timestamp is a Java String field, so it is returned as text
			// and any parsing is left to the caller.
			get {
				const string __id = "LastUpdated.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "LastUpdated.Ljava/lang/String;";
				var __dp = value == null ? IntPtr.Zero : global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__dp));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dp);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='GetCardRenderDataResponse']/field[@name='RenderImages']"
		[global::Android.Runtime.Register ("RenderImages")]
		public global::System.Collections.Generic.IList<global::Obmetro.Android.Rendering.RenderImage>? RenderImages {
			get {
				// The leading '[' in the descriptor marks a Java array field; the key must match
				// the Java declaration exactly for the lookup to succeed.
				const string __id = "RenderImages.[Lrpl/android/rendering/RenderImage;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// FromJniHandle builds an IList of RenderImage wrappers from the Java array handle
				// and takes over the local reference.
				return global::Android.Runtime.JavaArray<global::Obmetro.Android.Rendering.RenderImage>.FromJniHandle (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "RenderImages.[Lrpl/android/rendering/RenderImage;";
				// Builds a Java array from the list and returns a local reference to it, which the
				// finally releases after the field is set.
				var __dp = global::Android.Runtime.JavaArray<global::Obmetro.Android.Rendering.RenderImage>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__dp));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dp);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='GetCardRenderDataResponse']/field[@name='RenderItems']"
		[global::Android.Runtime.Register ("RenderItems")]
		public global::System.Collections.Generic.IList<global::Obmetro.Android.Rendering.RenderItem>? RenderItems {
			get {
				// Same array-field pattern as RenderImages, with RenderItem elements and its own
				// descriptor key.
				const string __id = "RenderItems.[Lrpl/android/rendering/RenderItem;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Each read produces a list from the field's current array through FromJniHandle,
				// which also takes over the local reference.
				return global::Android.Runtime.JavaArray<global::Obmetro.Android.Rendering.RenderItem>.FromJniHandle (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "RenderItems.[Lrpl/android/rendering/RenderItem;";
				// The list is turned into a Java array local reference that is dropped after the
				// field assignment.
				var __dp = global::Android.Runtime.JavaArray<global::Obmetro.Android.Rendering.RenderItem>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__dp));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dp);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='GetCardRenderDataResponse']/field[@name='Success']"
		[global::Android.Runtime.Register ("Success")]
		public bool Success {
			get {
				// "Z" is the JNI descriptor for boolean; a primitive value involves no object
				// reference, so there is nothing to release afterwards.
				const string __id = "Success.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "Success.Z";
				try {
					// The bool goes straight into the Java field; no local reference is created,
					// so the finally has nothing to clean up.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Member table for GetCardRenderDataResponse, used by the Success, timestamp and array
		/// accessors above.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("obmetro/android/rendering/GetCardRenderDataResponse", typeof (GetCardRenderDataResponse));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps a Java response object that already exists, for example one returned from a Java
		/// call.
		/// </summary>
		protected GetCardRenderDataResponse (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='GetCardRenderDataResponse']/constructor[@name='GetCardRenderDataResponse' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GetCardRenderDataResponse ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// An already-bound peer keeps its Java object; only an unbound instance allocates a
			// new one.
			if (Handle != IntPtr.Zero)
				return;

			// Creates an empty Java response through its no-argument constructor; its fields hold
			// whatever the Java constructor assigns until set.
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
namespace Obmetro.Android.Rendering {
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='RenderImage']"
	[global::Android.Runtime.Register ("obmetro/android/rendering/RenderImage", DoNotGenerateAcw=true)]
	public class RenderImage : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='RenderImage']/field[@name='Action']"
		[global::Android.Runtime.Register ("Action")]
		public char Action {
			get {
				// "C" is the JNI char descriptor; a Java char is 16-bit like a C# char, so the
				// value passes through without conversion.
				const string __id = "Action.C";
				var __v = _members.InstanceFields.GetCharValue (__id, this);
				return __v;
			}
			set {
				const string __id = "Action.C";
				try {
					// Primitive write, so no local reference is created or released.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='RenderImage']/field[@name='CardRenderImageID']"
		[global::Android.Runtime.Register ("CardRenderImageID")]
		public global::Java.Util.UUID? CardRenderImageID {
			get {
				// UUID is stored as a Java object, so the getter wraps it as a Java.Util.UUID peer
				// rather than a System.Guid.
				const string __id = "CardRenderImageID.Ljava/util/UUID;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "CardRenderImageID.Ljava/util/UUID;";
				// A local reference to the UUID's Java object is created for the set and deleted
				// in the finally once the field refers to it.
				var __dp = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__dp));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dp);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='RenderImage']/field[@name='Data']"
		[global::Android.Runtime.Register ("Data")]
		public string? Data {
			get {
				// Same string read pattern as the other string fields: a null field yields null
				// and the local reference is released by GetString.
				const string __id = "Data.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Data.Ljava/lang/String;";
				// Null clears the Java field; any other value is written as a new Java string.
				var __dp = value == null ? IntPtr.Zero : global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__dp));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dp);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='RenderImage']/field[@name='Name']"
		[global::Android.Runtime.Register ("Name")]
		public string? Name {
			get {
				// Name uses the same key-and-descriptor read as Data; only the field name differs.
				const string __id = "Name.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Name.Ljava/lang/String;";
				// The temporary Java string is needed only until the field holds it, then it is
				// deleted in the finally.
				var __dp = value == null ? IntPtr.Zero : global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__dp));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dp);
				}
			}
		}
		/// <summary>
		/// Member table for RenderImage; it also backs the wrappers built when RenderImages lists
		/// are read from a response.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("obmetro/android/rendering/RenderImage", typeof (RenderImage));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java RenderImage; FromJniHandle can turn each array element into a
		/// RenderImage peer.
		/// </summary>
		protected RenderImage (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.rendering']/class[@name='RenderImage']/constructor[@name='RenderImage' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RenderImage ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A peer bound before this body runs keeps its Java object, which prevents a duplicate
			// allocation.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates, binds and constructs a Java RenderImage with no arguments, in the same
			// order as the other wrappers.
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
