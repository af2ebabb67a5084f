/*
 * Mirrors a Java enum of horizontal alignments, with four constants exposed as static properties
 * plus valueOf and values. Each property caches its Java static field ID in a private static on
 * first use, then reads the field and wraps the resulting Java object. The name lookup and the
 * listing call straight into the Java enum's static methods through _members, which also provides
 * class_ref for the field lookups. The sealed class and internal constructor mean instances come
 * only from Java.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Obmetro.Android.Cardrendertransform.Enumerations {
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.cardrendertransform.enumerations']/class[@name='EnumRenderItemHorizontalAlignment']"
	[global::Android.Runtime.Register ("obmetro/android/cardrendertransform/enumerations/EnumRenderItemHorizontalAlignment", DoNotGenerateAcw=true)]
	public sealed partial class EnumRenderItemHorizontalAlignment : global::Java.Lang.Enum {

		/// <summary>
		/// Field ID for NotSet, where zero means not resolved yet. It is separate from the vertical
		/// enum's NotSet because field IDs belong to their own class.
		/// </summary>
		static IntPtr NotSet_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.cardrendertransform.enumerations']/class[@name='EnumRenderItemHorizontalAlignment']/field[@name='NotSet']"
		[Register ("NotSet")]
		public static global::Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemHorizontalAlignment NotSet {
			get {
				// The first access resolves the ID against class_ref and stores it, so later reads
				// skip the lookup.
				if (NotSet_jfieldId == IntPtr.Zero)
					NotSet_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotSet", "Lrpl/android/cardrendertransform/enumerations/EnumRenderItemHorizontalAlignment;");
				// The static field is read on every access. The local reference it returns is
				// handed to GetObject, which owns and releases it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NotSet_jfieldId);
				return global::Java.Lang.Object.GetObject<Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemHorizontalAlignment> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for Middle, distinct from the Middle in the vertical alignment enum.
		/// </summary>
		static IntPtr Middle_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.cardrendertransform.enumerations']/class[@name='EnumRenderItemHorizontalAlignment']/field[@name='Middle']"
		[Register ("Middle")]
		public static global::Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemHorizontalAlignment Middle {
			get {
				// Looked up only while the cached ID is still zero.
				if (Middle_jfieldId == IntPtr.Zero)
					Middle_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Middle", "Lrpl/android/cardrendertransform/enumerations/EnumRenderItemHorizontalAlignment;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Middle_jfieldId);
				return global::Java.Lang.Object.GetObject<Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemHorizontalAlignment> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for Left, resolved on first read.
		/// </summary>
		static IntPtr Left_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.cardrendertransform.enumerations']/class[@name='EnumRenderItemHorizontalAlignment']/field[@name='Left']"
		[Register ("Left")]
		public static global::Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemHorizontalAlignment Left {
			get {
				if (Left_jfieldId == IntPtr.Zero)
					Left_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Left", "Lrpl/android/cardrendertransform/enumerations/EnumRenderItemHorizontalAlignment;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Left_jfieldId);
				return global::Java.Lang.Object.GetObject<Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemHorizontalAlignment> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for Right, resolved on first read.
		/// </summary>
		static IntPtr Right_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.cardrendertransform.enumerations']/class[@name='EnumRenderItemHorizontalAlignment']/field[@name='Right']"
		[Register ("Right")]
		public static global::Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemHorizontalAlignment Right {
			get {
				if (Right_jfieldId == IntPtr.Zero)
					Right_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Right", "Lrpl/android/cardrendertransform/enumerations/EnumRenderItemHorizontalAlignment;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Right_jfieldId);
				return global::Java.Lang.Object.GetObject<Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemHorizontalAlignment> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// JNI class handle the constant properties use for their field lookups.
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
		/// ThresholdClass and ThresholdType let the base recognise this exact binding type when it
		/// routes calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum object, because new constants cannot be created from managed
		/// code.
		/// </summary>
		internal EnumRenderItemHorizontalAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.cardrendertransform.enumerations']/class[@name='EnumRenderItemHorizontalAlignment']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lrpl/android/cardrendertransform/enumerations/EnumRenderItemHorizontalAlignment;", "")]
		public static unsafe global::Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemHorizontalAlignment ValueOf (string p0)
		{
			// The name is passed as a local reference that is freed in finally. Java's valueOf
			// needs the exact constant name: ValueOf("Middle") gives Middle, while "middle" throws
			// IllegalArgumentException.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lrpl/android/cardrendertransform/enumerations/EnumRenderItemHorizontalAlignment;", __args);
				// GetObject takes over the returned local reference and wraps the Java constant.
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemHorizontalAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.cardrendertransform.enumerations']/class[@name='EnumRenderItemHorizontalAlignment']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lrpl/android/cardrendertransform/enumerations/EnumRenderItemHorizontalAlignment;", "")]
		public static unsafe global::Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemHorizontalAlignment[] Values ()
		{
			try {
				// Java's values gives a fresh array in declaration order each call. GetArray
				// builds the managed array of wrappers from it and releases the local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lrpl/android/cardrendertransform/enumerations/EnumRenderItemHorizontalAlignment;", null);
				return (global::Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemHorizontalAlignment[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Obmetro.Android.Cardrendertransform.Enumerations.EnumRenderItemHorizontalAlignment));
			} finally {
			}
		}

		/// <summary>
		/// Ties the Java enum class name to this type, and class_ref and both static methods depend
		/// on it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/cardrendertransform/enumerations/EnumRenderItemHorizontalAlignment", typeof (EnumRenderItemHorizontalAlignment));
	}
}
