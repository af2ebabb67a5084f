using System;
using Android.Runtime;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IManagementService']"
	[Register ("uk/co/renravel/android/smartcard/sdk/interfaces/IManagementService", "", "UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementServiceInvoker")]
	public interface IManagementService : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IManagementService']/method[@name='getIntegrationList' and count(parameter)=0]"
		UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetIntegrationListResponse IntegrationList { [Register ("getIntegrationList", "()Luk/co/renravel/android/smartcard/sdk/models/response/GetIntegrationListResponse;", "GetGetIntegrationListHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementServiceInvoker, SmartCardSdkMain")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IManagementService']/method[@name='getSchemeList' and count(parameter)=0]"
		UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetSchemeListResponse SchemeList { [Register ("getSchemeList", "()Luk/co/renravel/android/smartcard/sdk/models/response/GetSchemeListResponse;", "GetGetSchemeListHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementServiceInvoker, SmartCardSdkMain")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IManagementService']/method[@name='CardSearch' and count(parameter)=1 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.client.CardSearchTaskParams']]"
		[Register ("CardSearch", "(Luk/co/renravel/android/smartcard/sdk/client/CardSearchTaskParams;)Luk/co/renravel/android/smartcard/sdk/models/response/CardSearchResponse;", "GetCardSearch_Luk_co_renravel_android_smartcard_sdk_client_CardSearchTaskParams_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementServiceInvoker, SmartCardSdkMain")]
		UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.CardSearchResponse CardSearch (UK.CO.Renravel.Android.Smartcard.Sdk.Client.CardSearchTaskParams p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IManagementService']/method[@name='GetValidatedCardData' and count(parameter)=1 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.client.ValidateCardTaskResult']]"
		[Register ("GetValidatedCardData", "(Luk/co/renravel/android/smartcard/sdk/client/ValidateCardTaskResult;)Luk/co/renravel/android/smartcard/sdk/models/response/GetValidatedCardDataResponse;", "GetGetValidatedCardData_Luk_co_renravel_android_smartcard_sdk_client_ValidateCardTaskResult_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementServiceInvoker, SmartCardSdkMain")]
		UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetValidatedCardDataResponse GetValidatedCardData (UK.CO.Renravel.Android.Smartcard.Sdk.Client.ValidateCardTaskResult p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IManagementService']/method[@name='getAppInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAppInfo", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/request/AppInfoResponse;", "GetGetAppInfo_Ljava_lang_String_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementServiceInvoker, SmartCardSdkMain")]
		UK.CO.Renravel.Android.Smartcard.Sdk.Models.Request.AppInfoResponse GetAppInfo (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IManagementService']/method[@name='getBaseRenderImages' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='java.lang.String']]"
		[Register ("getBaseRenderImages", "([Ljava/lang/String;Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/response/GetRenderImagesResponse;", "GetGetBaseRenderImages_arrayLjava_lang_String_Ljava_lang_String_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementServiceInvoker, SmartCardSdkMain")]
		UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetRenderImagesResponse GetBaseRenderImages (string[] p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IManagementService']/method[@name='getIntegrationConfigAll' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getIntegrationConfigAll", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/response/GetIntegrationConfigAllResponse;", "GetGetIntegrationConfigAll_Ljava_lang_String_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementServiceInvoker, SmartCardSdkMain")]
		UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetIntegrationConfigAllResponse GetIntegrationConfigAll (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IManagementService']/method[@name='getLastSeenData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLastSeenData", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/response/LastSeenDataResponse;", "GetGetLastSeenData_Ljava_lang_String_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementServiceInvoker, SmartCardSdkMain")]
		UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.LastSeenDataResponse GetLastSeenData (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IManagementService']/method[@name='getRenderItems' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getRenderItems", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/response/GetRenderItemsResponse;", "GetGetRenderItems_Ljava_lang_String_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementServiceInvoker, SmartCardSdkMain")]
		UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetRenderItemsResponse GetRenderItems (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IManagementService']/method[@name='getRenderResources' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getRenderResources", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/response/GetRenderImagesResponse;", "GetGetRenderResources_Ljava_lang_String_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementServiceInvoker, SmartCardSdkMain")]
		UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetRenderImagesResponse GetRenderResources (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IManagementService']/method[@name='getSchemeConfigAll' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSchemeConfigAll", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/response/GetSchemeConfigAllResponse;", "GetGetSchemeConfigAll_Ljava_lang_String_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementServiceInvoker, SmartCardSdkMain")]
		UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetSchemeConfigAllResponse GetSchemeConfigAll (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IManagementService']/method[@name='getStaticQRCodeData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getStaticQRCodeData", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/response/LastSeenDataResponse;", "GetGetStaticQRCodeData_Ljava_lang_String_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementServiceInvoker, SmartCardSdkMain")]
		UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.LastSeenDataResponse GetStaticQRCodeData (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IManagementService']/method[@name='hello' and count(parameter)=0]"
		[Register ("hello", "()Luk/co/renravel/android/smartcard/sdk/models/response/HelloResponse;", "GetHelloHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementServiceInvoker, SmartCardSdkMain")]
		UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.HelloResponse Hello ();

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IManagementService']/method[@name='hello' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("hello", "(Z)Luk/co/renravel/android/smartcard/sdk/models/response/HelloResponse;", "GetHello_ZHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementServiceInvoker, SmartCardSdkMain")]
		UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.HelloResponse Hello (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IManagementService']/method[@name='registerClient' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String']]"
		[Register ("registerClient", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/response/RegisterClientResponse;", "GetRegisterClient_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementServiceInvoker, SmartCardSdkMain")]
		UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.RegisterClientResponse RegisterClient (string p0, string p1, string p2, int p3, string p4, string p5, string p6, string p7);

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IManagementService']/method[@name='setAPIKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAPIKey", "(Ljava/lang/String;)V", "GetSetAPIKey_Ljava_lang_String_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementServiceInvoker, SmartCardSdkMain")]
		void SetAPIKey (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IManagementService']/method[@name='sync' and count(parameter)=1 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.nfc.SyncRequest']]"
		[Register ("sync", "(Luk/co/renravel/android/smartcard/sdk/nfc/SyncRequest;)Luk/co/renravel/android/smartcard/sdk/nfc/SyncResponse;", "GetSync_Luk_co_renravel_android_smartcard_sdk_nfc_SyncRequest_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementServiceInvoker, SmartCardSdkMain")]
		UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SyncResponse Sync (UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.SyncRequest p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IManagementService']/method[@name='updateClientRegistration' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String']]"
		[Register ("updateClientRegistration", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/response/UpdateClientRegistrationResponse;", "GetUpdateClientRegistration_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementServiceInvoker, SmartCardSdkMain")]
		UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.UpdateClientRegistrationResponse UpdateClientRegistration (string p0, string p1, int p2, string p3, string p4, string p5, string p6, string p7, string p8);
	}

}
