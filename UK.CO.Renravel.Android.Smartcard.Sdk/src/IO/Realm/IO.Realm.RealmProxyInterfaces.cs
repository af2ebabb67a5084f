// Bindings of the Realm proxy interfaces (io.realm.uk_co_renravel_android_smartcard_sdk_realm_tables_Realm*RealmProxyInterface)
// that this part's invokers implement and no file of it declared; they declare no members, as their invokers bind none.
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm {

	[Register ("io/realm/uk_co_renravel_android_smartcard_sdk_realm_tables_RealmAIDATRRealmProxyInterface", "", "IO.Realm.IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmAIDATRRealmProxyInterfaceInvoker")]
	public partial interface IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmAIDATRRealmProxyInterface : IJavaObject, IJavaPeerable {
	}

	[Register ("io/realm/uk_co_renravel_android_smartcard_sdk_realm_tables_RealmIntegrationConfigRealmProxyInterface", "", "IO.Realm.IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmIntegrationConfigRealmProxyInterfaceInvoker")]
	public partial interface IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmIntegrationConfigRealmProxyInterface : IJavaObject, IJavaPeerable {
	}

	[Register ("io/realm/uk_co_renravel_android_smartcard_sdk_realm_tables_RealmRenderImageRealmProxyInterface", "", "IO.Realm.IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmRenderImageRealmProxyInterfaceInvoker")]
	public partial interface IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmRenderImageRealmProxyInterface : IJavaObject, IJavaPeerable {
	}

	[Register ("io/realm/uk_co_renravel_android_smartcard_sdk_realm_tables_RealmSDKConfigRealmProxyInterface", "", "IO.Realm.IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSDKConfigRealmProxyInterfaceInvoker")]
	public partial interface IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSDKConfigRealmProxyInterface : IJavaObject, IJavaPeerable {
	}

	[Register ("io/realm/uk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeATRRealmProxyInterface", "", "IO.Realm.IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeATRRealmProxyInterfaceInvoker")]
	public partial interface IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeATRRealmProxyInterface : IJavaObject, IJavaPeerable {
	}

	[Register ("io/realm/uk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeConfigRealmProxyInterface", "", "IO.Realm.IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeConfigRealmProxyInterfaceInvoker")]
	public partial interface IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeConfigRealmProxyInterface : IJavaObject, IJavaPeerable {
	}

	[Register ("io/realm/uk_co_renravel_android_smartcard_sdk_realm_tables_RealmSyncStatusRealmProxyInterface", "", "IO.Realm.IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSyncStatusRealmProxyInterfaceInvoker")]
	public partial interface IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSyncStatusRealmProxyInterface : IJavaObject, IJavaPeerable {
	}
}
