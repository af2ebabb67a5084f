using Android.Runtime;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions {
	// Metadata.xml XPath interface reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.conditions']/interface[@name='IConditionMeets']"
	[Register ("uk/co/renravel/android/smartcard/sdk/render/transform/conditions/IConditionMeets", "", "UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.IConditionMeetsInvoker")]
	public partial interface IConditionMeets : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.conditions']/interface[@name='IConditionMeets']/method[@name='meets' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[Register ("Meets", "(Ljava/util/HashMap;)Z", "GetMeets_Ljava_util_HashMap_Handler:UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.IConditionMeetsInvoker, SmartCardSDKRenderer")]
		bool Meets (System.Collections.Generic.IDictionary<string, string> p0);

	}
}
