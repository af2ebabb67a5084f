/*
 * Gives managed code the Java exception
 * syrovex/com/syrovex_shared/exceptions/SensorNotOpenException as a Java.Lang.Exception subclass.
 * Its overrides hand the static _members table, that table's class handle and the managed type to
 * the runtime. A new instance is made from a message by allocating the Java object, binding its
 * handle to this peer and then running the Java constructor, with the temporary string always
 * freed afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Syrovex.Com.Syrovex_shared.Exceptions {

	/// <summary>
	/// <para>Exception for sensor related methods.</para>
	/// </summary>
	/// <java-name>syrovex/com/syrovex_shared/exceptions/SensorNotOpenException</java-name>
	[global::Android.Runtime.Register ("syrovex/com/syrovex_shared/exceptions/SensorNotOpenException", DoNotGenerateAcw=true)]
	public class SensorNotOpenException : global::Java.Lang.Exception {

		/// <summary>
		/// Class handle supplied by _members; callers should treat it as borrowed.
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
		/// Wraps an already existing Java object; transfer controls whether its reference is taken
		/// over.
		/// </summary>
		protected SensorNotOpenException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SensorNotOpenException (string? eMessage)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle shows a Java object is already attached, so the constructor returns
			// to avoid making a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Turns the managed message into a JNI local string that both create calls read.
			IntPtr native_eMessage = JNIEnv.NewString (eMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eMessage);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// Adopts the new local reference before the finish call, which needs the handle to
				// run the Java constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Executes on every path, releasing the temporary message string.
				JNIEnv.DeleteLocalRef (native_eMessage);
			}
		}

		/// <summary>
		/// Every JNI member lookup in this class goes through this table, found by the Java class
		/// name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("syrovex/com/syrovex_shared/exceptions/SensorNotOpenException", typeof (SensorNotOpenException));
	}
}
