/*
 * Mirrors a Java enum of vertical alignments. It exposes four constants as static properties
 * together with valueOf and values. Each property resolves its Java static field ID once, caches
 * it in its own static, and reads and wraps the field on every access. Although NotSet and Middle
 * share names with the horizontal enum, they belong to a different Java class, so their IDs and
 * objects are kept apart. Instances come only from Java, because the class is sealed and its
 * constructor is internal.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Obmetro.Android.Cardrendertransform.Enumerations {
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.cardrendertransform.enumerations']/class[@name='EnumRenderItemVerticalAlignment']"
	[global::Android.Runtime.Register ("obmetro/android/cardrendertransform/enumerations/EnumRenderItemVerticalAlignment", DoNotGenerateAcw=true)]
	public sealed partial class EnumRenderItemVerticalAlignment : global::Java.Lang.Enum {

		/// <summary>
		/// Field ID for NotSet. Zero means it has not been looked up yet, and it applies only to
		/// this class.
		/// </summary>
		static IntPtr NotSet_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.cardrendertransform.enumerations']/class[@name='EnumRenderItemVerticalAlignment']/field[@name='NotSet']"
		[Register ("NotSet")]
		public static global::Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemVerticalAlignment NotSet {
			get {
				// The ID is resolved against class_ref on the first read and stored for later
				// reads.
				if (NotSet_jfieldId == IntPtr.Zero)
					NotSet_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSet", "Lrpl/android/cardrendertransform/enumerations/EnumRenderItemVerticalAlignment;");
				// The static field is read on each access. The returned local reference passes to
				// GetObject through TransferLocalRef, so it is not leaked.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NotSet_jfieldId);
				return global::Java.Lang.Object.GetObject<Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemVerticalAlignment> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for Middle, separate from the horizontal enum's Middle.
		/// </summary>
		static IntPtr Middle_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.cardrendertransform.enumerations']/class[@name='EnumRenderItemVerticalAlignment']/field[@name='Middle']"
		[Register ("Middle")]
		public static global::Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemVerticalAlignment Middle {
			get {
				if (Middle_jfieldId == IntPtr.Zero)
					Middle_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Middle", "Lrpl/android/cardrendertransform/enumerations/EnumRenderItemVerticalAlignment;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Middle_jfieldId);
				return global::Java.Lang.Object.GetObject<Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemVerticalAlignment> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for Top, resolved the first time the property is read.
		/// </summary>
		static IntPtr Top_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.cardrendertransform.enumerations']/class[@name='EnumRenderItemVerticalAlignment']/field[@name='Top']"
		[Register ("Top")]
		public static global::Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemVerticalAlignment Top {
			get {
				if (Top_jfieldId == IntPtr.Zero)
					Top_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Top", "Lrpl/android/cardrendertransform/enumerations/EnumRenderItemVerticalAlignment;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Top_jfieldId);
				return global::Java.Lang.Object.GetObject<Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemVerticalAlignment> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for Bottom, resolved the first time the property is read.
		/// </summary>
		static IntPtr Bottom_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.cardrendertransform.enumerations']/class[@name='EnumRenderItemVerticalAlignment']/field[@name='Bottom']"
		[Register ("Bottom")]
		public static global::Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemVerticalAlignment Bottom {
			get {
				if (Bottom_jfieldId == IntPtr.Zero)
					Bottom_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Bottom", "Lrpl/android/cardrendertransform/enumerations/EnumRenderItemVerticalAlignment;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Bottom_jfieldId);
				return global::Java.Lang.Object.GetObject<Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemVerticalAlignment> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// JNI class handle used when the constant properties look up their fields.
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
		/// Identifies this binding's Java class and managed type to the base for call routing.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java enum object, so managed code cannot create new constants.
		/// </summary>
		internal EnumRenderItemVerticalAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.cardrendertransform.enumerations']/class[@name='EnumRenderItemVerticalAlignment']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lrpl/android/cardrendertransform/enumerations/EnumRenderItemVerticalAlignment;", "")]
		public static unsafe global::Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemVerticalAlignment ValueOf (string p0)
		{
			// The name becomes a local reference that is freed in finally. Java's valueOf is exact
			// and case-sensitive, so ValueOf("Top") gives Top, while "TOP" throws
			// IllegalArgumentException.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lrpl/android/cardrendertransform/enumerations/EnumRenderItemVerticalAlignment;", __args);
				// The returned local reference is owned by GetObject, which wraps it as the
				// matching constant.
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemVerticalAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.cardrendertransform.enumerations']/class[@name='EnumRenderItemVerticalAlignment']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lrpl/android/cardrendertransform/enumerations/EnumRenderItemVerticalAlignment;", "")]
		public static unsafe global::Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemVerticalAlignment[] Values ()
		{
			try {
				// Java's values returns a new array in declaration order each call. GetArray
				// converts it into managed wrappers and frees the local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lrpl/android/cardrendertransform/enumerations/EnumRenderItemVerticalAlignment;", null);
				return (global::Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemVerticalAlignment[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemVerticalAlignment));
			} finally {
			}
		}

		/// <summary>
		/// Ties the Java enum class name to this type, and class_ref and both static methods go
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/cardrendertransform/enumerations/EnumRenderItemVerticalAlignment", typeof (EnumRenderItemVerticalAlignment));
	}
}
