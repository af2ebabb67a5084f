using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Java.Util;

namespace Obmetro.Android.Cardrendertransform.Conditions
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.cardrendertransform.conditions']/interface[@name='IConditionMeets']"
	[Register ("obmetro/android/cardrendertransform/conditions/IConditionMeets", "", "Obmetro.Android.Cardrendertransform.Conditions.IConditionMeetsInvoker")]
	public interface IConditionMeets : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.cardrendertransform.conditions']/interface[@name='IConditionMeets']/method[@name='Meets' and count(parameter)=1 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("Meets", "(Ljava/util/HashMap;)Z", "GetMeets_Ljava_util_HashMap_Handler:Obmetro.Android.Cardrendertransform.Conditions.IConditionMeetsInvoker, ElteVik")]
		bool Meets (IDictionary<string, string>? p0);
	}
}
