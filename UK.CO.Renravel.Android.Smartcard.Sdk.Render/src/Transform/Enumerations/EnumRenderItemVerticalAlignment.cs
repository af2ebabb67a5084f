/*
 * Exposes a Java enum of vertical alignments for rendered items. Each alignment is a static
 * property that reads the matching Java static field on every access and wraps it. ValueOf and
 * Values call the enum's static valueOf and values methods. The Java constant names use the same
 * mixed case as the properties, so a property name works as a ValueOf argument. All members share
 * the static _members descriptor, and the two method IDs are cached after their first lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations {
	/// <summary>
	/// Represents vertical alignment of a rendered item
	/// </summary>
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumRenderItemVerticalAlignment", DoNotGenerateAcw=true)]
	public sealed class EnumRenderItemVerticalAlignment : global::Java.Lang.Enum {

		/// <summary>
		/// Bottom constant; ValueOf("Bottom") matches it, but "BOTTOM" does not.
		/// </summary>
		[Register ("Bottom")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumRenderItemVerticalAlignment Bottom {
			get {
				const string __id = "Bottom.Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumRenderItemVerticalAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumRenderItemVerticalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Middle constant of this vertical enum, read from this class's static field. It is a
		/// different type and object from the horizontal enum's Middle.
		/// </summary>
		[Register ("Middle")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumRenderItemVerticalAlignment Middle {
			get {
				const string __id = "Middle.Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumRenderItemVerticalAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumRenderItemVerticalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NotSet constant, read from its static field on every access like the others.
		/// </summary>
		[Register ("NotSet")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumRenderItemVerticalAlignment NotSet {
			get {
				const string __id = "NotSet.Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumRenderItemVerticalAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumRenderItemVerticalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Top constant, fetched and wrapped the same way; the wrapper owns the returned local
		/// reference.
		/// </summary>
		[Register ("Top")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumRenderItemVerticalAlignment Top {
			get {
				const string __id = "Top.Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumRenderItemVerticalAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumRenderItemVerticalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Descriptor shared by every member of this class; static field reads and the class handle
		/// come from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumRenderItemVerticalAlignment", typeof (EnumRenderItemVerticalAlignment));

		/// <summary>
		/// JNI class handle for the static valueOf and values lookups and calls.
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
		/// logic; the class is sealed, so no subclass changes that.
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
		/// Internal, so code outside this assembly gets alignments from the properties, ValueOf or
		/// Values.
		/// </summary>
		internal EnumRenderItemVerticalAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached static method ID for valueOf; zero until the first ValueOf call looks it up.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.enumerations']/class[@name='EnumRenderItemVerticalAlignment']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumRenderItemVerticalAlignment;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumRenderItemVerticalAlignment ValueOf (string name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumRenderItemVerticalAlignment;");
			// Local reference to the lookup name, freed once the call returns.
			IntPtr native_name = JNIEnv.NewString (name);
			// Java's valueOf needs an exact name: ValueOf("Top") returns the Top constant, while
			// ValueOf("top") makes Java throw IllegalArgumentException.
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumRenderItemVerticalAlignment __ret = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumRenderItemVerticalAlignment> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_name)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		/// <summary>
		/// Cached static method ID for values, set on the first Values call.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.enumerations']/class[@name='EnumRenderItemVerticalAlignment']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumRenderItemVerticalAlignment;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumRenderItemVerticalAlignment[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumRenderItemVerticalAlignment;");
			// Java returns a new array of all constants in declaration order; GetArray converts it
			// to managed wrappers and takes ownership of the array's local reference.
			return (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumRenderItemVerticalAlignment[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumRenderItemVerticalAlignment));
		}

	}
}
