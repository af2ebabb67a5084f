// Binding of the Java interface uk.co.renravel.android.smartcard.sdk.interfaces.IUserIdentity, which the part uses but no file of it declared;
// written from its callers with only the members they use.
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces {

	[Register ("uk/co/renravel/android/smartcard/sdk/interfaces/IUserIdentity", "", "UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IUserIdentityInvoker")]
	public partial interface IUserIdentity : IJavaObject, IJavaPeerable {
	}
}
