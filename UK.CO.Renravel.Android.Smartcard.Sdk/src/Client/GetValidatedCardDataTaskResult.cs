/*
 * Wraps a sealed Java result type with one read-only flag saying whether a card sync is required.
 * Its only constructor is internal and takes an existing handle, so managed code outside the
 * assembly cannot create instances and only wraps objects produced on the Java side. Because the
 * class is sealed, the getter makes a nonvirtual JNI call and registers no connector. Lookups go
 * through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetValidatedCardDataTaskResult']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/client/GetValidatedCardDataTaskResult", DoNotGenerateAcw=true)]
	public sealed class GetValidatedCardDataTaskResult : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle from _members, for code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor. It wraps a Java object reference, taking ownership according to
		/// transfer.
		/// </summary>
		internal GetValidatedCardDataTaskResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetValidatedCardDataTaskResult']/method[@name='isCardSyncRequired' and count(parameter)=0]"
		[Register ("isCardSyncRequired", "()Z", "")]
		public unsafe bool IsCardSyncRequired {
			get {
				try {
					// Nonvirtual dispatch is enough here because the type is sealed and cannot be
					// overridden from managed code. The empty connector in the Register attribute
					// reflects this.
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isCardSyncRequired.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Member table through which IsCardSyncRequired resolves "isCardSyncRequired.()Z".
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/client/GetValidatedCardDataTaskResult", typeof (GetValidatedCardDataTaskResult));
	}
}
