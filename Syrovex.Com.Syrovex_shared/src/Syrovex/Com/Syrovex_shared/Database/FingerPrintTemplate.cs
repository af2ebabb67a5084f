/*
 * Binds a Java database class to a managed peer, so Java references to it can be passed around as
 * typed objects. The class exposes no fields or methods; it has only the class handle, the peer
 * members and the threshold data the runtime reads, all taken from the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Syrovex.Com.Syrovex_shared.Database
{
	/// <summary>
	/// A fingerprint template of an FPUser, as the Java class holds it.
	/// </summary>
	[global::Android.Runtime.Register ("syrovex/com/syrovex_shared/database/FingerPrintTemplate", DoNotGenerateAcw=true)]
	public partial class FingerPrintTemplate : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These attributes hide the runtime-facing overrides from debugger views and from ordinary
		/// IntelliSense listings.
		/// </summary>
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
		/// The only constructor here wraps a Java reference that already exists, taking ownership
		/// as transfer directs.
		/// </summary>
		protected FingerPrintTemplate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// It is declared after the members that read it, which is fine because they read it only
		/// when called, after static initialization has run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("syrovex/com/syrovex_shared/database/FingerPrintTemplate", typeof (FingerPrintTemplate));
	}
}
