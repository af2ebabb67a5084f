// Stands in for the Android host runtime (Mono.Android): what the smartcard bindings (UK.CO.Renravel.Android.Smartcard.Sdk.Render, Obmetro.Android.*, UK.CO.Renravel.Android.Smartcard.Sdk) name
// beyond the stand-in's core. Partial additions to the stand-in's types; plain, like the rest of it.
// Two binding files only import a namespace (`using Android.OS;` in Obmetro.Android.Smartcard.Communication, `using Android.Views;` in UK.CO.Renravel.Android.Smartcard.Sdk),
// so one class of each namespace is declared here with no base, attribute or member: the stand-in's
// fuller declarations of these classes merge with it.

namespace Android.OS {

	public partial class Bundle {
	}
}

namespace Android.Views {

	public partial class View {
	}
}
