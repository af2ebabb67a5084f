/*
 * Exposes the Java enum syrovex/com/syrovex_shared/info/subtype/SensorWindowPosition as a sealed
 * class whose four static properties fetch the Java constants Normal_0, Normal_180, Reverse_0 and
 * Reverse_180. Because the only constructor is internal, instances come from those properties or
 * from the static lookups FromString, ValueOf and Values; Code and Label then read each constant's
 * data back from Java. Every call goes through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Syrovex.Com.Syrovex_shared.Info.Subtype {

	/// <summary>
	/// <para>[API] Enum for sensor window position: Normal or Reverse * orientation 0 / 180 degree.</para>
	/// </summary>
	/// <java-name>syrovex/com/syrovex_shared/info/subtype/SensorWindowPosition</java-name>
	[global::Android.Runtime.Register ("syrovex/com/syrovex_shared/info/subtype/SensorWindowPosition", DoNotGenerateAcw=true)]
	public sealed class SensorWindowPosition : global::Java.Lang.Enum {


		/// <summary>
		/// <para>Fixed portrait orientation of the LCD screen.</para>
		/// </summary>
		[Register ("Normal_0")]
		public static global::Syrovex.Com.Syrovex_shared.Info.Subtype.SensorWindowPosition Normal0 {
			// Each read fetches the Java static field again; the id is the field name, a dot, then
			// its JNI type descriptor, and GetObject takes over the returned local reference to
			// give back a wrapper.
			get {
				return global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Info.Subtype.SensorWindowPosition> (_members.StaticFields.GetObjectValue ("Normal_0.Lsyrovex/com/syrovex_shared/info/subtype/SensorWindowPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Fixed "upside-down" portrait orientation of the LCD screen.</para>
		/// </summary>
		[Register ("Normal_180")]
		public static global::Syrovex.Com.Syrovex_shared.Info.Subtype.SensorWindowPosition Normal180 {
			// Same lookup as Normal0, but for the Java field Normal_180.
			get {
				return global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Info.Subtype.SensorWindowPosition> (_members.StaticFields.GetObjectValue ("Normal_180.Lsyrovex/com/syrovex_shared/info/subtype/SensorWindowPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Fixed portrait orientation of the LCD screen.</para>
		/// </summary>
		[Register ("Reverse_0")]
		public static global::Syrovex.Com.Syrovex_shared.Info.Subtype.SensorWindowPosition Reverse0 {
			// Reads the Java field Reverse_0 through the same field-name-plus-descriptor id.
			get {
				return global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Info.Subtype.SensorWindowPosition> (_members.StaticFields.GetObjectValue ("Reverse_0.Lsyrovex/com/syrovex_shared/info/subtype/SensorWindowPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Fixed "upside-down" portrait orientation of the LCD screen.</para>
		/// </summary>
		[Register ("Reverse_180")]
		public static global::Syrovex.Com.Syrovex_shared.Info.Subtype.SensorWindowPosition Reverse180 {
			// Reads the Java field Reverse_180 the same way.
			get {
				return global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Info.Subtype.SensorWindowPosition> (_members.StaticFields.GetObjectValue ("Reverse_180.Lsyrovex/com/syrovex_shared/info/subtype/SensorWindowPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle of the Java enum, kept by _members.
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
		/// Internal, so code outside this assembly cannot create new values and gets only the Java
		/// constants.
		/// </summary>
		internal SensorWindowPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Code {
			[global::Android.Runtime.Register ("getCode", "()I", "")]
			get {
				const string __id = "getCode.()I";
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe string? Label {
			[global::Android.Runtime.Register ("getLabel", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLabel.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString turns the Java string into a managed one and, through
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("fromString", "(Ljava/lang/String;)Lsyrovex/com/syrovex_shared/info/subtype/SensorWindowPosition;", "")]
		public static unsafe global::Syrovex.Com.Syrovex_shared.Info.Subtype.SensorWindowPosition? FromString (string? label)
		{
			// The label is sent as a local JNI string and deleted in finally whether or not the
			// static call throws.
			IntPtr native_label = JNIEnv.NewString (label);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_label);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromString.(Ljava/lang/String;)Lsyrovex/com/syrovex_shared/info/subtype/SensorWindowPosition;", __args);
				return global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Info.Subtype.SensorWindowPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_label);
			}
		}

		/// <summary>
		/// Calls Java's enum valueOf, which matches the Java constant name, so ValueOf("Normal_0")
		/// gives the value that the Normal0 property returns, while a name with no matching
		/// constant raises a Java IllegalArgumentException.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lsyrovex/com/syrovex_shared/info/subtype/SensorWindowPosition;", "")]
		public static unsafe global::Syrovex.Com.Syrovex_shared.Info.Subtype.SensorWindowPosition? ValueOf (string? name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lsyrovex/com/syrovex_shared/info/subtype/SensorWindowPosition;", __args);
				return global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Info.Subtype.SensorWindowPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lsyrovex/com/syrovex_shared/info/subtype/SensorWindowPosition;", "")]
		public static unsafe global::Syrovex.Com.Syrovex_shared.Info.Subtype.SensorWindowPosition[]? Values ()
		{
			// Calls the Java values() method and converts the returned Java array into a managed
			// array of wrappers, which owns and releases the array's local reference.
			return (global::Syrovex.Com.Syrovex_shared.Info.Subtype.SensorWindowPosition[]?)global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lsyrovex/com/syrovex_shared/info/subtype/SensorWindowPosition;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Syrovex.Com.Syrovex_shared.Info.Subtype.SensorWindowPosition));
		}

		/// <summary>
		/// Binds the Java enum class name to this type; each static field and method lookup above
		/// resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("syrovex/com/syrovex_shared/info/subtype/SensorWindowPosition", typeof (SensorWindowPosition));
	}
}
