/*
 * Mirrors a Java enum so managed code can read its three constants, look one up by name, or list
 * them all. Each constant property resolves the Java static field ID once, caches it in its own
 * static, and then reads the field from the Java class on every access. The class is sealed and
 * its constructor is internal, so values reach managed code only by wrapping Java enum objects.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Obmetro.Android.Cardrendertransform.Enumerations {
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.cardrendertransform.enumerations']/class[@name='EnumCardRenderScheme']"
	[global::Android.Runtime.Register ("obmetro/android/cardrendertransform/enumerations/EnumCardRenderScheme", DoNotGenerateAcw=true)]
	public sealed partial class EnumCardRenderScheme : global::Java.Lang.Enum {

		/// <summary>
		/// Field ID for OBMETRO. Zero means it has not been looked up yet, and once found it is
		/// reused.
		/// </summary>
		static IntPtr OBMETRO_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.cardrendertransform.enumerations']/class[@name='EnumCardRenderScheme']/field[@name='OBMETRO']"
		[Register ("OBMETRO")]
		public static global::Obmetro.Android.Cardrendertransform.Enumerations.EnumCardRenderScheme Obmetro {
			get {
				// The lookup uses class_ref, which gets the Java class from _members, and the ID
				// stays valid for as long as that class stays loaded.
				if (OBMETRO_jfieldId == IntPtr.Zero)
					OBMETRO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OBMETRO", "Lrpl/android/cardrendertransform/enumerations/EnumCardRenderScheme;");
				// The field is read again on each access. GetObject takes ownership of the local
				// reference because of TransferLocalRef, and wraps the Java constant.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OBMETRO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Cardrendertransform.Enumerations.EnumCardRenderScheme> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for BRARIVEL, resolved on its first read.
		/// </summary>
		static IntPtr BRARIVEL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.cardrendertransform.enumerations']/class[@name='EnumCardRenderScheme']/field[@name='BRARIVEL']"
		[Register ("BRARIVEL")]
		public static global::Obmetro.Android.Cardrendertransform.Enumerations.EnumCardRenderScheme Brarivel {
			get {
				if (BRARIVEL_jfieldId == IntPtr.Zero)
					BRARIVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BRARIVEL", "Lrpl/android/cardrendertransform/enumerations/EnumCardRenderScheme;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BRARIVEL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Cardrendertransform.Enumerations.EnumCardRenderScheme> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for EngineeringServicesSKILLcard, resolved the first time the property
		/// is read.
		/// </summary>
		static IntPtr EngineeringServicesSKILLcard_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.cardrendertransform.enumerations']/class[@name='EnumCardRenderScheme']/field[@name='EngineeringServicesSKILLcard']"
		[Register ("EngineeringServicesSKILLcard")]
		public static global::Obmetro.Android.Cardrendertransform.Enumerations.EnumCardRenderScheme EngineeringServicesSKILLcard {
			get {
				if (EngineeringServicesSKILLcard_jfieldId == IntPtr.Zero)
					EngineeringServicesSKILLcard_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EngineeringServicesSKILLcard", "Lrpl/android/cardrendertransform/enumerations/EnumCardRenderScheme;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EngineeringServicesSKILLcard_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Cardrendertransform.Enumerations.EnumCardRenderScheme> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// JNI class handle used by the static field lookups above.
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
		/// Marks this binding's Java class and managed type for the base class's call routing.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps existing Java enum objects, so no new constant can be made from managed code.
		/// </summary>
		internal EnumCardRenderScheme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.cardrendertransform.enumerations']/class[@name='EnumCardRenderScheme']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lrpl/android/cardrendertransform/enumerations/EnumCardRenderScheme;", "")]
		public static unsafe global::Obmetro.Android.Cardrendertransform.Enumerations.EnumCardRenderScheme ValueOf (string p0)
		{
			// Java's valueOf matches the exact constant name. ValueOf("BRARIVEL") returns
			// Brarivel, while "Brarivel" fails with IllegalArgumentException on the Java side. The
			// string reference is freed in finally either way.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lrpl/android/cardrendertransform/enumerations/EnumCardRenderScheme;", __args);
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Cardrendertransform.Enumerations.EnumCardRenderScheme> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.cardrendertransform.enumerations']/class[@name='EnumCardRenderScheme']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lrpl/android/cardrendertransform/enumerations/EnumCardRenderScheme;", "")]
		public static unsafe global::Obmetro.Android.Cardrendertransform.Enumerations.EnumCardRenderScheme[] Values ()
		{
			try {
				// Java's values returns a new array in declaration order on each call. GetArray
				// turns it into a managed array of wrappers and releases the local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lrpl/android/cardrendertransform/enumerations/EnumCardRenderScheme;", null);
				return (global::Obmetro.Android.Cardrendertransform.Enumerations.EnumCardRenderScheme[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Obmetro.Android.Cardrendertransform.Enumerations.EnumCardRenderScheme));
			} finally {
			}
		}

		/// <summary>
		/// Binds the Java enum class name to this type, and class_ref and both static methods go
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/cardrendertransform/enumerations/EnumCardRenderScheme", typeof (EnumCardRenderScheme));
	}
}
