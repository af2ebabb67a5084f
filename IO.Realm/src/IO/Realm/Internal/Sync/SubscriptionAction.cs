/*
 * Wraps the Java class io.realm.internal.sync.SubscriptionAction, the type the OsSubscription
 * constructor takes. It carries a subscription name, a time-to-live in milliseconds and an update
 * flag. Instances come from the three-argument constructor, the static Create and Update
 * factories, or the two static constants read from Java static fields. Field and method IDs are
 * looked up once and cached. Instance getters choose a virtual or nonvirtual JNI call by comparing
 * the runtime type with ThresholdType, and the n_ callbacks forward Java calls into managed
 * overrides.
 */
using System;
using Android.Runtime;

namespace IO.Realm.Internal.Sync
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='SubscriptionAction']"
	[Register ("io/realm/internal/sync/SubscriptionAction", DoNotGenerateAcw=true)]
	public class SubscriptionAction : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to the Java class io/realm/internal/sync/SubscriptionAction. class_ref
		/// and the threshold properties below read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/sync/SubscriptionAction", typeof (SubscriptionAction));

		static IntPtr ANONYMOUS_SUBSCRIPTION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='SubscriptionAction']/field[@name='ANONYMOUS_SUBSCRIPTION']"
		[Register ("ANONYMOUS_SUBSCRIPTION")]
		public static global::IO.Realm.Internal.Sync.SubscriptionAction AnonymousSubscription {
			// The field ID is looked up once against class_ref. The static field is read and
			// wrapped anew on every access.
			get {
				if (ANONYMOUS_SUBSCRIPTION_jfieldId == IntPtr.Zero)
					ANONYMOUS_SUBSCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANONYMOUS_SUBSCRIPTION", "Lio/realm/internal/sync/SubscriptionAction;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANONYMOUS_SUBSCRIPTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Sync.SubscriptionAction> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NO_SUBSCRIPTION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='SubscriptionAction']/field[@name='NO_SUBSCRIPTION']"
		[Register ("NO_SUBSCRIPTION")]
		public static global::IO.Realm.Internal.Sync.SubscriptionAction NoSubscription {
			// Works the same way as AnonymousSubscription, for the Java NO_SUBSCRIPTION field.
			get {
				if (NO_SUBSCRIPTION_jfieldId == IntPtr.Zero)
					NO_SUBSCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_SUBSCRIPTION", "Lio/realm/internal/sync/SubscriptionAction;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_SUBSCRIPTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Sync.SubscriptionAction> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref with this class's Java handle, which every ID lookup here
		/// uses.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Compared with the runtime type in each instance getter to choose between virtual and
		/// nonvirtual JNI calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this wrapper owns the reference.
		/// </summary>
		protected SubscriptionAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='SubscriptionAction']/constructor[@name='SubscriptionAction' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;JZ)V", "")]
		public unsafe SubscriptionAction (string subscriptionName, long timeToLiveMs, bool update) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A wrapper that already has a Java object attached skips construction, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The name becomes a Java string local reference before the call. The finally deletes
			// it whether or not construction throws.
			IntPtr native_subscriptionName = JNIEnv.NewString (subscriptionName);
			try {
				// The arguments follow (Ljava/lang/String;JZ)V: the name, then timeToLiveMs as a
				// Java long, then update as a Java boolean.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_subscriptionName);
				__args [1] = new JValue (timeToLiveMs);
				__args [2] = new JValue (update);
				// GetType() makes a managed subclass create its own Java type. SetHandle takes the
				// reference before FinishCreateInstance runs the Java constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;JZ)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;JZ)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_subscriptionName);
			}
		}

		static Delegate cb_isUpdate;
#pragma warning disable 0169
		static Delegate GetIsUpdateHandler ()
		{
			if (cb_isUpdate == null)
				cb_isUpdate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUpdate);
			return cb_isUpdate;
		}

		/// <summary>
		/// Java-side entry point for isUpdate on a managed instance. It borrows the reference and
		/// returns the managed IsUpdate.
		/// </summary>
		static bool n_IsUpdate (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Sync.SubscriptionAction __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Sync.SubscriptionAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUpdate;
		}
#pragma warning restore 0169

		IntPtr id_isUpdate;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='SubscriptionAction']/method[@name='isUpdate' and count(parameter)=0]"
		[Register ("isUpdate", "()Z", "GetIsUpdateHandler")]
		public virtual unsafe bool IsUpdate {
			get {
				if (id_isUpdate == IntPtr.Zero)
					id_isUpdate = JNIEnv.GetMethodID (class_ref, "isUpdate", "()Z");
				try {

					bool __ret;
					// For this exact class the call is virtual. For a managed subclass, a
					// nonvirtual call runs the Java isUpdate, so an override calling base does not
					// recurse.
					if (((object) this).GetType () == ThresholdType)
						__ret = JNIEnv.CallBooleanMethod  (Handle, id_isUpdate);
					else
						__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUpdate", "()Z"));
					return __ret;
				} finally {
				}
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Builds a new Java string local reference from the managed Name and hands it to Java.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Sync.SubscriptionAction __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Sync.SubscriptionAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		IntPtr id_getName;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='SubscriptionAction']/method[@name='getName' and count(parameter)=0]"
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
		public virtual unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				try {

					// GetString turns the returned Java string into a managed string. With
					// TransferLocalRef it also frees the local reference.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTimeToLiveMs;
#pragma warning disable 0169
		static Delegate GetGetTimeToLiveMsHandler ()
		{
			if (cb_getTimeToLiveMs == null)
				cb_getTimeToLiveMs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimeToLiveMs);
			return cb_getTimeToLiveMs;
		}

		/// <summary>
		/// Java-side entry point for getTimeToLiveMs. The long passes back unchanged.
		/// </summary>
		static long n_GetTimeToLiveMs (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Sync.SubscriptionAction __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Sync.SubscriptionAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeToLiveMs;
		}
#pragma warning restore 0169

		IntPtr id_getTimeToLiveMs;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='SubscriptionAction']/method[@name='getTimeToLiveMs' and count(parameter)=0]"
		[Register ("getTimeToLiveMs", "()J", "GetGetTimeToLiveMsHandler")]
		public virtual unsafe long TimeToLiveMs {
			get {
				if (id_getTimeToLiveMs == IntPtr.Zero)
					id_getTimeToLiveMs = JNIEnv.GetMethodID (class_ref, "getTimeToLiveMs", "()J");
				try {

					long __ret;
					// Uses the same dispatch rule as IsUpdate. The milliseconds come back as a raw
					// long with no unit conversion.
					if (((object) this).GetType () == ThresholdType)
						__ret = JNIEnv.CallLongMethod  (Handle, id_getTimeToLiveMs);
					else
						__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeToLiveMs", "()J"));
					return __ret;
				} finally {
				}
			}
		}

		static IntPtr id_create_Ljava_lang_String_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='SubscriptionAction']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("create", "(Ljava/lang/String;J)Lio/realm/internal/sync/SubscriptionAction;", "")]
		public static unsafe global::IO.Realm.Internal.Sync.SubscriptionAction Create (string subscriptionName, long timeToLiveMs)
		{
			// Static factory that calls Java's create(String, long). Unlike the constructor it
			// takes no update flag, so the Java side decides that value.
			if (id_create_Ljava_lang_String_J == IntPtr.Zero)
				id_create_Ljava_lang_String_J = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;J)Lio/realm/internal/sync/SubscriptionAction;");
			IntPtr native_subscriptionName = JNIEnv.NewString (subscriptionName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_subscriptionName);
				__args [1] = new JValue (timeToLiveMs);
				// Wraps whatever object Java returns, taking ownership of its local reference. The
				// name's reference is deleted in the finally.
				global::IO.Realm.Internal.Sync.SubscriptionAction __ret = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Sync.SubscriptionAction> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_subscriptionName);
			}
		}

		static Delegate cb_shouldCreateSubscriptions;
#pragma warning disable 0169
		static Delegate GetShouldCreateSubscriptionsHandler ()
		{
			if (cb_shouldCreateSubscriptions == null)
				cb_shouldCreateSubscriptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldCreateSubscriptions);
			return cb_shouldCreateSubscriptions;
		}

		/// <summary>
		/// Java-side entry point for shouldCreateSubscriptions. It borrows the instance reference
		/// and calls the managed method.
		/// </summary>
		static bool n_ShouldCreateSubscriptions (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Sync.SubscriptionAction __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Sync.SubscriptionAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldCreateSubscriptions ();
		}
#pragma warning restore 0169

		IntPtr id_shouldCreateSubscriptions;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='SubscriptionAction']/method[@name='shouldCreateSubscriptions' and count(parameter)=0]"
		[Register ("shouldCreateSubscriptions", "()Z", "GetShouldCreateSubscriptionsHandler")]
		public virtual unsafe bool ShouldCreateSubscriptions ()
		{
			if (id_shouldCreateSubscriptions == IntPtr.Zero)
				id_shouldCreateSubscriptions = JNIEnv.GetMethodID (class_ref, "shouldCreateSubscriptions", "()Z");
			try {
				bool __ret;
				// Uses the same virtual or nonvirtual choice as the getters. The boolean comes
				// from the Java implementation, not from any managed state.
				if (((object) this).GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_shouldCreateSubscriptions);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldCreateSubscriptions", "()Z"));
				return __ret;
			} finally {
			}
		}

		static IntPtr id_update_Ljava_lang_String_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.sync']/class[@name='SubscriptionAction']/method[@name='update' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("update", "(Ljava/lang/String;J)Lio/realm/internal/sync/SubscriptionAction;", "")]
		public static unsafe global::IO.Realm.Internal.Sync.SubscriptionAction Update (string subscriptionName, long timeToLiveMs)
		{
			// Same shape as Create, but it calls Java's update(String, long). The ID is cached
			// separately because the two are different Java methods.
			if (id_update_Ljava_lang_String_J == IntPtr.Zero)
				id_update_Ljava_lang_String_J = JNIEnv.GetStaticMethodID (class_ref, "update", "(Ljava/lang/String;J)Lio/realm/internal/sync/SubscriptionAction;");
			IntPtr native_subscriptionName = JNIEnv.NewString (subscriptionName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_subscriptionName);
				__args [1] = new JValue (timeToLiveMs);
				// The result is wrapped with TransferLocalRef, and the finally then deletes the
				// name's local reference even if the call throws.
				global::IO.Realm.Internal.Sync.SubscriptionAction __ret = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Sync.SubscriptionAction> (JNIEnv.CallStaticObjectMethod  (class_ref, id_update_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_subscriptionName);
			}
		}

	}
}
