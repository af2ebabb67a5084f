/*
 * Binds the Java class io/realm/internal/android/AndroidRealmNotifier, a RealmNotifier, to C#. Its
 * constructor creates the Java notifier from a shared realm and a capabilities object, and Post
 * hands a runnable to the Java post method and returns the Java result. The n_Post handler and its
 * cached delegate carry calls from Java back into Post, so a managed subclass can override it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal.Android {
	[global::Android.Runtime.Register ("io/realm/internal/android/AndroidRealmNotifier", DoNotGenerateAcw = true)]
	public class AndroidRealmNotifier : global::IO.Realm.Internal.RealmNotifier
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/android/AndroidRealmNotifier", typeof (AndroidRealmNotifier));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AndroidRealmNotifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lio/realm/internal/OsSharedRealm;Lio/realm/internal/Capabilities;)V", "")]
		public unsafe AndroidRealmNotifier (global::IO.Realm.Internal.OsSharedRealm sharedRealm, global::IO.Realm.Internal.ICapabilities capabilities) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once if the runtime already bound this wrapper to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((sharedRealm == null) ? IntPtr.Zero : sharedRealm.Handle);
				// Null sharedRealm or capabilities are passed to Java as null references;
				// capabilities is an interface, so its handle is read through a cast to
				// Java.Lang.Object.
				__args [1] = new JniArgumentValue ((capabilities == null) ? IntPtr.Zero : ((global::Java.Lang.Object) capabilities).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/realm/internal/OsSharedRealm;Lio/realm/internal/Capabilities;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/realm/internal/OsSharedRealm;Lio/realm/internal/Capabilities;)V", this, __args);
			} finally {
				// Both arguments stay alive until the JNI calls finish, so their handles are not
				// released while Java uses them.
				global::System.GC.KeepAlive (sharedRealm);
				global::System.GC.KeepAlive (capabilities);
			}
		}

		[global::Android.Runtime.Register ("post", "(Ljava/lang/Runnable;)Z", "GetPost_Ljava_lang_Runnable_Handler")]
		unsafe public override bool Post (global::Java.Lang.IRunnable runnable)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
				// The boolean comes straight from Java's post; this wrapper adds no logic of its
				// own.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("post.(Ljava/lang/Runnable;)Z", this, __args);
			} finally {
				global::System.GC.KeepAlive (runnable);
			}
		}

            /// <summary>
            /// Called from Java: resolves the wrappers for this object and the runnable without
            /// taking either reference, then calls Post so a managed override runs.
            /// </summary>
            static bool n_Post_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_runnable)
            {
                var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Android.AndroidRealmNotifier>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                var runnable = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable>(native_runnable, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.Post(runnable);
                return __ret;
            }

            /// <summary>
            /// Builds the callback delegate on first use and reuses it on every later request.
            /// </summary>
            static Delegate GetPost_Ljava_lang_Runnable_Handler()
            {
                if (cb_post_Ljava_lang_Runnable_ == null)
                    cb_post_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_Post_Ljava_lang_Runnable_);
                return cb_post_Ljava_lang_Runnable_;
            }

            static Delegate cb_post_Ljava_lang_Runnable_;
	}
}
