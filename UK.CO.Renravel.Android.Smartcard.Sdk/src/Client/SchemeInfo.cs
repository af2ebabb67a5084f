/*
 * Wraps a Java SchemeInfo object so C# code can create it and read or write its fields, with every
 * property forwarding to the Java getter or setter through a JNI call keyed by method name and
 * signature. All of these calls go through one shared peer-members table, _members, which is bound
 * to the Java class name. Calls can also run the other way. When Java calls a getter or setter on
 * an instance backed by a managed subclass, the runtime asks the matching Get...Handler for a
 * cached delegate, and the n_ method finds the managed peer and runs the C# property. String
 * arguments cross as JNI local references, and each path creates and releases its own.
 * IsSearchable and StaticQRRegex have getters only, on both sides.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='SchemeInfo']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/client/SchemeInfo", DoNotGenerateAcw=true)]
	public class SchemeInfo : global::Java.Lang.Object {
		/// <summary>
		/// Ties this managed type to the Java class by its JNI name. Every constructor, getter and
		/// setter below resolves its Java method ID through this one object, so the class-name
		/// string must match the one in the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/client/SchemeInfo", typeof (SchemeInfo));

		/// <summary>
		/// Exposes to the assembly the JNI class handle that _members already holds, so callers
		/// need no separate class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's own members table, so inherited JNI
		/// operations resolve methods on this Java class rather than on java.lang.Object. The
		/// attributes hide it from debugger views and code completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This property and ThresholdType tell the base class which Java class and which managed
		/// type mark this binding's level in the hierarchy. Both are read from _members, so they
		/// describe the same pairing.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the given reference or leaves it with the caller. The runtime can use this
		/// constructor when it needs a managed wrapper for a bare SchemeInfo handle.
		/// </summary>
		protected SchemeInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The descriptor in this attribute, and the same text in __id, lists the Java
		/// constructor's parameters in order: eight strings, an int (I), a Date, the enum, a string
		/// and a boolean (Z), returning void (V). The __args slots below must follow exactly that
		/// order.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/util/Date;Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;Ljava/lang/String;Z)V", "")]
		public unsafe SchemeInfo (string schemeId, string schemeName, string schemeShortName, string description, string logo, string logoThumbnail, string supportNumber, string dataEndpoint, int renderItemCount, global::Java.Util.Date lastServerUpdatedDateUTC, global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode lastSyncErrorCode, string staticQRRegex, bool isSearchable) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object exists first and is only attaching this
			// managed peer. In that case nothing more is built here.
			if (Handle != IntPtr.Zero)
				return;

			// Each of the nine strings becomes a new JNI local reference. All nine are released in
			// the finally block, so adding a string parameter needs both a NewString here and a
			// DeleteLocalRef there.
			IntPtr native_schemeId = JNIEnv.NewString (schemeId);
			IntPtr native_schemeName = JNIEnv.NewString (schemeName);
			IntPtr native_schemeShortName = JNIEnv.NewString (schemeShortName);
			IntPtr native_description = JNIEnv.NewString (description);
			IntPtr native_logo = JNIEnv.NewString (logo);
			IntPtr native_logoThumbnail = JNIEnv.NewString (logoThumbnail);
			IntPtr native_supportNumber = JNIEnv.NewString (supportNumber);
			IntPtr native_dataEndpoint = JNIEnv.NewString (dataEndpoint);
			IntPtr native_staticQRRegex = JNIEnv.NewString (staticQRRegex);
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/util/Date;Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;Ljava/lang/String;Z)V";
			try {
				// Thirteen stack slots, one per Java parameter. Slot 8 holds the raw int and slot
				// 12 the raw bool; these are passed by value and leave no reference to free.
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue (native_schemeId);
				__args [1] = new JniArgumentValue (native_schemeName);
				__args [2] = new JniArgumentValue (native_schemeShortName);
				__args [3] = new JniArgumentValue (native_description);
				__args [4] = new JniArgumentValue (native_logo);
				__args [5] = new JniArgumentValue (native_logoThumbnail);
				__args [6] = new JniArgumentValue (native_supportNumber);
				__args [7] = new JniArgumentValue (native_dataEndpoint);
				__args [8] = new JniArgumentValue (renderItemCount);
				// The Date and the enum are already Java objects, so their own handles are passed
				// directly. A null argument is sent as a zero handle, which JNI treats as a Java
				// null.
				__args [9] = new JniArgumentValue (lastServerUpdatedDateUTC == null ? IntPtr.Zero : ((global::Java.Lang.Object) lastServerUpdatedDateUTC).Handle);
				__args [10] = new JniArgumentValue (lastSyncErrorCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) lastSyncErrorCode).Handle);
				__args [11] = new JniArgumentValue (native_staticQRRegex);
				__args [12] = new JniArgumentValue (isSearchable);
				// StartCreateInstance uses GetType() so that a managed subclass gets a Java object
				// of its own matching class. SetHandle then adopts the returned local reference as
				// this wrapper's handle, and FinishCreateInstance completes construction with the
				// same arguments. Keep this order, because the peer must own the handle before the
				// finishing step.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// This block runs even when construction throws, so none of the nine temporary
				// string references outlives the call.
				JNIEnv.DeleteLocalRef (native_schemeId);
				JNIEnv.DeleteLocalRef (native_schemeName);
				JNIEnv.DeleteLocalRef (native_schemeShortName);
				JNIEnv.DeleteLocalRef (native_description);
				JNIEnv.DeleteLocalRef (native_logo);
				JNIEnv.DeleteLocalRef (native_logoThumbnail);
				JNIEnv.DeleteLocalRef (native_supportNumber);
				JNIEnv.DeleteLocalRef (native_dataEndpoint);
				JNIEnv.DeleteLocalRef (native_staticQRRegex);
				// Keeps the Date and enum wrappers reachable until the JNI calls return. Otherwise
				// a garbage collection could release the Java objects whose handles were copied
				// into __args.
				GC.KeepAlive (lastServerUpdatedDateUTC);
				GC.KeepAlive (lastSyncErrorCode);
			}
		}

		/// <summary>
		/// These fields cache the callback delegates for the DataEndpoint getter and setter. Each
		/// stays null until its Get...Handler method first runs, and after that the same delegate
		/// is returned.
		/// </summary>
		static Delegate cb_getDataEndpoint;
		static Delegate cb_setDataEndpoint_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method. The runtime looks it up by that name
		/// when it binds native methods for a Java subclass created from a managed class, and
		/// receives a delegate of the _JniMarshal_PP_L shape: JNIEnv and this in, one reference
		/// out.
		/// </summary>
		static Delegate GetGetDataEndpointHandler ()
		{
			if (cb_getDataEndpoint == null)
				cb_getDataEndpoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataEndpoint);
			return cb_getDataEndpoint;
		}

		/// <summary>
		/// Runs when Java calls getDataEndpoint on an object that has a managed peer. GetObject
		/// finds that peer without taking over the caller's reference, the C# property runs
		/// (including any override), and the result goes back to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetDataEndpoint (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DataEndpoint);
		}

		/// <summary>
		/// The incoming Java string is read into a C# string with DoNotTransfer, because that
		/// reference belongs to the calling Java frame and must not be deleted here. The string is
		/// then assigned to the managed property.
		/// </summary>
		static void n_SetDataEndpoint_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataEndpoint)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string dataEndpoint = JNIEnv.GetString (native_dataEndpoint, JniHandleOwnership.DoNotTransfer);
			__this.DataEndpoint = dataEndpoint;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same lazy caching as the getter handler, but for the _JniMarshal_PPL_V shape,
		/// which takes three pointers and returns void, as setDataEndpoint(String) requires.
		/// </summary>
		static Delegate GetSetDataEndpoint_Ljava_lang_String_Handler ()
		{
			if (cb_setDataEndpoint_Ljava_lang_String_ == null)
				cb_setDataEndpoint_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDataEndpoint_Ljava_lang_String_);
			return cb_setDataEndpoint_Ljava_lang_String_;
		}

		/// <summary>
		/// These cached callbacks for Description follow the same create-once pattern as the
		/// DataEndpoint pair.
		/// </summary>
		static Delegate cb_getDescription;
		static Delegate cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Description getter's Register attribute.
		/// </summary>
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Resolves the managed peer and returns its Description to Java as a fresh string
		/// reference, which the Java caller then owns.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description);
		}

		/// <summary>
		/// Converts the Java argument to a C# string without releasing the caller's reference, then
		/// stores it through the managed Description setter.
		/// </summary>
		static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			__this.Description = description;
		}
#pragma warning restore 0169

		/// <summary>
		/// Builds the setter delegate on first request and then returns the cached instance.
		/// </summary>
		static Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setDescription_Ljava_lang_String_ == null)
				cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDescription_Ljava_lang_String_);
			return cb_setDescription_Ljava_lang_String_;
		}

		/// <summary>
		/// IsSearchable has a getter only, so there is just one cached callback and no setter
		/// handler.
		/// </summary>
		static Delegate cb_isSearchable;
#pragma warning disable 0169
		/// <summary>
		/// Uses the _JniMarshal_PP_Z shape, whose Z return is a Java boolean.
		/// </summary>
		static Delegate GetIsSearchableHandler ()
		{
			if (cb_isSearchable == null)
				cb_isSearchable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSearchable);
			return cb_isSearchable;
		}

		/// <summary>
		/// The bool is returned as is, so no JNI reference is created or released.
		/// </summary>
		static bool n_IsSearchable (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSearchable;
		}
#pragma warning restore 0169

		/// <summary>
		/// These callbacks serve LastServerUpdatedDateUTC, whose value is a java.util.Date rather
		/// than a string.
		/// </summary>
		static Delegate cb_getLastServerUpdatedDateUTC;
		static Delegate cb_setLastServerUpdatedDateUTC_Ljava_util_Date_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getter delegate on first use. The L return shape carries the Date as an
		/// object reference.
		/// </summary>
		static Delegate GetGetLastServerUpdatedDateUTCHandler ()
		{
			if (cb_getLastServerUpdatedDateUTC == null)
				cb_getLastServerUpdatedDateUTC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastServerUpdatedDateUTC);
			return cb_getLastServerUpdatedDateUTC;
		}

		/// <summary>
		/// Because Date is a Java type, ToLocalJniHandle hands Java a local reference to the
		/// managed property's Date instead of building a new string as the string getters do.
		/// </summary>
		static IntPtr n_GetLastServerUpdatedDateUTC (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastServerUpdatedDateUTC);
		}

		/// <summary>
		/// GetObject&lt;Date&gt; with DoNotTransfer yields a managed wrapper for the caller's Date
		/// without taking over its reference, and the wrapper is assigned to the managed property.
		/// </summary>
		static void n_SetLastServerUpdatedDateUTC_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastServerUpdatedDateUTC)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date lastServerUpdatedDateUTC = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_lastServerUpdatedDateUTC, JniHandleOwnership.DoNotTransfer);
			__this.LastServerUpdatedDateUTC = lastServerUpdatedDateUTC;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the setter delegate for setLastServerUpdatedDateUTC(Date).
		/// </summary>
		static Delegate GetSetLastServerUpdatedDateUTC_Ljava_util_Date_Handler ()
		{
			if (cb_setLastServerUpdatedDateUTC_Ljava_util_Date_ == null)
				cb_setLastServerUpdatedDateUTC_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLastServerUpdatedDateUTC_Ljava_util_Date_);
			return cb_setLastServerUpdatedDateUTC_Ljava_util_Date_;
		}

		/// <summary>
		/// These callbacks serve LastSyncErrorCode, whose value is a Java enum object.
		/// </summary>
		static Delegate cb_getLastSyncErrorCode;
		static Delegate cb_setLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getter delegate on first use. The enum travels as a reference (L).
		/// </summary>
		static Delegate GetGetLastSyncErrorCodeHandler ()
		{
			if (cb_getLastSyncErrorCode == null)
				cb_getLastSyncErrorCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastSyncErrorCode);
			return cb_getLastSyncErrorCode;
		}

		/// <summary>
		/// Returns a local reference to the managed property's enum object for the Java caller.
		/// </summary>
		static IntPtr n_GetLastSyncErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastSyncErrorCode);
		}

		/// <summary>
		/// Wraps the incoming enum reference without owning it, then stores the wrapper through the
		/// managed setter.
		/// </summary>
		static void n_SetLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastSyncErrorCode)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode lastSyncErrorCode = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode> (native_lastSyncErrorCode, JniHandleOwnership.DoNotTransfer);
			__this.LastSyncErrorCode = lastSyncErrorCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the setter delegate, whose name, like the Java descriptor, embeds the full enum
		/// class path.
		/// </summary>
		static Delegate GetSetLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_Handler ()
		{
			if (cb_setLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ == null)
				cb_setLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_);
			return cb_setLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_;
		}

		/// <summary>
		/// These cached callbacks serve the Logo getter and setter.
		/// </summary>
		static Delegate cb_getLogo;
		static Delegate cb_setLogo_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Logo getter's Register attribute.
		/// </summary>
		static Delegate GetGetLogoHandler ()
		{
			if (cb_getLogo == null)
				cb_getLogo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogo);
			return cb_getLogo;
		}

		/// <summary>
		/// Returns the managed Logo value to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetLogo (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Logo);
		}

		/// <summary>
		/// Reads the Java argument without deleting it and assigns it to the managed Logo.
		/// </summary>
		static void n_SetLogo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logo)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string logo = JNIEnv.GetString (native_logo, JniHandleOwnership.DoNotTransfer);
			__this.Logo = logo;
		}
#pragma warning restore 0169

		/// <summary>
		/// Creates the Logo setter delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetSetLogo_Ljava_lang_String_Handler ()
		{
			if (cb_setLogo_Ljava_lang_String_ == null)
				cb_setLogo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLogo_Ljava_lang_String_);
			return cb_setLogo_Ljava_lang_String_;
		}

		/// <summary>
		/// These cached callbacks serve LogoThumbnail and behave like the Logo pair.
		/// </summary>
		static Delegate cb_getLogoThumbnail;
		static Delegate cb_setLogoThumbnail_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the LogoThumbnail getter's Register attribute.
		/// </summary>
		static Delegate GetGetLogoThumbnailHandler ()
		{
			if (cb_getLogoThumbnail == null)
				cb_getLogoThumbnail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogoThumbnail);
			return cb_getLogoThumbnail;
		}

		/// <summary>
		/// Returns the managed LogoThumbnail to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetLogoThumbnail (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LogoThumbnail);
		}

		/// <summary>
		/// Converts the borrowed Java string and stores it in the managed LogoThumbnail.
		/// </summary>
		static void n_SetLogoThumbnail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logoThumbnail)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string logoThumbnail = JNIEnv.GetString (native_logoThumbnail, JniHandleOwnership.DoNotTransfer);
			__this.LogoThumbnail = logoThumbnail;
		}
#pragma warning restore 0169

		/// <summary>
		/// Creates the LogoThumbnail setter delegate once.
		/// </summary>
		static Delegate GetSetLogoThumbnail_Ljava_lang_String_Handler ()
		{
			if (cb_setLogoThumbnail_Ljava_lang_String_ == null)
				cb_setLogoThumbnail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLogoThumbnail_Ljava_lang_String_);
			return cb_setLogoThumbnail_Ljava_lang_String_;
		}

		/// <summary>
		/// These callbacks serve RenderItemCount, a primitive int, so neither direction deals with
		/// references.
		/// </summary>
		static Delegate cb_getRenderItemCount;
		static Delegate cb_setRenderItemCount_I;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PP_I shape returns a Java int (I).
		/// </summary>
		static Delegate GetGetRenderItemCountHandler ()
		{
			if (cb_getRenderItemCount == null)
				cb_getRenderItemCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRenderItemCount);
			return cb_getRenderItemCount;
		}

		/// <summary>
		/// Returns the managed int directly to Java.
		/// </summary>
		static int n_GetRenderItemCount (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RenderItemCount;
		}

		/// <summary>
		/// The int arrives by value and is assigned as is, so there is no conversion and nothing to
		/// release.
		/// </summary>
		static void n_SetRenderItemCount_I (IntPtr jnienv, IntPtr native__this, int renderItemCount)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RenderItemCount = renderItemCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// The _JniMarshal_PPI_V shape takes the two pointers plus one int and returns void.
		/// </summary>
		static Delegate GetSetRenderItemCount_IHandler ()
		{
			if (cb_setRenderItemCount_I == null)
				cb_setRenderItemCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRenderItemCount_I);
			return cb_setRenderItemCount_I;
		}

		/// <summary>
		/// These cached callbacks serve SchemeId.
		/// </summary>
		static Delegate cb_getSchemeId;
		static Delegate cb_setSchemeId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the SchemeId getter's Register attribute.
		/// </summary>
		static Delegate GetGetSchemeIdHandler ()
		{
			if (cb_getSchemeId == null)
				cb_getSchemeId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSchemeId);
			return cb_getSchemeId;
		}

		/// <summary>
		/// Returns the managed SchemeId to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetSchemeId (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SchemeId);
		}

		/// <summary>
		/// Reads the borrowed Java string into the managed SchemeId.
		/// </summary>
		static void n_SetSchemeId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schemeId)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string schemeId = JNIEnv.GetString (native_schemeId, JniHandleOwnership.DoNotTransfer);
			__this.SchemeId = schemeId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Creates the SchemeId setter delegate once.
		/// </summary>
		static Delegate GetSetSchemeId_Ljava_lang_String_Handler ()
		{
			if (cb_setSchemeId_Ljava_lang_String_ == null)
				cb_setSchemeId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSchemeId_Ljava_lang_String_);
			return cb_setSchemeId_Ljava_lang_String_;
		}

		/// <summary>
		/// These cached callbacks serve SchemeName.
		/// </summary>
		static Delegate cb_getSchemeName;
		static Delegate cb_setSchemeName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the SchemeName getter's Register attribute.
		/// </summary>
		static Delegate GetGetSchemeNameHandler ()
		{
			if (cb_getSchemeName == null)
				cb_getSchemeName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSchemeName);
			return cb_getSchemeName;
		}

		/// <summary>
		/// Returns the managed SchemeName to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetSchemeName (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SchemeName);
		}

		/// <summary>
		/// Reads the borrowed Java string into the managed SchemeName.
		/// </summary>
		static void n_SetSchemeName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schemeName)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string schemeName = JNIEnv.GetString (native_schemeName, JniHandleOwnership.DoNotTransfer);
			__this.SchemeName = schemeName;
		}
#pragma warning restore 0169

		/// <summary>
		/// Creates the SchemeName setter delegate once.
		/// </summary>
		static Delegate GetSetSchemeName_Ljava_lang_String_Handler ()
		{
			if (cb_setSchemeName_Ljava_lang_String_ == null)
				cb_setSchemeName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSchemeName_Ljava_lang_String_);
			return cb_setSchemeName_Ljava_lang_String_;
		}

		/// <summary>
		/// These cached callbacks serve SchemeShortName.
		/// </summary>
		static Delegate cb_getSchemeShortName;
		static Delegate cb_setSchemeShortName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the SchemeShortName getter's Register attribute.
		/// </summary>
		static Delegate GetGetSchemeShortNameHandler ()
		{
			if (cb_getSchemeShortName == null)
				cb_getSchemeShortName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSchemeShortName);
			return cb_getSchemeShortName;
		}

		/// <summary>
		/// Returns the managed SchemeShortName to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetSchemeShortName (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SchemeShortName);
		}

		/// <summary>
		/// Reads the borrowed Java string into the managed SchemeShortName.
		/// </summary>
		static void n_SetSchemeShortName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schemeShortName)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string schemeShortName = JNIEnv.GetString (native_schemeShortName, JniHandleOwnership.DoNotTransfer);
			__this.SchemeShortName = schemeShortName;
		}
#pragma warning restore 0169

		/// <summary>
		/// Creates the SchemeShortName setter delegate once.
		/// </summary>
		static Delegate GetSetSchemeShortName_Ljava_lang_String_Handler ()
		{
			if (cb_setSchemeShortName_Ljava_lang_String_ == null)
				cb_setSchemeShortName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSchemeShortName_Ljava_lang_String_);
			return cb_setSchemeShortName_Ljava_lang_String_;
		}

		/// <summary>
		/// StaticQRRegex has a getter only. Its value can be set only through the constructor's
		/// twelfth argument.
		/// </summary>
		static Delegate cb_getStaticQRRegex;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getter delegate on first use.
		/// </summary>
		static Delegate GetGetStaticQRRegexHandler ()
		{
			if (cb_getStaticQRRegex == null)
				cb_getStaticQRRegex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStaticQRRegex);
			return cb_getStaticQRRegex;
		}

		/// <summary>
		/// Returns the managed StaticQRRegex to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetStaticQRRegex (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.StaticQRRegex);
		}
#pragma warning restore 0169

		/// <summary>
		/// These cached callbacks serve SupportNumber.
		/// </summary>
		static Delegate cb_getSupportNumber;
		static Delegate cb_setSupportNumber_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the SupportNumber getter's Register attribute.
		/// </summary>
		static Delegate GetGetSupportNumberHandler ()
		{
			if (cb_getSupportNumber == null)
				cb_getSupportNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupportNumber);
			return cb_getSupportNumber;
		}

		/// <summary>
		/// Returns the managed SupportNumber to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetSupportNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SupportNumber);
		}

		/// <summary>
		/// Reads the borrowed Java string into the managed SupportNumber.
		/// </summary>
		static void n_SetSupportNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_supportNumber)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string supportNumber = JNIEnv.GetString (native_supportNumber, JniHandleOwnership.DoNotTransfer);
			__this.SupportNumber = supportNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Creates the SupportNumber setter delegate once.
		/// </summary>
		static Delegate GetSetSupportNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setSupportNumber_Ljava_lang_String_ == null)
				cb_setSupportNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSupportNumber_Ljava_lang_String_);
			return cb_setSupportNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// A read makes a virtual JNI call to getDataEndpoint, looked up by the name-and-descriptor
		/// key. GetString with TransferLocalRef converts the returned reference and takes over its
		/// release.
		/// </summary>
		public unsafe virtual string DataEndpoint {
			[global::Android.Runtime.Register ("getDataEndpoint", "()Ljava/lang/String;", "GetGetDataEndpointHandler")]
			get  {
				try {
					 var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDataEndpoint.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The value becomes a temporary Java string that is passed as the single argument. The
			// reference is deleted in finally even if the Java setter throws.
			[global::Android.Runtime.Register ("setDataEndpoint", "(Ljava/lang/String;)V", "GetSetDataEndpoint_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDataEndpoint.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads getDescription over JNI and converts the returned local reference, which GetString
		/// then releases.
		/// </summary>
		public unsafe virtual string Description {
			[global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get  {
				try {
					 var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDescription.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Passes a temporary Java string to setDescription and frees it afterwards.
			[global::Android.Runtime.Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDescription.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Read-only. The Java boolean from isSearchable() comes back by value, so there is nothing
		/// to convert or release.
		/// </summary>
		public unsafe virtual bool IsSearchable {
			[global::Android.Runtime.Register ("isSearchable", "()Z", "GetIsSearchableHandler")]
			get  {
				try {
					 var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSearchable.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// GetObject with TransferLocalRef turns the returned Date reference into a managed wrapper
		/// that owns that reference.
		/// </summary>
		public unsafe virtual global::Java.Util.Date LastServerUpdatedDateUTC {
			[global::Android.Runtime.Register ("getLastServerUpdatedDateUTC", "()Ljava/util/Date;", "GetGetLastServerUpdatedDateUTCHandler")]
			get  {
				try {
					 var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLastServerUpdatedDateUTC.()Ljava/util/Date;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// No temporary reference is created here. The Date's own handle, or zero for null, is
			// passed, and KeepAlive holds the wrapper until the call has returned.
			[global::Android.Runtime.Register ("setLastServerUpdatedDateUTC", "(Ljava/util/Date;)V", "GetSetLastServerUpdatedDateUTC_Ljava_util_Date_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLastServerUpdatedDateUTC.(Ljava/util/Date;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Reads the enum through JNI and wraps the returned reference, taking ownership of it.
		/// </summary>
		public unsafe virtual global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode LastSyncErrorCode {
			[global::Android.Runtime.Register ("getLastSyncErrorCode", "()Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;", "GetGetLastSyncErrorCodeHandler")]
			get  {
				try {
					 var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLastSyncErrorCode.()Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;", this, null);
					return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Passes the enum's existing handle, or zero for null, and keeps the wrapper alive for
			// the length of the call.
			[global::Android.Runtime.Register ("setLastSyncErrorCode", "(Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;)V", "GetSetLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLastSyncErrorCode.(Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Reads getLogo over JNI and converts the result to a C# string.
		/// </summary>
		public unsafe virtual string Logo {
			[global::Android.Runtime.Register ("getLogo", "()Ljava/lang/String;", "GetGetLogoHandler")]
			get  {
				try {
					 var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLogo.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Passes a temporary Java string to setLogo and deletes it in finally.
			[global::Android.Runtime.Register ("setLogo", "(Ljava/lang/String;)V", "GetSetLogo_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLogo.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads getLogoThumbnail over JNI and converts the result to a C# string.
		/// </summary>
		public unsafe virtual string LogoThumbnail {
			[global::Android.Runtime.Register ("getLogoThumbnail", "()Ljava/lang/String;", "GetGetLogoThumbnailHandler")]
			get  {
				try {
					 var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLogoThumbnail.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Passes a temporary Java string to setLogoThumbnail and deletes it in finally.
			[global::Android.Runtime.Register ("setLogoThumbnail", "(Ljava/lang/String;)V", "GetSetLogoThumbnail_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLogoThumbnail.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// An int crosses JNI by value in both directions, so neither accessor has references to
		/// manage.
		/// </summary>
		public unsafe virtual int RenderItemCount {
			[global::Android.Runtime.Register ("getRenderItemCount", "()I", "GetGetRenderItemCountHandler")]
			get  {
				try {
					 var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getRenderItemCount.()I", this, null);
					return __rm;
				} finally {
				}
			}
			// The single int argument is placed in __args directly, with no conversion step.
			[global::Android.Runtime.Register ("setRenderItemCount", "(I)V", "GetSetRenderItemCount_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setRenderItemCount.(I)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads getSchemeId over JNI and converts the result to a C# string.
		/// </summary>
		public unsafe virtual string SchemeId {
			[global::Android.Runtime.Register ("getSchemeId", "()Ljava/lang/String;", "GetGetSchemeIdHandler")]
			get  {
				try {
					 var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSchemeId.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Passes a temporary Java string to setSchemeId and deletes it in finally.
			[global::Android.Runtime.Register ("setSchemeId", "(Ljava/lang/String;)V", "GetSetSchemeId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSchemeId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads getSchemeName over JNI and converts the result to a C# string.
		/// </summary>
		public unsafe virtual string SchemeName {
			[global::Android.Runtime.Register ("getSchemeName", "()Ljava/lang/String;", "GetGetSchemeNameHandler")]
			get  {
				try {
					 var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSchemeName.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Passes a temporary Java string to setSchemeName and deletes it in finally.
			[global::Android.Runtime.Register ("setSchemeName", "(Ljava/lang/String;)V", "GetSetSchemeName_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSchemeName.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads getSchemeShortName over JNI and converts the result to a C# string.
		/// </summary>
		public unsafe virtual string SchemeShortName {
			[global::Android.Runtime.Register ("getSchemeShortName", "()Ljava/lang/String;", "GetGetSchemeShortNameHandler")]
			get  {
				try {
					 var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSchemeShortName.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Passes a temporary Java string to setSchemeShortName and deletes it in finally.
			[global::Android.Runtime.Register ("setSchemeShortName", "(Ljava/lang/String;)V", "GetSetSchemeShortName_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSchemeShortName.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Read-only. It returns whatever string the Java object holds, converted from the returned
		/// local reference.
		/// </summary>
		public unsafe virtual string StaticQRRegex {
			[global::Android.Runtime.Register ("getStaticQRRegex", "()Ljava/lang/String;", "GetGetStaticQRRegexHandler")]
			get  {
				try {
					 var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStaticQRRegex.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads getSupportNumber over JNI and converts the result to a C# string.
		/// </summary>
		public unsafe virtual string SupportNumber {
			[global::Android.Runtime.Register ("getSupportNumber", "()Ljava/lang/String;", "GetGetSupportNumberHandler")]
			get  {
				try {
					 var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSupportNumber.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Passes a temporary Java string to setSupportNumber and deletes it in finally.
			[global::Android.Runtime.Register ("setSupportNumber", "(Ljava/lang/String;)V", "GetSetSupportNumber_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSupportNumber.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
