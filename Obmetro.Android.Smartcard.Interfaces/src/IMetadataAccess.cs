// Binding of the Java interface obmetro.android.smartcard.interfaces.IMetadataAccess, which the part uses but no file of it declared;
// its invoker (IMetadataAccessInvoker.cs) binds no members, so it declares none.
using System;
using Android.Runtime;

namespace Obmetro.Android.Smartcard.Interfaces
{
	[Register ("obmetro/android/smartcard/interfaces/IMetadataAccess", "", "Obmetro.Android.Smartcard.Interfaces.IMetadataAccessInvoker")]
	public interface IMetadataAccess : global::Android.Runtime.IJavaObject, IDisposable {
	}
}
