// Binding of the Java interface uk.co.renravel.android.smartcard.sdk.interfaces.ICardDataSchema, which the part uses but no file of it declared;
// written from its callers with only the members they use.
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces {

	[Register ("uk/co/renravel/android/smartcard/sdk/interfaces/ICardDataSchema", "", "UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ICardDataSchemaInvoker")]
	public partial interface ICardDataSchema : IJavaObject, IJavaPeerable {

		[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ICardDataSchemaInvoker, SmartCardSdkMain")]
		string Id { get; }

		[Register ("isIntegration", "()Z", "GetIsIntegrationHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ICardDataSchemaInvoker, SmartCardSdkMain")]
		bool IsIntegration { get; }

		[Register ("getDataSchemaBlock", "(I)Luk/co/renravel/android/smartcard/sdk/models/response/DataSchemaBlock;", "GetGetDataSchemaBlock_IHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ICardDataSchemaInvoker, SmartCardSdkMain")]
		global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.DataSchemaBlock GetDataSchemaBlock (int p0);
	}
}
