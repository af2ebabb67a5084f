/*
 * Declares the C# face of a Java card-information interface: read-only properties for Java
 * getters, plus three methods that return boxed Java Booleans. Each Register attribute pairs a
 * Java method name and JNI signature with a handler in ICardInfoInvoker, which the runtime uses to
 * route calls between Java and managed code, so renaming a member on either side breaks that
 * routing. HasExpired, IsCancelled and IsValid return Java.Lang.Boolean rather than bool. Their
 * results are therefore object references, which callers should check for null before unboxing.
 */
using System;
using System.Collections.Generic;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Common {
	// Metadata.xml XPath interface reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/common/ICardInfo", "", "UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker")]
	public interface ICardInfo : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']/method[@name='getCancelledDate' and count(parameter)=0]"
		Java.Util.Date CancelledDate {
			// getCancelledDate returns a java.util.Date reference, exposed unconverted as
			// Java.Util.Date rather than as a .NET DateTime.
			[global::Android.Runtime.Register ("getCancelledDate", "()Ljava/util/Date;", "GetGetCancelledDateHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker, SmartCardSDKCommon")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']/method[@name='getCardNo' and count(parameter)=0]"
		string CardNo {
			// The Java String result surfaces as a .NET string.
			[global::Android.Runtime.Register ("getCardNo", "()Ljava/lang/String;", "GetGetCardNoHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker, SmartCardSDKCommon")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']/method[@name='getCustomFields' and count(parameter)=0]"
		global::System.Collections.Generic.IList<UK.CO.Renravel.Android.Smartcard.Sdk.Common.CustomField> CustomFields {
			// The Java signature only promises a java.util.List; the managed side presents it as
			// an IList of CustomField, so elements are expected to be CustomField objects.
			[global::Android.Runtime.Register ("getCustomFields", "()Ljava/util/List;", "GetGetCustomFieldsHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker, SmartCardSDKCommon")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']/method[@name='getExpiryDate' and count(parameter)=0]"
		Java.Util.Date ExpiryDate {
			// Also stays a Java.Util.Date, with no conversion to DateTime.
			[global::Android.Runtime.Register ("getExpiryDate", "()Ljava/util/Date;", "GetGetExpiryDateHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker, SmartCardSDKCommon")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']/method[@name='getFullName' and count(parameter)=0]"
		string FullName {
			// Maps getFullName, a no-argument Java getter that returns a String.
			[global::Android.Runtime.Register ("getFullName", "()Ljava/lang/String;", "GetGetFullNameHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker, SmartCardSDKCommon")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']/method[@name='getPhoto' and count(parameter)=0]"
		global::Android.Graphics.Bitmap Photo {
			// An android.graphics.Bitmap reference, surfaced as the Android binding's Bitmap type.
			[global::Android.Runtime.Register ("getPhoto", "()Landroid/graphics/Bitmap;", "GetGetPhotoHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker, SmartCardSDKCommon")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']/method[@name='getSchemeId' and count(parameter)=0]"
		string SchemeId {
			// Maps getSchemeId; the handler name ties it to ICardInfoInvoker in the
			// SmartCardSDKCommon assembly.
			[global::Android.Runtime.Register ("getSchemeId", "()Ljava/lang/String;", "GetGetSchemeIdHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker, SmartCardSDKCommon")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']/method[@name='getSerial' and count(parameter)=0]"
		string Serial {
			// Maps getSerial, returning a Java String as a .NET string.
			[global::Android.Runtime.Register ("getSerial", "()Ljava/lang/String;", "GetGetSerialHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker, SmartCardSDKCommon")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']/method[@name='hasExpired' and count(parameter)=0]"
		[global::Android.Runtime.Register ("hasExpired", "()Ljava/lang/Boolean;", "GetHasExpiredHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker, SmartCardSDKCommon")]
		Java.Lang.Boolean HasExpired ();

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']/method[@name='isCancelled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isCancelled", "()Ljava/lang/Boolean;", "GetIsCancelledHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker, SmartCardSDKCommon")]
		Java.Lang.Boolean IsCancelled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']/method[@name='isValid' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isValid", "()Ljava/lang/Boolean;", "GetIsValidHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker, SmartCardSDKCommon")]
		Java.Lang.Boolean IsValid ();
	}
}
