/*
 * Wraps a Java factory class. Its static Create turns two strings into an IConditionMeets object,
 * which is returned from Java and wrapped on the managed side. A parameterless constructor builds
 * a Java instance using the same start, bind, finish sequence as the condition wrappers.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Obmetro.Android.Cardrendertransform.Conditions {
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.cardrendertransform.conditions']/class[@name='DataConditionFactory']"
	[global::Android.Runtime.Register ("obmetro/android/cardrendertransform/conditions/DataConditionFactory", DoNotGenerateAcw=true)]
	public partial class DataConditionFactory : global::Java.Lang.Object {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.cardrendertransform.conditions']/class[@name='DataConditionFactory']/constructor[@name='DataConditionFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DataConditionFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object that is already bound is not created a second time.
			if (Handle != IntPtr.Zero)
				return;

			// With no arguments, null goes to both creation steps. SetHandle must still run
			// between them so the peer is bound before the Java constructor executes.
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.cardrendertransform.conditions']/class[@name='DataConditionFactory']/method[@name='Create' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("Create", "(Ljava/lang/String;Ljava/lang/String;)Lrpl/android/cardrendertransform/conditions/IConditionMeets;", "")]
		public static unsafe global::Obmetro.Android.Cardrendertransform.Conditions.IConditionMeets Create (string p0, string p1)
		{
			// Both strings become local references, which are freed in finally even when the Java
			// factory throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("Create.(Ljava/lang/String;Ljava/lang/String;)Lrpl/android/cardrendertransform/conditions/IConditionMeets;", __args);
				// The concrete condition type is chosen on the Java side. GetObject owns the
				// returned local reference and yields null for a null result.
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Cardrendertransform.Conditions.IConditionMeets> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// JNI class handle taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType separate this binding from managed subclasses when the
		/// base routes calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding whether this peer takes over
		/// that reference.
		/// </summary>
		protected DataConditionFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps the JNI class name to this type, and the constructor and Create resolve their
		/// method IDs through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/cardrendertransform/conditions/DataConditionFactory", typeof (DataConditionFactory));
	}
}
