/*
 * Wraps a Java object that implements obmetro.android.smartcard.interfaces.ISyncHost so managed
 * code can call it through JNI. It also exposes static callbacks so Java can call into a managed
 * ISyncHost. Each outgoing call looks up its Java method ID on first use and caches it in an
 * instance field, resolved against class_ref. It then packs any arguments into a stack-allocated
 * JValue array and converts the returned Java string or boolean to a managed value. Incoming calls
 * reach the GetXxxHandler methods named in each Register attribute; these build one delegate per
 * method, and its n_ function finds the managed peer from the raw handle and forwards the call.
 * The constructor obtains class_ref and Dispose releases it, so every outgoing method ID lookup
 * depends on the wrapper not yet being disposed.
 */
using System;
using Android.Runtime;

namespace Obmetro.Android.Smartcard.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ISyncHost']"
	[Register("obmetro/android/smartcard/interfaces/ISyncHost", DoNotGenerateAcw = true)]
	internal class ISyncHostInvoker : global::Java.Lang.Object, global::Obmetro.Android.Smartcard.Interfaces.ISyncHost
	{
		/// <summary>
		/// Cached JNI method ID for GetBrandingURL; IntPtr.Zero means it has not been looked up
		/// yet. It is an instance field because it is resolved against this instance's class_ref,
		/// so two wrappers each pay for one lookup.
		/// </summary>
		IntPtr id_GetBrandingURL;
		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ISyncHost']/method[@name='GetBrandingURL' and count(parameter)=0]"
		[Register ("GetBrandingURL", "()Ljava/lang/String;", "GetGetBrandingURLHandler:Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker, SymeVio")]
		public string BrandingURL {
			get {
				// Looks up the ID only on the first read; later reads reuse the cached value and
				// skip the JNI lookup.
				if (id_GetBrandingURL == IntPtr.Zero)
					id_GetBrandingURL = JNIEnv.GetMethodID (class_ref, "GetBrandingURL", "()Ljava/lang/String;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to
				// GetString, which takes ownership after reading the text. Each read therefore
				// leaves no extra local reference behind, which matters if this getter is called
				// in a loop on one JNI frame.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetBrandingURL), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached JNI method ID for GetRenderDataURL, filled on first use in the same way as
		/// id_GetBrandingURL.
		/// </summary>
		IntPtr id_GetRenderDataURL;
		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ISyncHost']/method[@name='GetRenderDataURL' and count(parameter)=0]"
		[Register ("GetRenderDataURL", "()Ljava/lang/String;", "GetGetRenderDataURLHandler:Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker, SymeVio")]
		public string RenderDataURL {
			get {
				// The same lazy lookup as BrandingURL: the cost of resolving the ID is paid once
				// per wrapper.
				if (id_GetRenderDataURL == IntPtr.Zero)
					id_GetRenderDataURL = JNIEnv.GetMethodID (class_ref, "GetRenderDataURL", "()Ljava/lang/String;");
				// Ownership of the returned string reference passes to GetString, so nothing is
				// left to delete here.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetRenderDataURL), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached JNI method ID for CanSyncCard(byte[]), whose signature is ([B)Z: one byte array
		/// in, a boolean out.
		/// </summary>
		IntPtr id_CanSyncCard_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ISyncHost']/method[@name='CanSyncCard' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("CanSyncCard", "([B)Z", "GetCanSyncCard_arrayBHandler:Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker, SymeVio")]
		public unsafe bool CanSyncCard (byte[] p0)
		{
			// Resolves the ID only once per wrapper.
			if (id_CanSyncCard_arrayB == IntPtr.Zero)
				id_CanSyncCard_arrayB = JNIEnv.GetMethodID (class_ref, "CanSyncCard", "([B)Z");
			// Copies the managed bytes into a new Java byte[] local reference. The Java method
			// works on this copy, not on p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// One slot is enough for the single argument. Because the slot is stackalloc'd, it
			// vanishes with this frame and needs no freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The boolean comes back as a primitive, so no returned reference needs releasing.
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_CanSyncCard_arrayB, __args);
			// This step runs only for a non-null p0, the case in which a Java array was built from
			// it. Any changes the Java side made to the copy are written back into p0 before the
			// local reference is deleted, so callers see CanSyncCard mutate their array as if it
			// had been passed directly.
			if (p0 != null) {
			  JNIEnv.CopyArray (native_p0, p0);
			  JNIEnv.DeleteLocalRef (native_p0);
			}
			// The result is captured before the copy-back so the copy cannot affect what is
			// returned.
			return __rm;
		}

		/// <summary>
		/// Cached JNI method ID for CardInserted, which takes an ISyncEvents and an
		/// ICardInsertedParams and returns nothing.
		/// </summary>
		IntPtr id_CardInserted_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_ICardInsertedParams_;
		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ISyncHost']/method[@name='CardInserted' and count(parameter)=2 and parameter[1][@type='obmetro.android.smartcard.interfaces.ISyncEvents'] and parameter[2][@type='obmetro.android.smartcard.interfaces.ICardInsertedParams']]"
		[Register ("CardInserted", "(Lrpl/android/smartcard/interfaces/ISyncEvents;Lrpl/android/smartcard/interfaces/ICardInsertedParams;)V", "GetCardInserted_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_ICardInsertedParams_Handler:Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker, SymeVio")]
		public unsafe void CardInserted (global::Obmetro.Android.Smartcard.Interfaces.ISyncEvents p0, global::Obmetro.Android.Smartcard.Interfaces.ICardInsertedParams p1)
		{
			// Resolved on first call and kept for the wrapper's lifetime.
			if (id_CardInserted_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_ICardInsertedParams_ == IntPtr.Zero)
				id_CardInserted_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_ICardInsertedParams_ = JNIEnv.GetMethodID (class_ref, "CardInserted", "(Lrpl/android/smartcard/interfaces/ISyncEvents;Lrpl/android/smartcard/interfaces/ICardInsertedParams;)V");
			// Two argument slots, in the same order as the Java signature: events first, params
			// second.
			JValue* __args = stackalloc JValue [2];
			// A null managed argument is passed as a Java null. Otherwise the cast requires the
			// argument to be a Java.Lang.Object, and an InvalidCastException is thrown if it is
			// not. Its existing handle is passed, so Java sees the same object rather than a new
			// one.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Same null-or-handle rule for the params argument.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// A void call: any effect on the caller happens through the events object passed in
			// p0.
			JNIEnv.CallVoidMethod  (Handle, id_CardInserted_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_ICardInsertedParams_, __args);
		}

		/// <summary>
		/// Cached JNI method ID for CardInsertedURL, a no-argument method returning a string.
		/// </summary>
		IntPtr id_CardInsertedURL;
		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ISyncHost']/method[@name='CardInsertedURL' and count(parameter)=0]"
		[Register ("CardInsertedURL", "()Ljava/lang/String;", "GetCardInsertedURLHandler:Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker, SymeVio")]
		public unsafe string CardInsertedURL ()
		{
			// Resolved on first call only.
			if (id_CardInsertedURL == IntPtr.Zero)
				id_CardInsertedURL = JNIEnv.GetMethodID (class_ref, "CardInsertedURL", "()Ljava/lang/String;");
			// As with the URL properties, ownership of the returned reference moves to GetString
			// so no local reference leaks per call.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_CardInsertedURL), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached JNI method ID for DoHeartbeat(IDoHeartbeatEvents, IDoHeartbeatParams).
		/// </summary>
		IntPtr id_DoHeartbeat_Lrpl_android_smartcard_interfaces_IDoHeartbeatEvents_Lrpl_android_smartcard_interfaces_IDoHeartbeatParams_;
		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ISyncHost']/method[@name='DoHeartbeat' and count(parameter)=2 and parameter[1][@type='obmetro.android.smartcard.interfaces.IDoHeartbeatEvents'] and parameter[2][@type='obmetro.android.smartcard.interfaces.IDoHeartbeatParams']]"
		[Register ("DoHeartbeat", "(Lrpl/android/smartcard/interfaces/IDoHeartbeatEvents;Lrpl/android/smartcard/interfaces/IDoHeartbeatParams;)V", "GetDoHeartbeat_Lrpl_android_smartcard_interfaces_IDoHeartbeatEvents_Lrpl_android_smartcard_interfaces_IDoHeartbeatParams_Handler:Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker, SymeVio")]
		public unsafe void DoHeartbeat (global::Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatEvents p0, global::Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatParams p1)
		{
			// Lazy lookup, once per wrapper.
			if (id_DoHeartbeat_Lrpl_android_smartcard_interfaces_IDoHeartbeatEvents_Lrpl_android_smartcard_interfaces_IDoHeartbeatParams_ == IntPtr.Zero)
				id_DoHeartbeat_Lrpl_android_smartcard_interfaces_IDoHeartbeatEvents_Lrpl_android_smartcard_interfaces_IDoHeartbeatParams_ = JNIEnv.GetMethodID (class_ref, "DoHeartbeat", "(Lrpl/android/smartcard/interfaces/IDoHeartbeatEvents;Lrpl/android/smartcard/interfaces/IDoHeartbeatParams;)V");
			JValue* __args = stackalloc JValue [2];
			// Null becomes a Java null; a non-null argument must be a Java.Lang.Object so that its
			// handle can be passed.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Void call; the arguments are passed as existing handles, so the Java side works on
			// the same objects the caller holds.
			JNIEnv.CallVoidMethod  (Handle, id_DoHeartbeat_Lrpl_android_smartcard_interfaces_IDoHeartbeatEvents_Lrpl_android_smartcard_interfaces_IDoHeartbeatParams_, __args);
		}

		/// <summary>
		/// Cached JNI method ID for DoHeartbeatURL, a no-argument string method.
		/// </summary>
		IntPtr id_DoHeartbeatURL;
		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ISyncHost']/method[@name='DoHeartbeatURL' and count(parameter)=0]"
		[Register ("DoHeartbeatURL", "()Ljava/lang/String;", "GetDoHeartbeatURLHandler:Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker, SymeVio")]
		public unsafe string DoHeartbeatURL ()
		{
			if (id_DoHeartbeatURL == IntPtr.Zero)
				id_DoHeartbeatURL = JNIEnv.GetMethodID (class_ref, "DoHeartbeatURL", "()Ljava/lang/String;");
			// GetString takes over the returned local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_DoHeartbeatURL), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached JNI method ID for GetRenderData(IGetRenderDataEvents, IGetRenderDataParams).
		/// </summary>
		IntPtr id_GetRenderData_Lrpl_android_smartcard_interfaces_IGetRenderDataEvents_Lrpl_android_smartcard_interfaces_IGetRenderDataParams_;
		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ISyncHost']/method[@name='GetRenderData' and count(parameter)=2 and parameter[1][@type='obmetro.android.smartcard.interfaces.IGetRenderDataEvents'] and parameter[2][@type='obmetro.android.smartcard.interfaces.IGetRenderDataParams']]"
		[Register ("GetRenderData", "(Lrpl/android/smartcard/interfaces/IGetRenderDataEvents;Lrpl/android/smartcard/interfaces/IGetRenderDataParams;)V", "GetGetRenderData_Lrpl_android_smartcard_interfaces_IGetRenderDataEvents_Lrpl_android_smartcard_interfaces_IGetRenderDataParams_Handler:Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker, SymeVio")]
		public unsafe void GetRenderData (global::Obmetro.Android.Smartcard.Interfaces.IGetRenderDataEvents p0, global::Obmetro.Android.Smartcard.Interfaces.IGetRenderDataParams p1)
		{
			// Lazy lookup, once per wrapper.
			if (id_GetRenderData_Lrpl_android_smartcard_interfaces_IGetRenderDataEvents_Lrpl_android_smartcard_interfaces_IGetRenderDataParams_ == IntPtr.Zero)
				id_GetRenderData_Lrpl_android_smartcard_interfaces_IGetRenderDataEvents_Lrpl_android_smartcard_interfaces_IGetRenderDataParams_ = JNIEnv.GetMethodID (class_ref, "GetRenderData", "(Lrpl/android/smartcard/interfaces/IGetRenderDataEvents;Lrpl/android/smartcard/interfaces/IGetRenderDataParams;)V");
			JValue* __args = stackalloc JValue [2];
			// Events and params follow the same null-or-handle conversion as CardInserted.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Void call; nothing is returned, so no reference is left to clean up.
			JNIEnv.CallVoidMethod  (Handle, id_GetRenderData_Lrpl_android_smartcard_interfaces_IGetRenderDataEvents_Lrpl_android_smartcard_interfaces_IGetRenderDataParams_, __args);
		}

		/// <summary>
		/// Cached JNI method ID for ProcessCommandList, which reuses ISyncEvents as its first
		/// parameter, as CardInserted does.
		/// </summary>
		IntPtr id_ProcessCommandList_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_IProcessCommandListParams_;
		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ISyncHost']/method[@name='ProcessCommandList' and count(parameter)=2 and parameter[1][@type='obmetro.android.smartcard.interfaces.ISyncEvents'] and parameter[2][@type='obmetro.android.smartcard.interfaces.IProcessCommandListParams']]"
		[Register ("ProcessCommandList", "(Lrpl/android/smartcard/interfaces/ISyncEvents;Lrpl/android/smartcard/interfaces/IProcessCommandListParams;)V", "GetProcessCommandList_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_IProcessCommandListParams_Handler:Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker, SymeVio")]
		public unsafe void ProcessCommandList (global::Obmetro.Android.Smartcard.Interfaces.ISyncEvents p0, global::Obmetro.Android.Smartcard.Interfaces.IProcessCommandListParams p1)
		{
			// Lazy lookup, once per wrapper.
			if (id_ProcessCommandList_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_IProcessCommandListParams_ == IntPtr.Zero)
				id_ProcessCommandList_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_IProcessCommandListParams_ = JNIEnv.GetMethodID (class_ref, "ProcessCommandList", "(Lrpl/android/smartcard/interfaces/ISyncEvents;Lrpl/android/smartcard/interfaces/IProcessCommandListParams;)V");
			JValue* __args = stackalloc JValue [2];
			// A null argument is passed as a Java null; otherwise the object's own handle is
			// passed.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Void call made on this wrapper's Java object.
			JNIEnv.CallVoidMethod  (Handle, id_ProcessCommandList_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_IProcessCommandListParams_, __args);
		}

		/// <summary>
		/// Cached JNI method ID for ProcessCommandListResponseURL.
		/// </summary>
		IntPtr id_ProcessCommandListResponseURL;
		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ISyncHost']/method[@name='ProcessCommandListResponseURL' and count(parameter)=0]"
		[Register ("ProcessCommandListResponseURL", "()Ljava/lang/String;", "GetProcessCommandListResponseURLHandler:Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker, SymeVio")]
		public unsafe string ProcessCommandListResponseURL ()
		{
			if (id_ProcessCommandListResponseURL == IntPtr.Zero)
				id_ProcessCommandListResponseURL = JNIEnv.GetMethodID (class_ref, "ProcessCommandListResponseURL", "()Ljava/lang/String;");
			// The returned string's local reference is consumed by GetString.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_ProcessCommandListResponseURL), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached JNI method ID for SOAPUrl.
		/// </summary>
		IntPtr id_SOAPUrl;
		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ISyncHost']/method[@name='SOAPUrl' and count(parameter)=0]"
		[Register ("SOAPUrl", "()Ljava/lang/String;", "GetSOAPUrlHandler:Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker, SymeVio")]
		public unsafe string SOAPUrl ()
		{
			if (id_SOAPUrl == IntPtr.Zero)
				id_SOAPUrl = JNIEnv.GetMethodID (class_ref, "SOAPUrl", "()Ljava/lang/String;");
			// Same string conversion as the other URL methods; ownership of the reference moves to
			// GetString.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_SOAPUrl), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static and filled on first request, so every instance and every later request shares one
		/// delegate for GetBrandingURL calls coming from Java.
		/// </summary>
		static Delegate cb_GetBrandingURL;
#pragma warning disable 0169
		/// <summary>
		/// This is the handler named in the Register attribute on BrandingURL; it supplies the
		/// callback that lets Java code reach the managed getter.
		/// </summary>
		static Delegate GetGetBrandingURLHandler ()
		{
			if (cb_GetBrandingURL == null)
				cb_GetBrandingURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBrandingURL);
			return cb_GetBrandingURL;
		}

		/// <summary>
		/// Runs when Java calls GetBrandingURL on an object backed by a managed ISyncHost.
		/// </summary>
		static IntPtr n_GetBrandingURL (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's reference untouched while the managed peer for
			// native__this is found.
			global::Obmetro.Android.Smartcard.Interfaces.ISyncHost __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ISyncHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new Java string local reference, which becomes the Java return
			// value.
			return JNIEnv.NewString (__this.BrandingURL);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared delegate for RenderDataURL callbacks, created on first request.
		/// </summary>
		static Delegate cb_GetRenderDataURL;
#pragma warning disable 0169
		static Delegate GetGetRenderDataURLHandler ()
		{
			if (cb_GetRenderDataURL == null)
				cb_GetRenderDataURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRenderDataURL);
			return cb_GetRenderDataURL;
		}

		static IntPtr n_GetRenderDataURL (IntPtr jnienv, IntPtr native__this)
		{
			// The managed peer is looked up without taking ownership of native__this.
			global::Obmetro.Android.Smartcard.Interfaces.ISyncHost __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ISyncHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is converted into a new Java string and returned to the Java
			// caller.
			return JNIEnv.NewString (__this.RenderDataURL);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared delegate for CanSyncCard callbacks; its Func shape has three pointers in and a
		/// bool out, matching ([B)Z.
		/// </summary>
		static Delegate cb_CanSyncCard_arrayB;
#pragma warning disable 0169
		static Delegate GetCanSyncCard_arrayBHandler ()
		{
			if (cb_CanSyncCard_arrayB == null)
				cb_CanSyncCard_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanSyncCard_arrayB);
			return cb_CanSyncCard_arrayB;
		}

		/// <summary>
		/// This is the Java-to-managed direction of CanSyncCard, mirroring the copy-in/copy-back
		/// done by the outgoing method.
		/// </summary>
		static bool n_CanSyncCard_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Obmetro.Android.Smartcard.Interfaces.ISyncHost __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ISyncHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte[] into a fresh managed array. DoNotTransfer leaves the Java
			// array owned by its caller, so it is not deleted here.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __rm = __this.CanSyncCard (p0);
			// Writes any changes the managed implementation made back into the Java array so the
			// Java caller sees them; a null array has nothing to copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __rm;
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared delegate for CardInserted callbacks; Action because the Java method is void.
		/// </summary>
		static Delegate cb_CardInserted_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_ICardInsertedParams_;
#pragma warning disable 0169
		static Delegate GetCardInserted_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_ICardInsertedParams_Handler ()
		{
			if (cb_CardInserted_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_ICardInsertedParams_ == null)
				cb_CardInserted_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_ICardInsertedParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CardInserted_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_ICardInsertedParams_);
			return cb_CardInserted_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_ICardInsertedParams_;
		}

		/// <summary>
		/// Receives raw handles for the target and both arguments, all still owned by the Java
		/// caller.
		/// </summary>
		static void n_CardInserted_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_ICardInsertedParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Obmetro.Android.Smartcard.Interfaces.ISyncHost __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ISyncHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each argument is resolved to its managed peer with DoNotTransfer, so no Java
			// reference is consumed.
			global::Obmetro.Android.Smartcard.Interfaces.ISyncEvents p0 = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ISyncEvents> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Obmetro.Android.Smartcard.Interfaces.ICardInsertedParams p1 = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ICardInsertedParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed implementation; any effect it has flows through p0 or p1.
			__this.CardInserted (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared delegate for CardInsertedURL callbacks.
		/// </summary>
		static Delegate cb_CardInsertedURL;
#pragma warning disable 0169
		static Delegate GetCardInsertedURLHandler ()
		{
			if (cb_CardInsertedURL == null)
				cb_CardInsertedURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CardInsertedURL);
			return cb_CardInsertedURL;
		}

		static IntPtr n_CardInsertedURL (IntPtr jnienv, IntPtr native__this)
		{
			global::Obmetro.Android.Smartcard.Interfaces.ISyncHost __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ISyncHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The method result is wrapped in a new Java string, which becomes the return value.
			return JNIEnv.NewString (__this.CardInsertedURL ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared delegate for DoHeartbeat callbacks.
		/// </summary>
		static Delegate cb_DoHeartbeat_Lrpl_android_smartcard_interfaces_IDoHeartbeatEvents_Lrpl_android_smartcard_interfaces_IDoHeartbeatParams_;
#pragma warning disable 0169
		static Delegate GetDoHeartbeat_Lrpl_android_smartcard_interfaces_IDoHeartbeatEvents_Lrpl_android_smartcard_interfaces_IDoHeartbeatParams_Handler ()
		{
			if (cb_DoHeartbeat_Lrpl_android_smartcard_interfaces_IDoHeartbeatEvents_Lrpl_android_smartcard_interfaces_IDoHeartbeatParams_ == null)
				cb_DoHeartbeat_Lrpl_android_smartcard_interfaces_IDoHeartbeatEvents_Lrpl_android_smartcard_interfaces_IDoHeartbeatParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoHeartbeat_Lrpl_android_smartcard_interfaces_IDoHeartbeatEvents_Lrpl_android_smartcard_interfaces_IDoHeartbeatParams_);
			return cb_DoHeartbeat_Lrpl_android_smartcard_interfaces_IDoHeartbeatEvents_Lrpl_android_smartcard_interfaces_IDoHeartbeatParams_;
		}

		static void n_DoHeartbeat_Lrpl_android_smartcard_interfaces_IDoHeartbeatEvents_Lrpl_android_smartcard_interfaces_IDoHeartbeatParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Obmetro.Android.Smartcard.Interfaces.ISyncHost __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ISyncHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Arguments are converted the same way as in n_CardInserted: peer lookup only, no
			// ownership taken.
			global::Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatEvents p0 = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatEvents> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatParams p1 = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed DoHeartbeat with both resolved arguments.
			__this.DoHeartbeat (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared delegate for DoHeartbeatURL callbacks.
		/// </summary>
		static Delegate cb_DoHeartbeatURL;
#pragma warning disable 0169
		static Delegate GetDoHeartbeatURLHandler ()
		{
			if (cb_DoHeartbeatURL == null)
				cb_DoHeartbeatURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DoHeartbeatURL);
			return cb_DoHeartbeatURL;
		}

		static IntPtr n_DoHeartbeatURL (IntPtr jnienv, IntPtr native__this)
		{
			global::Obmetro.Android.Smartcard.Interfaces.ISyncHost __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ISyncHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result becomes a new Java string returned to the Java caller.
			return JNIEnv.NewString (__this.DoHeartbeatURL ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared delegate for GetRenderData callbacks.
		/// </summary>
		static Delegate cb_GetRenderData_Lrpl_android_smartcard_interfaces_IGetRenderDataEvents_Lrpl_android_smartcard_interfaces_IGetRenderDataParams_;
#pragma warning disable 0169
		static Delegate GetGetRenderData_Lrpl_android_smartcard_interfaces_IGetRenderDataEvents_Lrpl_android_smartcard_interfaces_IGetRenderDataParams_Handler ()
		{
			if (cb_GetRenderData_Lrpl_android_smartcard_interfaces_IGetRenderDataEvents_Lrpl_android_smartcard_interfaces_IGetRenderDataParams_ == null)
				cb_GetRenderData_Lrpl_android_smartcard_interfaces_IGetRenderDataEvents_Lrpl_android_smartcard_interfaces_IGetRenderDataParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRenderData_Lrpl_android_smartcard_interfaces_IGetRenderDataEvents_Lrpl_android_smartcard_interfaces_IGetRenderDataParams_);
			return cb_GetRenderData_Lrpl_android_smartcard_interfaces_IGetRenderDataEvents_Lrpl_android_smartcard_interfaces_IGetRenderDataParams_;
		}

		static void n_GetRenderData_Lrpl_android_smartcard_interfaces_IGetRenderDataEvents_Lrpl_android_smartcard_interfaces_IGetRenderDataParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Obmetro.Android.Smartcard.Interfaces.ISyncHost __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ISyncHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The events and params handles are resolved to managed peers without taking
			// ownership.
			global::Obmetro.Android.Smartcard.Interfaces.IGetRenderDataEvents p0 = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IGetRenderDataEvents> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Obmetro.Android.Smartcard.Interfaces.IGetRenderDataParams p1 = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IGetRenderDataParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed GetRenderData.
			__this.GetRenderData (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared delegate for ProcessCommandList callbacks.
		/// </summary>
		static Delegate cb_ProcessCommandList_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_IProcessCommandListParams_;
#pragma warning disable 0169
		static Delegate GetProcessCommandList_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_IProcessCommandListParams_Handler ()
		{
			if (cb_ProcessCommandList_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_IProcessCommandListParams_ == null)
				cb_ProcessCommandList_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_IProcessCommandListParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessCommandList_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_IProcessCommandListParams_);
			return cb_ProcessCommandList_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_IProcessCommandListParams_;
		}

		static void n_ProcessCommandList_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_IProcessCommandListParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Obmetro.Android.Smartcard.Interfaces.ISyncHost __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ISyncHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are resolved the same way as in the other two-argument callbacks.
			global::Obmetro.Android.Smartcard.Interfaces.ISyncEvents p0 = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ISyncEvents> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Obmetro.Android.Smartcard.Interfaces.IProcessCommandListParams p1 = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IProcessCommandListParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed ProcessCommandList.
			__this.ProcessCommandList (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared delegate for ProcessCommandListResponseURL callbacks.
		/// </summary>
		static Delegate cb_ProcessCommandListResponseURL;
#pragma warning disable 0169
		static Delegate GetProcessCommandListResponseURLHandler ()
		{
			if (cb_ProcessCommandListResponseURL == null)
				cb_ProcessCommandListResponseURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ProcessCommandListResponseURL);
			return cb_ProcessCommandListResponseURL;
		}

		static IntPtr n_ProcessCommandListResponseURL (IntPtr jnienv, IntPtr native__this)
		{
			global::Obmetro.Android.Smartcard.Interfaces.ISyncHost __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ISyncHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result becomes a new Java string returned to Java.
			return JNIEnv.NewString (__this.ProcessCommandListResponseURL ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared delegate for SOAPUrl callbacks.
		/// </summary>
		static Delegate cb_SOAPUrl;
#pragma warning disable 0169
		static Delegate GetSOAPUrlHandler ()
		{
			if (cb_SOAPUrl == null)
				cb_SOAPUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SOAPUrl);
			return cb_SOAPUrl;
		}

		static IntPtr n_SOAPUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Obmetro.Android.Smartcard.Interfaces.ISyncHost __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ISyncHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted into a Java string for the caller.
			return JNIEnv.NewString (__this.SOAPUrl ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. Every GetMethodID
		/// call above resolves against it, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited GetObject so callers get the wrapper typed as ISyncHost; transfer
		/// says whether the handle's reference is taken over.
		/// </summary>
		public static new ISyncHost GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISyncHost> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before the base class sees the handle. A handle
		/// to a Java object that does not implement ISyncHost therefore throws InvalidCastException
		/// naming its actual class instead of becoming a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "obmetro.android.smartcard.interfaces.ISyncHost"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base class disposes the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field means a second Dispose skips the delete, and it marks the class
			// reference as gone.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base call, so by the time this body runs Handle is known
		/// to be an ISyncHost.
		/// </summary>
		public ISyncHostInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference that outlives this call, and the local
			// one is dropped at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Class of the ISyncHost interface itself, taken from _members and used by Validate. It
		/// differs from class_ref, which is the concrete class of each wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, which here is ISyncHostInvoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Per-type JNI metadata keyed by the Java interface name; it is the source of
		/// java_class_ref and ThresholdType and is shared by all instances.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("obmetro/android/smartcard/interfaces/ISyncHost", typeof (ISyncHostInvoker));
	}
}
