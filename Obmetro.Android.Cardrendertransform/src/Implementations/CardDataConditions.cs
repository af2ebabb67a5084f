/*
 * Exposes a Java helper that decides whether card data meets a condition string, plus a nested
 * Java class holding a field name and a values string. Meets turns its managed arguments into
 * short-lived Java references, calls the static Java method and frees those references whatever
 * the outcome. TestParts reads and writes its two fields directly on the Java object, so a managed
 * instance holds no copy of them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Cardrendertransform.Implementations
{
	[Register ("obmetro/android/cardrendertransform/implementations/CardDataConditions", DoNotGenerateAcw = true)]
	public class CardDataConditions : Java.Lang.Object
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/cardrendertransform/implementations/CardDataConditions", typeof (CardDataConditions));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CardDataConditions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java object through its no-argument constructor. The handle check returns
		/// early when the peer already exists. Otherwise StartCreateInstance takes GetType so a
		/// managed subclass is handled, SetHandle binds this wrapper to the new reference and takes
		/// ownership of it, and FinishCreateInstance completes construction, so the three calls
		/// must stay in this order.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe CardDataConditions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("Meets", "(Ljava/lang/String;Ljava/util/HashMap;)Z", "")]
		public static unsafe bool Meets (string condition, IDictionary<string, string> cardData)
		{
			IntPtr nativeCondition = JNIEnv.NewString (condition);
			// The Java signature takes a HashMap, so the dictionary is turned into a Java map
			// reference here; the finally deletes it along with the condition string, even if the
			// call throws.
			IntPtr nativeCardData = JavaDictionary<string, string>.ToLocalJniHandle (cardData);
			bool result;
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (nativeCondition);
				args [1] = new JniArgumentValue (nativeCardData);
				result = _members.StaticMethods.InvokeBooleanMethod ("Meets.(Ljava/lang/String;Ljava/util/HashMap;)Z", args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeCondition);
				JNIEnv.DeleteLocalRef (nativeCardData);
			}
			// Keeps the dictionary reachable until the Java call has returned, since the Java
			// reference passed may belong to this managed object.
			GC.KeepAlive (cardData);
			return result;
		}

		[Register ("obmetro/android/cardrendertransform/implementations/CardDataConditions$TestParts", DoNotGenerateAcw = true)]
		public class TestParts : Java.Lang.Object
		{
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/cardrendertransform/implementations/CardDataConditions$TestParts", typeof (TestParts));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected TestParts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe TestParts () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same creation sequence as the outer class: return early if a handle is already
				// set, otherwise start, bind and finish in that order.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			[Register ("fldName")]
			public string FldName {
				get { return GetStringField ("fldName.Ljava/lang/String;"); }
				set { SetStringField ("fldName.Ljava/lang/String;", value); }
			}

			[Register ("values")]
			public string Values {
				get { return GetStringField ("values.Ljava/lang/String;"); }
				set { SetStringField ("values.Ljava/lang/String;", value); }
			}

			/// <summary>
			/// Converts the field's Java string to a managed string and lets JNIEnv release the
			/// local reference it was read through.
			/// </summary>
			string GetStringField (string fieldId)
			{
				JniObjectReference reference = _members.InstanceFields.GetObjectValue (fieldId, this);
				return JNIEnv.GetString (reference.Handle, JniHandleOwnership.TransferLocalRef);
			}

			void SetStringField (string fieldId, string value)
			{
				// The Java field keeps its own reference to the new string, so the local one can
				// be deleted once the value is stored.
				IntPtr nativeValue = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (fieldId, this, new JniObjectReference (nativeValue));
				} finally {
					JNIEnv.DeleteLocalRef (nativeValue);
				}
			}
		}
	}
}
