/*
 * Wraps a Java IdentityHashMap subclass that takes one type parameter and adds an add method
 * taking a single key. Construction either adopts an existing handle through the protected
 * constructor or creates a new Java object through _members. Add calls the Java method by name and
 * signature. A managed override can be reached from Java through GetAdd_Ljava_lang_Object_Handler
 * and n_Add_Ljava_lang_Object_.
 */
namespace IO.Realm.Internal {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using global::Android.Runtime;
    using Java.Interop;
    using Java.Lang;
    using Object = Java.Lang.Object;

	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='IdentitySet']"
    [global::Android.Runtime.Register ("io/realm/internal/IdentitySet", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string [] {"K"})]
	public class IdentitySet : global::Java.Util.IdentityHashMap {

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/IdentitySet", typeof (IdentitySet));

		static Delegate? cb_add_Ljava_lang_Object_;

		// Class handle taken from _members. The new modifier hides the inherited static of the
		// same name, and ThresholdClass returns the same handle.
		internal static new IntPtr class_ref {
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

		protected IdentitySet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.realm.internal']/class[@name='IdentitySet']/constructor[@name='IdentitySet' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IdentitySet () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java object was already attached while the base
			// constructor ran, so no second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance creates the Java object for GetType(), and SetHandle takes
				// ownership of the returned local reference. FinishCreateInstance runs only once
				// the handle is in place.
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate? GetAdd_Ljava_lang_Object_Handler ()
		{
			if (cb_add_Ljava_lang_Object_ == null)
				cb_add_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Ljava_lang_Object_);
			return cb_add_Ljava_lang_Object_;
		}

		// Entry point for Java calls to add. It wraps the key without taking ownership and
		// dispatches to the managed Add, so a managed override runs.
		static void n_Add_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_key)
		{
			IO.Realm.Internal.IdentitySet? __this = global::Java.Lang.Object.GetObject<IO.Realm.Internal.IdentitySet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object? key = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_key, JniHandleOwnership.DoNotTransfer);
			__this!.Add (key!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='IdentitySet']/method[@name='add' and count(parameter)=1 and parameter[1][@type='K']]"
        [global::Android.Runtime.Register ("add", "(Ljava/lang/Object;)V", "GetAdd_Ljava_lang_Object_Handler")]
		public virtual unsafe void Add (Java.Lang.Object key)
		{
			// The key becomes a local reference, or zero for null, which is freed in finally even
			// if the Java call throws.
			IntPtr native_key = JNIEnv.ToLocalJniHandle (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("add.(Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				// KeepAlive holds the managed key until the call has finished, so it is not
				// collected while its handle is in use.
				GC.KeepAlive (key);
			}
		}

	}
}
