/*
 * Declares a Java interface with two read-only getters, bound through IQualificationDataInvoker in
 * the SmartCardSDKCommon assembly. The registered Java method names start with a capital letter
 * and must match exactly for calls to route.
 */
using System;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Common {
	// Metadata.xml XPath interface reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='IQualificationData']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/common/IQualificationData", "", "UK.CO.Renravel.Android.Smartcard.Sdk.Common.IQualificationDataInvoker")]
	public interface IQualificationData : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='IQualificationData']/method[@name='GetExpiryDate' and count(parameter)=0]"
		Java.Util.Date ExpiryDate {
			// The registered Java name is GetExpiryDate, with a capital G; it returns
			// java.util.Date, kept as Java.Util.Date.
			[global::Android.Runtime.Register ("GetExpiryDate", "()Ljava/util/Date;", "GetGetExpiryDateHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.IQualificationDataInvoker, SmartCardSDKCommon")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='IQualificationData']/method[@name='GetTitle' and count(parameter)=0]"
		string Title {
			// GetTitle returns a Java String, surfaced here as a .NET string.
			[global::Android.Runtime.Register ("GetTitle", "()Ljava/lang/String;", "GetGetTitleHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.IQualificationDataInvoker, SmartCardSDKCommon")]
			get;
		}
	}
}
