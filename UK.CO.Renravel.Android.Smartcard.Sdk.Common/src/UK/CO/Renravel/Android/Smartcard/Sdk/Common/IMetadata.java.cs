using System;
using System.Collections.Generic;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Common {
	// Metadata.xml XPath interface reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='IMetadata']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/common/IMetadata", "", "UK.CO.Renravel.Android.Smartcard.Sdk.Common.IMetadataInvoker")]
	public interface IMetadata : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='IMetadata']/method[@name='getCardInfo' and count(parameter)=1 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.common.CardData']]"
		[global::Android.Runtime.Register ("getCardInfo", "(Luk/co/renravel/android/smartcard/sdk/common/CardData;)Luk/co/renravel/android/smartcard/sdk/common/ICardInfo;", "GetGetCardInfo_Luk_co_renravel_android_smartcard_sdk_common_CardData_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.IMetadataInvoker, SmartCardSDKCommon")]
		global::UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo GetCardInfo (global::UK.CO.Renravel.Android.Smartcard.Sdk.Common.CardData p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='IMetadata']/method[@name='getRenderData' and count(parameter)=1 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.common.CardData']]"
		[global::Android.Runtime.Register ("getRenderData", "(Luk/co/renravel/android/smartcard/sdk/common/CardData;)Ljava/util/HashMap;", "GetGetRenderData_Luk_co_renravel_android_smartcard_sdk_common_CardData_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.IMetadataInvoker, SmartCardSDKCommon")]
		global::System.Collections.Generic.IDictionary<string, string> GetRenderData (global::UK.CO.Renravel.Android.Smartcard.Sdk.Common.CardData p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='IMetadata']/method[@name='transformCardDataResponse' and count(parameter)=2 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.common.response.CardDataResponse'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("transformCardDataResponse", "(Luk/co/renravel/android/smartcard/sdk/common/response/CardDataResponse;Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/common/CardData;", "GetTransformCardDataResponse_Luk_co_renravel_android_smartcard_sdk_common_response_CardDataResponse_Ljava_lang_String_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.IMetadataInvoker, SmartCardSDKCommon")]
		global::UK.CO.Renravel.Android.Smartcard.Sdk.Common.CardData TransformCardDataResponse (global::UK.CO.Renravel.Android.Smartcard.Sdk.Common.Response.CardDataResponse p0, string p1);
	}
}
