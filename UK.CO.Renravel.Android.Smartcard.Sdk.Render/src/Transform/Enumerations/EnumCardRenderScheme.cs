/*
 * Exposes a Java enum of known card schemes to managed code. Each scheme is a static property that
 * reads the matching Java static field on every access and wraps it. ValueOf and Values call the
 * enum's static valueOf and values methods. The Java constant names differ from the managed
 * property names in case, so any name passed to ValueOf must be the Java spelling in each
 * property's Register attribute. All members share the static _members descriptor, and the two
 * method IDs are cached after their first lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations {
	/// <summary>
	/// Known card schemes
	/// </summary>
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderScheme", DoNotGenerateAcw=true)]
	public sealed class EnumCardRenderScheme : global::Java.Lang.Enum {

		/// <summary>
		/// CCDO constant. The managed name is Ccdo, but ValueOf must be given the Java name "CCDO".
		/// </summary>
		[Register ("CCDO")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme Ccdo {
			get {
				const string __id = "CCDO.Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderScheme;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// BRARIVEL constant, read from its Java static field on every access instead of being
		/// cached.
		/// </summary>
		[Register ("BRARIVEL")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme Brarivel {
			get {
				const string __id = "BRARIVEL.Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderScheme;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This Java name is mixed case, so ValueOf("EngineeringServicesSKILLcard") matches it but
		/// an all-upper-case spelling does not.
		/// </summary>
		[Register ("EngineeringServicesSKILLcard")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme EngineeringServicesSKILLcard {
			get {
				const string __id = "EngineeringServicesSKILLcard.Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderScheme;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// IPAF constant; ValueOf needs "IPAF", not "Ipaf".
		/// </summary>
		[Register ("IPAF")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme Ipaf {
			get {
				const string __id = "IPAF.Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderScheme;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JIBPMES constant, fetched and wrapped like the others; the wrapper owns the local
		/// reference returned by the field read.
		/// </summary>
		[Register ("JIBPMES")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme Jibpmes {
			get {
				const string __id = "JIBPMES.Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderScheme;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// OPENDOORS constant; calling Name() on the result gives the Java spelling "OPENDOORS",
		/// not the property name Opendoors.
		/// </summary>
		[Register ("OPENDOORS")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme Opendoors {
			get {
				const string __id = "OPENDOORS.Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderScheme;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// OBMETRO constant; ValueOf("Obmetro") does not match it because Java compares names
		/// exactly.
		/// </summary>
		[Register ("OBMETRO")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme Obmetro {
			get {
				const string __id = "OBMETRO.Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderScheme;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TARMAC constant, read from its static field the same way.
		/// </summary>
		[Register ("TARMAC")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme Tarmac {
			get {
				const string __id = "TARMAC.Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderScheme;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TICA constant. Values returns whatever constants the Java enum declares, not just the
		/// properties listed here.
		/// </summary>
		[Register ("TICA")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme Tica {
			get {
				const string __id = "TICA.Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderScheme;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Descriptor shared by every member of this class; static field reads and the class handle
		/// come from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderScheme", typeof (EnumCardRenderScheme));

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
		/// Internal, so code outside this assembly gets schemes from the properties, ValueOf or
		/// Values.
		/// </summary>
		internal EnumCardRenderScheme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached static method ID for valueOf; zero until the first ValueOf call looks it up.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.enumerations']/class[@name='EnumCardRenderScheme']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderScheme;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme ValueOf (string name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderScheme;");
			// Local reference to the lookup name, freed after the call.
			IntPtr native_name = JNIEnv.NewString (name);
			// Exact, case-sensitive match on the Java name: ValueOf("TICA") returns Tica, while
			// ValueOf("Tica") matches nothing and Java throws IllegalArgumentException.
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme __ret = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_name)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		/// <summary>
		/// Cached static method ID for values, set on the first Values call.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.enumerations']/class[@name='EnumCardRenderScheme']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderScheme;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumCardRenderScheme;");
			// Java returns a new array in declaration order; GetArray converts it to managed
			// wrappers and takes ownership of the array's local reference.
			return (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumCardRenderScheme));
		}

	}
}
