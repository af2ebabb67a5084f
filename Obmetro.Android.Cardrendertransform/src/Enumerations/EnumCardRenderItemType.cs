/*
 * Wraps a Java enum of card render item kinds so managed code can read its constants and call its
 * static values and valueOf methods. Every member goes through the shared static _members table,
 * which finds the Java class, fields and methods by name and signature string. Each constant
 * property and both static methods call into Java through it and wrap the returned reference,
 * taking ownership of that local reference so it is released with the wrapper rather than kept.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Cardrendertransform.Enumerations
{
	[Register ("obmetro/android/cardrendertransform/enumerations/EnumCardRenderItemType", DoNotGenerateAcw = true)]
	public sealed class EnumCardRenderItemType : Java.Lang.Enum
	{
		/// <summary>
		/// One member table serves the whole class: every property and method below resolves its
		/// field or method through it, so each string passed to it must match the Java member
		/// exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/cardrendertransform/enumerations/EnumCardRenderItemType", typeof (EnumCardRenderItemType));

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

		/// <summary>
		/// Used when Java hands back an enum value; the transfer flag decides whether this wrapper
		/// owns, and later frees, the incoming reference.
		/// </summary>
		internal EnumCardRenderItemType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("IMAGE")]
		public static EnumCardRenderItemType Image {
			get { return GetConstant ("IMAGE.Lrpl/android/cardrendertransform/enumerations/EnumCardRenderItemType;"); }
		}

		[Register ("MULTI_TEXT")]
		public static EnumCardRenderItemType MultiText {
			get { return GetConstant ("MULTI_TEXT.Lrpl/android/cardrendertransform/enumerations/EnumCardRenderItemType;"); }
		}

		[Register ("QR")]
		public static EnumCardRenderItemType Qr {
			get { return GetConstant ("QR.Lrpl/android/cardrendertransform/enumerations/EnumCardRenderItemType;"); }
		}

		[Register ("RECTANGLE")]
		public static EnumCardRenderItemType Rectangle {
			get { return GetConstant ("RECTANGLE.Lrpl/android/cardrendertransform/enumerations/EnumCardRenderItemType;"); }
		}

		[Register ("TEXT")]
		public static EnumCardRenderItemType Text {
			get { return GetConstant ("TEXT.Lrpl/android/cardrendertransform/enumerations/EnumCardRenderItemType;"); }
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lrpl/android/cardrendertransform/enumerations/EnumCardRenderItemType;", "")]
		public static unsafe EnumCardRenderItemType ValueOf (string name)
		{
			// A name that matches no constant makes Java's valueOf throw, and the finally still
			// deletes the Java string made for the argument.
			IntPtr nativeName = JNIEnv.NewString (name);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeName);
				JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lrpl/android/cardrendertransform/enumerations/EnumCardRenderItemType;", args);
				return Java.Lang.Object.GetObject<EnumCardRenderItemType> (reference.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeName);
			}
		}

		[Register ("values", "()[Lrpl/android/cardrendertransform/enumerations/EnumCardRenderItemType;", "")]
		public static unsafe EnumCardRenderItemType[] Values ()
		{
			// The Java array reference is converted into a managed array of wrappers, and
			// TransferLocalRef hands that local reference over so it is released.
			JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod ("values.()[Lrpl/android/cardrendertransform/enumerations/EnumCardRenderItemType;", null);
			return (EnumCardRenderItemType[]) JNIEnv.GetArray (reference.Handle, JniHandleOwnership.TransferLocalRef, typeof (EnumCardRenderItemType));
		}

		/// <summary>
		/// Reads the static field afresh on every property access; no constant is stored in a
		/// managed field.
		/// </summary>
		static EnumCardRenderItemType GetConstant (string fieldId)
		{
			JniObjectReference reference = _members.StaticFields.GetObjectValue (fieldId);
			return Java.Lang.Object.GetObject<EnumCardRenderItemType> (reference.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
