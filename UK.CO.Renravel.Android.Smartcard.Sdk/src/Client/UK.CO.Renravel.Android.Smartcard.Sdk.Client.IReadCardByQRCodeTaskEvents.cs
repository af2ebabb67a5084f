using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client {
	// Metadata.xml XPath interface reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/interface[@name='IReadCardByQRCodeTaskEvents']"
	[Register ("uk/co/renravel/android/smartcard/sdk/client/IReadCardByQRCodeTaskEvents", "", "UK.CO.Renravel.Android.Smartcard.Sdk.Client.IReadCardByQRCodeTaskEventsInvoker")]
	public interface IReadCardByQRCodeTaskEvents : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/interface[@name='IReadCardByQRCodeTaskEvents']/method[@name='onPostExecute' and count(parameter)=1 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.client.SmartcardClientResult']]"
		[Register ("onPostExecute", "(Luk/co/renravel/android/smartcard/sdk/client/SmartcardClientResult;)V", "GetOnPostExecute_Luk_co_renravel_android_smartcard_sdk_client_SmartcardClientResult_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Client.IReadCardByQRCodeTaskEventsInvoker, SmartCardSdkMain")]
		void OnPostExecute (UK.CO.Renravel.Android.Smartcard.Sdk.Client.SmartcardClientResult p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/interface[@name='IReadCardByQRCodeTaskEvents']/method[@name='onProgressUpdate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onProgressUpdate", "(Ljava/lang/String;)V", "GetOnProgressUpdate_Ljava_lang_String_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Client.IReadCardByQRCodeTaskEventsInvoker, SmartCardSdkMain")]
		void OnProgressUpdate (string p0);
	}
}

#pragma warning restore 1591
