/*
 * Exposes a Java enum of card render item kinds to managed code. Each constant property reads the
 * matching Java static field on every access and wraps the result. ValueOf and Values call the
 * enum's static valueOf and values methods through JNI. All members reach the Java class through
 * the shared static _members descriptor, and the method IDs are looked up on first use and then
 * cached in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations {
	/// <summary>
	/// Kinds of item that can be drawn on a card.
	/// </summary>
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderItemType", DoNotGenerateAcw=true)]
	public sealed class EnumCardRenderItemType : global::Java.Lang.Enum {

		/// <summary>
		/// <para>Image</para>
		/// </summary>
		[Register ("IMAGE")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderItemType Image {
			// Not cached: each read fetches the IMAGE static field again, wraps it, and takes
			// ownership of the returned local reference.
			get {
				// Field name, a dot, then the field's JNI type signature; _members uses this key
				// to find the static field.
				const string __id = "IMAGE.Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Text with new line characters</para>
		/// </summary>
		[Register ("MULTI_TEXT")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderItemType MultiText {
			// MULTI_TEXT constant. The Java name has an underscore, so ValueOf needs "MULTI_TEXT",
			// not the property name MultiText.
			get {
				const string __id = "MULTI_TEXT.Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>QR code</para>
		/// </summary>
		[Register ("QR")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderItemType Qr {
			// QR constant, read again from its static field on every access.
			get {
				const string __id = "QR.Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Rectangle</para>
		/// </summary>
		[Register ("RECTANGLE")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderItemType Rectangle {
			// RECTANGLE constant, read and wrapped the same way as the others.
			get {
				const string __id = "RECTANGLE.Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Fixed text field</para>
		/// </summary>
		[Register ("TEXT")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderItemType Text {
			// TEXT constant; its summary describes it as fixed text, as opposed to MultiText.
			get {
				const string __id = "TEXT.Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Descriptor shared by every member of this class; the static field reads and the class
		/// handle both come from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderItemType", typeof (EnumCardRenderItemType));

		/// <summary>
		/// JNI class handle that ValueOf and Values use to look up and call their static methods.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this exact enum class to the runtime's dispatch
		/// logic. The class is sealed, so no managed subclass can change that answer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so code outside this assembly gets instances from the properties, ValueOf or
		/// Values rather than constructing them.
		/// </summary>
		internal EnumCardRenderItemType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached static method ID for valueOf; it stays zero until the first ValueOf call looks it
		/// up.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.enumerations']/class[@name='EnumCardRenderItemType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderItemType;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderItemType ValueOf (string name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderItemType;");
			// Java string holding the lookup name; it is freed once the call returns.
			IntPtr native_name = JNIEnv.NewString (name);
			// Java's enum valueOf matches the Java constant name exactly. ValueOf("IMAGE") returns
			// the Image constant, but ValueOf("Image") matches no constant and Java throws
			// IllegalArgumentException.
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderItemType __ret = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderItemType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_name)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		/// <summary>
		/// Cached static method ID for values, looked up on the first Values call.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.enumerations']/class[@name='EnumCardRenderItemType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderItemType;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderItemType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderItemType;");
			// Java's values returns a new array of all the enum's constants in declaration order.
			// GetArray turns it into a managed array of wrappers and takes ownership of the
			// array's local reference.
			return (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderItemType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderItemType));
		}

	}
}
