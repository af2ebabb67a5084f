/*
 * Declares C# mirrors of a set of Java smartcard interfaces so managed code can call Java objects
 * that implement them, or implement them for Java to call, through JNI. Each member's Register
 * attribute ties it to a Java method name, a JNI signature and a connector method that the
 * Xamarin.Android runtime uses to reach a managed implementation. ISyncHost's operations
 * (CardInserted, DoHeartbeat, GetRenderData, ProcessCommandList) each take an events object and a
 * params object, and those events types receive an IAsyncTaskResult in OnPostExecute and
 * ITaskProgress items in OnProgressUpdate. ITaskProgressInvoker wraps a Java ITaskProgress object:
 * it keeps a global class reference and lazily resolved method IDs, and exposes static callbacks
 * that Java uses to reach a managed Status. __TypeRegistrations hands the runtime package mappings
 * and resolves a Java type name to a managed Type.
 */
using System;
using Android.Runtime;

namespace Obmetro.Android.Smartcard.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='IAsyncTaskResult']"
	[Register ("obmetro/android/smartcard/interfaces/IAsyncTaskResult", "", "Obmetro.Android.Smartcard.Interfaces.IAsyncTaskResultInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IAsyncTaskResult : global::Android.Runtime.IJavaObject, IDisposable {

		// Bound to the Java getter getError, whose JNI signature "()Ljava/lang/Exception;" takes
		// no arguments and returns a java.lang.Exception, which appears here as its managed
		// wrapper type.
		global::Java.Lang.Exception Error {
			[Register ("getError", "()Ljava/lang/Exception;", "GetGetErrorHandler:Obmetro.Android.Smartcard.Interfaces.IAsyncTaskResultInvoker, SymeVio")] get;
		}

		// Typed as Java.Lang.Object rather than T because the Java type parameter named in
		// JavaTypeParameters is erased at the JNI level, so callers must convert the value to the
		// concrete type they expect.
		global::Java.Lang.Object Result {
			[Register ("getResult", "()Ljava/lang/Object;", "GetGetResultHandler:Obmetro.Android.Smartcard.Interfaces.IAsyncTaskResultInvoker, SymeVio")] get;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ICardInfo']"
	[Register ("obmetro/android/smartcard/interfaces/ICardInfo", "", "Obmetro.Android.Smartcard.Interfaces.ICardInfoInvoker")]
	public interface ICardInfo : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// The Java getters on this interface are named with a capital "Get" prefix, and JNI method
		/// lookup is case-sensitive, so the Java implementation must use exactly the names in these
		/// Register attributes.
		/// </summary>
		string CardNo {
			[Register ("GetCardNo", "()Ljava/lang/String;", "GetGetCardNoHandler:Obmetro.Android.Smartcard.Interfaces.ICardInfoInvoker, SymeVio")] get;
		}

		string FullName {
			[Register ("GetFullName", "()Ljava/lang/String;", "GetGetFullNameHandler:Obmetro.Android.Smartcard.Interfaces.ICardInfoInvoker, SymeVio")] get;
		}

		/// <summary>
		/// Returns the managed wrapper for an android.graphics.Bitmap, per the
		/// "Landroid/graphics/Bitmap;" return type in the signature.
		/// </summary>
		global::Android.Graphics.Bitmap Photo {
			[Register ("GetPhoto", "()Landroid/graphics/Bitmap;", "GetGetPhotoHandler:Obmetro.Android.Smartcard.Interfaces.ICardInfoInvoker, SymeVio")] get;
		}

		string SchemeId {
			[Register ("GetSchemeId", "()Ljava/lang/String;", "GetGetSchemeIdHandler:Obmetro.Android.Smartcard.Interfaces.ICardInfoInvoker, SymeVio")] get;
		}

		string Serial {
			[Register ("GetSerial", "()Ljava/lang/String;", "GetGetSerialHandler:Obmetro.Android.Smartcard.Interfaces.ICardInfoInvoker, SymeVio")] get;
		}

		/// <summary>
		/// Returns a boxed java.lang.Boolean rather than a primitive, so the result is a reference
		/// that can be null; callers must check it before reading its value, unlike the "()Z"
		/// members elsewhere here.
		/// </summary>
		[Register ("HasExpired", "()Ljava/lang/Boolean;", "GetHasExpiredHandler:Obmetro.Android.Smartcard.Interfaces.ICardInfoInvoker, SymeVio")]
		global::Java.Lang.Boolean HasExpired ();

		[Register ("IsValid", "()Ljava/lang/Boolean;", "GetIsValidHandler:Obmetro.Android.Smartcard.Interfaces.ICardInfoInvoker, SymeVio")]
		global::Java.Lang.Boolean IsValid ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ICardInsertedParams']"
	[Register ("obmetro/android/smartcard/interfaces/ICardInsertedParams", "", "Obmetro.Android.Smartcard.Interfaces.ICardInsertedParamsInvoker")]
	public interface ICardInsertedParams : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// Both values cross JNI as java.lang.String and arrive as managed strings.
		/// </summary>
		string CardATR {
			[Register ("GetCardATR", "()Ljava/lang/String;", "GetGetCardATRHandler:Obmetro.Android.Smartcard.Interfaces.ICardInsertedParamsInvoker, SymeVio")] get;
		}

		string CardSerialNo {
			[Register ("GetCardSerialNo", "()Ljava/lang/String;", "GetGetCardSerialNoHandler:Obmetro.Android.Smartcard.Interfaces.ICardInsertedParamsInvoker, SymeVio")] get;
		}

		/// <summary>
		/// Exposed as a method rather than a property because the Java name has no getter prefix;
		/// the signature still takes no arguments and returns a string.
		/// </summary>
		[Register ("CardReaderID", "()Ljava/lang/String;", "GetCardReaderIDHandler:Obmetro.Android.Smartcard.Interfaces.ICardInsertedParamsInvoker, SymeVio")]
		string CardReaderID ();

		[Register ("StationID", "()Ljava/lang/String;", "GetStationIDHandler:Obmetro.Android.Smartcard.Interfaces.ICardInsertedParamsInvoker, SymeVio")]
		string StationID ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='IDoHeartbeatEvents']"
	[Register ("obmetro/android/smartcard/interfaces/IDoHeartbeatEvents", "", "Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatEventsInvoker")]
	public interface IDoHeartbeatEvents : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// The signature "(L...;)V" means the Java method takes one object argument and returns
		/// void.
		/// </summary>
		[Register ("onPostExecute", "(Lrpl/android/smartcard/interfaces/IAsyncTaskResult;)V", "GetOnPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_Handler:Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatEventsInvoker, SymeVio")]
		void OnPostExecute (IAsyncTaskResult p0);

		/// <summary>
		/// Declared with params to match the Java array parameter "[L...;", so callers may pass any
		/// number of ITaskProgress items, including none.
		/// </summary>
		[global::Android.Runtime.Register ("onProgressUpdate", "([Lrpl/android/smartcard/interfaces/ITaskProgress;)V", "GetOnProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_Handler:Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatEventsInvoker, SymeVio")]
		void OnProgressUpdate (params ITaskProgress [] p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='IDoHeartbeatParams']"
	[Register ("obmetro/android/smartcard/interfaces/IDoHeartbeatParams", "", "Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatParamsInvoker")]
	public interface IDoHeartbeatParams : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// Five string getters; together they make up the params object handed to
		/// ISyncHost.DoHeartbeat.
		/// </summary>
		string ReaderDescription {
			[Register ("GetReaderDescription", "()Ljava/lang/String;", "GetGetReaderDescriptionHandler:Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatParamsInvoker, SymeVio")] get;
		}

		string ReaderID {
			[Register ("GetReaderID", "()Ljava/lang/String;", "GetGetReaderIDHandler:Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatParamsInvoker, SymeVio")] get;
		}

		string ServiceDescription {
			[Register ("GetServiceDescription", "()Ljava/lang/String;", "GetGetServiceDescriptionHandler:Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatParamsInvoker, SymeVio")] get;
		}

		string StationID {
			[Register ("GetStationID", "()Ljava/lang/String;", "GetGetStationIDHandler:Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatParamsInvoker, SymeVio")] get;
		}

		string UserData {
			[Register ("GetUserData", "()Ljava/lang/String;", "GetGetUserDataHandler:Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatParamsInvoker, SymeVio")] get;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='IDoHeartbeatResponse']"
	[Register ("obmetro/android/smartcard/interfaces/IDoHeartbeatResponse", "", "Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatResponseInvoker")]
	public interface IDoHeartbeatResponse : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// "()Z" is the JNI primitive boolean, so this value can never be null, unlike members
		/// returning Java.Lang.Boolean.
		/// </summary>
		bool IsValidApiKey {
			[Register ("GetIsValidApiKey", "()Z", "GetGetIsValidApiKeyHandler:Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatResponseInvoker, SymeVio")] get;
		}

		bool ServiceIsUp {
			[Register ("GetServiceIsUp", "()Z", "GetGetServiceIsUpHandler:Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatResponseInvoker, SymeVio")] get;
		}

		/// <summary>
		/// The signature "()[Ljava/lang/String;" returns a Java String array, surfaced as a managed
		/// string array.
		/// </summary>
		[Register ("GetNodeURLs", "()[Ljava/lang/String;", "GetGetNodeURLsHandler:Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatResponseInvoker, SymeVio")]
		string[] GetNodeURLs ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='IGetRenderDataEvents']"
	[Register ("obmetro/android/smartcard/interfaces/IGetRenderDataEvents", "", "Obmetro.Android.Smartcard.Interfaces.IGetRenderDataEventsInvoker")]
	public interface IGetRenderDataEvents : global::Android.Runtime.IJavaObject, IDisposable {

		[Register ("onPostExecute", "(Lrpl/android/smartcard/interfaces/IAsyncTaskResult;)V", "GetOnPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_Handler:Obmetro.Android.Smartcard.Interfaces.IGetRenderDataEventsInvoker, SymeVio")]
		void OnPostExecute (IAsyncTaskResult p0);

		[global::Android.Runtime.Register ("onProgressUpdate", "([Lrpl/android/smartcard/interfaces/ITaskProgress;)V", "GetOnProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_Handler:Obmetro.Android.Smartcard.Interfaces.IGetRenderDataEventsInvoker, SymeVio")]
		void OnProgressUpdate (params ITaskProgress [] p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='IGetRenderDataParams']"
	[Register ("obmetro/android/smartcard/interfaces/IGetRenderDataParams", "", "Obmetro.Android.Smartcard.Interfaces.IGetRenderDataParamsInvoker")]
	public interface IGetRenderDataParams : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// These three getters make up the params object handed to ISyncHost.GetRenderData.
		/// </summary>
		string CardSchemeName {
			[Register ("GetCardSchemeName", "()Ljava/lang/String;", "GetGetCardSchemeNameHandler:Obmetro.Android.Smartcard.Interfaces.IGetRenderDataParamsInvoker, SymeVio")] get;
		}

		/// <summary>
		/// Typed as java.util.Date here, while IGetRenderDataResponse.LastUpdated, bound to the
		/// same Java method name, returns a string, so any conversion between the two forms is up
		/// to the caller.
		/// </summary>
		global::Java.Util.Date LastUpdated {
			[Register ("GetLastUpdated", "()Ljava/util/Date;", "GetGetLastUpdatedHandler:Obmetro.Android.Smartcard.Interfaces.IGetRenderDataParamsInvoker, SymeVio")] get;
		}

		string Platform {
			[Register ("GetPlatform", "()Ljava/lang/String;", "GetGetPlatformHandler:Obmetro.Android.Smartcard.Interfaces.IGetRenderDataParamsInvoker, SymeVio")] get;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='IGetRenderDataResponse']"
	[Register ("obmetro/android/smartcard/interfaces/IGetRenderDataResponse", "", "Obmetro.Android.Smartcard.Interfaces.IGetRenderDataResponseInvoker")]
	public interface IGetRenderDataResponse : global::Android.Runtime.IJavaObject, IDisposable {

		string LastUpdated {
			[Register ("GetLastUpdated", "()Ljava/lang/String;", "GetGetLastUpdatedHandler:Obmetro.Android.Smartcard.Interfaces.IGetRenderDataResponseInvoker, SymeVio")] get;
		}

		/// <summary>
		/// A boxed java.lang.Boolean, so a null result is possible and must be handled before
		/// reading true or false.
		/// </summary>
		global::Java.Lang.Boolean Success {
			[Register ("GetSuccess", "()Ljava/lang/Boolean;", "GetGetSuccessHandler:Obmetro.Android.Smartcard.Interfaces.IGetRenderDataResponseInvoker, SymeVio")] get;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='IMetadata']"
	[Register ("obmetro/android/smartcard/interfaces/IMetadata", "", "Obmetro.Android.Smartcard.Interfaces.IMetadataInvoker")]
	public interface IMetadata : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// "[B" is a JNI byte array, so the argument crosses as a Java byte[];
		/// ISyncHost.CanSyncCard has the same shape.
		/// </summary>
		[Register ("CanReadCard", "([B)Z", "GetCanReadCard_arrayBHandler:Obmetro.Android.Smartcard.Interfaces.IMetadataInvoker, SymeVio")]
		bool CanReadCard (byte[] p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='IProcessCommandListParams']"
	[Register ("obmetro/android/smartcard/interfaces/IProcessCommandListParams", "", "Obmetro.Android.Smartcard.Interfaces.IProcessCommandListParamsInvoker")]
	public interface IProcessCommandListParams : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// Same CardReaderID and StationID pair as ICardInsertedParams, declared again on this
		/// separate interface.
		/// </summary>
		[Register ("CardReaderID", "()Ljava/lang/String;", "GetCardReaderIDHandler:Obmetro.Android.Smartcard.Interfaces.IProcessCommandListParamsInvoker, SymeVio")]
		string CardReaderID ();

		[Register ("StationID", "()Ljava/lang/String;", "GetStationIDHandler:Obmetro.Android.Smartcard.Interfaces.IProcessCommandListParamsInvoker, SymeVio")]
		string StationID ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='IQualificationData']"
	[Register ("obmetro/android/smartcard/interfaces/IQualificationData", "", "Obmetro.Android.Smartcard.Interfaces.IQualificationDataInvoker")]
	public interface IQualificationData : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// Returns a java.util.Date wrapper, not a System.DateTime, so comparing it with managed
		/// dates needs an explicit conversion.
		/// </summary>
		global::Java.Util.Date ExpiryDate {
			[Register ("GetExpiryDate", "()Ljava/util/Date;", "GetGetExpiryDateHandler:Obmetro.Android.Smartcard.Interfaces.IQualificationDataInvoker, SymeVio")] get;
		}

		string Title {
			[Register ("GetTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Obmetro.Android.Smartcard.Interfaces.IQualificationDataInvoker, SymeVio")] get;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ISyncEvents']"
	[Register ("obmetro/android/smartcard/interfaces/ISyncEvents", "", "Obmetro.Android.Smartcard.Interfaces.ISyncEventsInvoker")]
	public interface ISyncEvents : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// Same callback shape as IDoHeartbeatEvents and IGetRenderDataEvents; ISyncHost uses this
		/// type for both CardInserted and ProcessCommandList, so one implementation can receive the
		/// callbacks of either call.
		/// </summary>
		[Register ("onPostExecute", "(Lrpl/android/smartcard/interfaces/IAsyncTaskResult;)V", "GetOnPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_Handler:Obmetro.Android.Smartcard.Interfaces.ISyncEventsInvoker, SymeVio")]
		void OnPostExecute (IAsyncTaskResult p0);

		[global::Android.Runtime.Register ("onProgressUpdate", "([Lrpl/android/smartcard/interfaces/ITaskProgress;)V", "GetOnProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_Handler:Obmetro.Android.Smartcard.Interfaces.ISyncEventsInvoker, SymeVio")]
		void OnProgressUpdate (params ITaskProgress [] p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ISyncHost']"
	[Register ("obmetro/android/smartcard/interfaces/ISyncHost", "", "Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker")]
	public interface ISyncHost : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// URL values are returned as plain strings; nothing shown here parses or checks them.
		/// </summary>
		string BrandingURL {
			[Register ("GetBrandingURL", "()Ljava/lang/String;", "GetGetBrandingURLHandler:Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker, SymeVio")] get;
		}

		string RenderDataURL {
			[Register ("GetRenderDataURL", "()Ljava/lang/String;", "GetGetRenderDataURLHandler:Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker, SymeVio")] get;
		}

		/// <summary>
		/// Takes the same JNI byte-array argument as IMetadata.CanReadCard and returns a primitive
		/// boolean.
		/// </summary>
		[Register ("CanSyncCard", "([B)Z", "GetCanSyncCard_arrayBHandler:Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker, SymeVio")]
		bool CanSyncCard (byte[] p0);

		/// <summary>
		/// Takes an events object first and the inserted card's parameters second, matching the two
		/// object types in the JNI signature, and returns void.
		/// </summary>
		[Register ("CardInserted", "(Lrpl/android/smartcard/interfaces/ISyncEvents;Lrpl/android/smartcard/interfaces/ICardInsertedParams;)V", "GetCardInserted_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_ICardInsertedParams_Handler:Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker, SymeVio")]
		void CardInserted (ISyncEvents p0, ICardInsertedParams p1);

		[Register ("CardInsertedURL", "()Ljava/lang/String;", "GetCardInsertedURLHandler:Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker, SymeVio")]
		string CardInsertedURL ();

		/// <summary>
		/// Pairs an IDoHeartbeatEvents callback object with IDoHeartbeatParams; the Java method
		/// returns void.
		/// </summary>
		[Register ("DoHeartbeat", "(Lrpl/android/smartcard/interfaces/IDoHeartbeatEvents;Lrpl/android/smartcard/interfaces/IDoHeartbeatParams;)V", "GetDoHeartbeat_Lrpl_android_smartcard_interfaces_IDoHeartbeatEvents_Lrpl_android_smartcard_interfaces_IDoHeartbeatParams_Handler:Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker, SymeVio")]
		void DoHeartbeat (IDoHeartbeatEvents p0, IDoHeartbeatParams p1);

		[Register ("DoHeartbeatURL", "()Ljava/lang/String;", "GetDoHeartbeatURLHandler:Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker, SymeVio")]
		string DoHeartbeatURL ();

		/// <summary>
		/// Pairs an IGetRenderDataEvents callback object with IGetRenderDataParams; the Java method
		/// returns void.
		/// </summary>
		[Register ("GetRenderData", "(Lrpl/android/smartcard/interfaces/IGetRenderDataEvents;Lrpl/android/smartcard/interfaces/IGetRenderDataParams;)V", "GetGetRenderData_Lrpl_android_smartcard_interfaces_IGetRenderDataEvents_Lrpl_android_smartcard_interfaces_IGetRenderDataParams_Handler:Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker, SymeVio")]
		void GetRenderData (IGetRenderDataEvents p0, IGetRenderDataParams p1);

		/// <summary>
		/// Reuses ISyncEvents as its callback type, with IProcessCommandListParams carrying the
		/// reader and station identifiers.
		/// </summary>
		[Register ("ProcessCommandList", "(Lrpl/android/smartcard/interfaces/ISyncEvents;Lrpl/android/smartcard/interfaces/IProcessCommandListParams;)V", "GetProcessCommandList_Lrpl_android_smartcard_interfaces_ISyncEvents_Lrpl_android_smartcard_interfaces_IProcessCommandListParams_Handler:Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker, SymeVio")]
		void ProcessCommandList (ISyncEvents p0, IProcessCommandListParams p1);

		[Register ("ProcessCommandListResponseURL", "()Ljava/lang/String;", "GetProcessCommandListResponseURLHandler:Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker, SymeVio")]
		string ProcessCommandListResponseURL ();

		/// <summary>
		/// Exposed as a method because the Java name has no getter prefix; returns a string.
		/// </summary>
		[Register ("SOAPUrl", "()Ljava/lang/String;", "GetSOAPUrlHandler:Obmetro.Android.Smartcard.Interfaces.ISyncHostInvoker, SymeVio")]
		string SOAPUrl ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ISyncResponse']"
	[Register ("obmetro/android/smartcard/interfaces/ISyncResponse", "", "Obmetro.Android.Smartcard.Interfaces.ISyncResponseInvoker")]
	public interface ISyncResponse : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// A primitive "()Z" boolean, so it is always true or false and never null.
		/// </summary>
		bool ContinueSync {
			[Register ("GetContinueSync", "()Z", "GetGetContinueSyncHandler:Obmetro.Android.Smartcard.Interfaces.ISyncResponseInvoker, SymeVio")] get;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ITaskProgress']"
	[Register ("obmetro/android/smartcard/interfaces/ITaskProgress", "", "Obmetro.Android.Smartcard.Interfaces.ITaskProgressInvoker")]
	public interface ITaskProgress : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// The only read-write member here: the getter and the setter are each registered
		/// separately with their own Java method and connector.
		/// </summary>
		string Status {
			[Register ("GetStatus", "()Ljava/lang/String;", "GetGetStatusHandler:Obmetro.Android.Smartcard.Interfaces.ITaskProgressInvoker, SymeVio")] get;
			[Register ("SetStatus", "(Ljava/lang/String;)V", "GetSetStatus_Ljava_lang_String_Handler:Obmetro.Android.Smartcard.Interfaces.ITaskProgressInvoker, SymeVio")] set;
		}

	}

	/// <summary>
	/// Maps this class to the Java interface name so that a JNI handle whose object implements
	/// ITaskProgress can be wrapped in this managed proxy.
	/// </summary>
	[global::Android.Runtime.Register ("obmetro/android/smartcard/interfaces/ITaskProgress", DoNotGenerateAcw=true)]
	internal class ITaskProgressInvoker : global::Java.Lang.Object, ITaskProgress {

		/// <summary>
		/// Shared by all instances; its JniPeerType supplies the interface's class handle used by
		/// Validate.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("obmetro/android/smartcard/interfaces/ITaskProgress", typeof (ITaskProgressInvoker));

		/// <summary>
		/// Handle of the Java interface class, read on each Validate call for the instance-of test.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the runtime class of the wrapped object, held in class_ref, rather than the
		/// interface class; the Java.Lang.Object base class reads ThresholdClass and ThresholdType
		/// when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, made in the
		/// constructor and released in Dispose; the Status accessors look up their method IDs
		/// against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a handle to its managed peer; transfer tells the runtime whether this call
		/// takes over the handle's reference.
		/// </summary>
		public static ITaskProgress GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITaskProgress> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base constructor argument, so an object that does not implement the
		/// interface throws before any wrapper exists; wrapping a java.lang.String handle, for
		/// example, gives a message naming java.lang.String and the interface.
		/// </summary>
		static IntPtr  Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "obmetro.android.smartcard.interfaces.ITaskProgress"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: zeroing it afterwards makes a second
		/// Dispose skip the delete, and the base cleanup runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Runs after Validate has accepted the handle and the base class has taken it.
		/// </summary>
		public ITaskProgressInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current JNI frame.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to a global reference so the class handle stays valid for later Status
			// calls from any thread.
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists; deleting it
			// keeps the JNI local reference table from filling up.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static and built on first request, so every instance shares one delegate per callback.
		/// </summary>
		static Delegate cb_GetStatus;
		static Delegate cb_SetStatus_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the connector string on the Status getter; the runtime calls it when a managed
		/// type implementing ITaskProgress is exposed to Java and binds the returned delegate as
		/// the native method.
		/// </summary>
		static Delegate GetGetStatusHandler ()
		{
			if (cb_GetStatus == null)
				cb_GetStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
			return cb_GetStatus;
		}

		/// <summary>
		/// Entry point when Java calls GetStatus on a managed implementation: the handle is
		/// resolved without taking ownership, and the managed string is turned into a new Java
		/// string whose handle is returned.
		/// </summary>
		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			ITaskProgress __this = global::Java.Lang.Object.GetObject<ITaskProgress> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Status);
		}

		/// <summary>
		/// Same lazy pattern as GetGetStatusHandler, for the setter's connector.
		/// </summary>
		static Delegate GetSetStatus_Ljava_lang_String_Handler ()
		{
			if (cb_SetStatus_Ljava_lang_String_ == null)
				cb_SetStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStatus_Ljava_lang_String_);
			return cb_SetStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls SetStatus on a managed implementation; both handles stay
		/// owned by the Java caller, hence DoNotTransfer.
		/// </summary>
		static void n_SetStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ITaskProgress __this = global::Java.Lang.Object.GetObject<ITaskProgress> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Status = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method IDs, zero until first use, then reused on every later call.
		/// </summary>
		IntPtr id_GetStatus;
		IntPtr id_SetStatus_Ljava_lang_String_;
		public unsafe string Status {
			get {
				if (id_GetStatus == IntPtr.Zero)
					id_GetStatus = JNIEnv.GetMethodID (class_ref, "GetStatus", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString free the returned local reference after
				// converting it to a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_GetStatus), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_SetStatus_Ljava_lang_String_ == IntPtr.Zero)
					id_SetStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SetStatus", "(Ljava/lang/String;)V");
				// Creates a Java string as a local reference; it must stay alive until the call
				// below has finished.
				IntPtr native_value = JNIEnv.NewString (value);
				// One JValue on the stack holds the single argument; stackalloc is why the
				// property is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_SetStatus_Ljava_lang_String_, __args);
				// Freed only after CallVoidMethod returns, because the Java method may read the
				// string during the call.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

	}

}

namespace Java.Interop {

	/// <summary>
	/// Holds the hooks that map Java package names to managed types.
	/// </summary>
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			// Both arrays are empty, so this call registers no package names and no type
			// converters.
			TypeManager.RegisterPackages (
					new string [] {
					},
					new Converter<string, Type> [] {
					});
		}

		/// <summary>
		/// Returns null when the mappings have no entry for javaType; otherwise it resolves the
		/// mapped name with Type.GetType, which can itself return null if the name does not
		/// resolve.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}
	}
}
