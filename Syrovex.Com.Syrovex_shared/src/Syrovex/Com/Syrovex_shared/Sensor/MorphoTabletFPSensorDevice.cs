/*
 * Exposes a Java fingerprint-sensor class to managed code. Each property and method builds JNI
 * arguments, calls the Java member of the same name through the shared _members table, and
 * converts the result back. Virtual members come in pairs: the managed wrapper calls into Java,
 * and an n_ callback lets Java reach a managed override; a Get...Handler method builds that
 * callback's delegate and caches it. Byte arrays are copied in both directions, and strings become
 * temporary Java strings that are released after the call. The call order described on the class
 * is not checked here; every call is passed straight through to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Syrovex.Com.Syrovex_shared.Sensor
{
	/// <summary>
	/// <para>MorphoTablet Identity initializes and manages the sensor</para>
	/// <para><b>Important :</b></para>
	/// <para>You have to call the method 'open' before requesting the MorphoDevice which is the interface which will communicate with the sensor</para>
	/// <para>You have also have to set a view to update with its ID : 'setViewToUpdate'</para>
	/// <para>Other methods :</para>
	/// <para>identify</para>
	/// <para>capture</para>
	/// </summary>
	/// <java-name>
	/// syrovex/com/syrovex_shared/sensor/MorphoTabletFPSensorDevice
	/// </java-name>
	[global::Android.Runtime.Register ("syrovex/com/syrovex_shared/sensor/MorphoTabletFPSensorDevice", DoNotGenerateAcw=true)]
	public partial class MorphoTabletFPSensorDevice : global::Java.Lang.Object, global::Java.Util.IObserver {

		/// <summary>
		/// Looks up and caches the JNI class and member IDs for the Java class named in the
		/// Register attribute. Every call below reaches Java through this table by a
		/// "name.signature" key, so each key string must match the Java declaration exactly, or the
		/// lookup fails when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("syrovex/com/syrovex_shared/sensor/MorphoTabletFPSensorDevice", typeof (MorphoTabletFPSensorDevice));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the cached peer type; ThresholdClass
		/// returns it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Reads through _members, so the class reference is the one already resolved for
				// the table and is not looked up again here.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member table, so calls made on this instance resolve
		/// against this Java class and not against java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell an instance of exactly this bound
		/// type from a managed subclass. For a subclass, the InvokeVirtual calls below switch to
		/// non-virtual dispatch, so a base call reaches the Java code instead of recursing into the
		/// managed override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type recorded in _members; compared with the runtime type of the instance when
		/// the dispatch kind is chosen.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether the wrapper
		/// takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected MorphoTabletFPSensorDevice (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegates for the three property getters. Each stays null until its Get...Handler
		/// is first called, and is reused after that.
		/// </summary>
		static Delegate cb_getMorphoDevice;
		static Delegate cb_getNbTemplates;
		static Delegate cb_getSensorTemplates;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the MorphoDevice getter. The runtime asks for this
		/// delegate when a managed subclass overrides the getter, and Java then invokes
		/// n_GetMorphoDevice through it.
		/// </summary>
		static Delegate GetGetMorphoDeviceHandler ()
		{
			if (cb_getMorphoDevice == null)
				cb_getMorphoDevice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMorphoDevice);
			return cb_getMorphoDevice;
		}

		/// <summary>
		/// Java-to-managed entry for getMorphoDevice. It finds the managed peer for native__this
		/// without taking ownership of that reference, reads the property (possibly an override),
		/// and returns a new local reference that Java receives as the method result.
		/// </summary>
		static IntPtr n_GetMorphoDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MorphoDevice);
		}
#pragma warning restore 0169

		static Delegate GetGetNbTemplatesHandler ()
		{
			if (cb_getNbTemplates == null)
				cb_getNbTemplates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNbTemplates);
			return cb_getNbTemplates;
		}

		/// <summary>
		/// Same path as n_GetMorphoDevice, but an int needs no reference handling and is returned
		/// as is.
		/// </summary>
		static int n_GetNbTemplates (IntPtr jnienv, IntPtr native__this)
		{
			global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NbTemplates;
		}
#pragma warning restore 0169

		static Delegate GetGetSensorTemplatesHandler ()
		{
			if (cb_getSensorTemplates == null)
				cb_getSensorTemplates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSensorTemplates);
			return cb_getSensorTemplates;
		}

		/// <summary>
		/// Returns a Java list reference for whatever IList the property yields, so an override can
		/// return any managed list and Java still receives a list object.
		/// </summary>
		static IntPtr n_GetSensorTemplates (IntPtr jnienv, IntPtr native__this)
		{
			global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Morpho.Morphosmart.Sdk.Template>.ToLocalJniHandle (__this.SensorTemplates);
		}

		/// <java-name>
		/// getMorphoDevice
		/// </java-name>
		public virtual unsafe global::Com.Morpho.Morphosmart.Sdk.MorphoDevice MorphoDevice {
			[global::Android.Runtime.Register ("getMorphoDevice", "()Lcom/morpho/morphosmart/sdk/MorphoDevice;", "GetGetMorphoDeviceHandler")]
			get {
				// The key joins the Java method name and its JNI signature; _members resolves the
				// method from both parts.
				const string __id = "getMorphoDevice.()Lcom/morpho/morphosmart/sdk/MorphoDevice;";
				try {
					// Virtual call into Java; null stands for an empty argument list because the
					// Java getter takes none.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// releases it. A null Java result gives a null managed object.
					return global::Java.Lang.Object.GetObject<global::Com.Morpho.Morphosmart.Sdk.MorphoDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <java-name>
		/// getNbTemplates
		/// </java-name>
		public virtual unsafe int NbTemplates {
			[global::Android.Runtime.Register ("getNbTemplates", "()I", "GetGetNbTemplatesHandler")]
			get {
				const string __id = "getNbTemplates.()I";
				try {
					// The Java int comes back directly; no reference is created, so nothing needs
					// releasing.
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <java-name>
		/// getSensorTemplates
		/// </java-name>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Morpho.Morphosmart.Sdk.Template> SensorTemplates {
			[global::Android.Runtime.Register ("getSensorTemplates", "()Ljava/util/ArrayList;", "GetGetSensorTemplatesHandler")]
			get {
				const string __id = "getSensorTemplates.()Ljava/util/ArrayList;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle takes over the local reference and wraps the Java ArrayList as
					// a live view, not a copy. Template elements are wrapped as they are read.
					return global::Android.Runtime.JavaList<global::Com.Morpho.Morphosmart.Sdk.Template>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java static field USB_ACTION directly. USBAction further down goes
		/// through the static getUSBAction and setUSBAction methods instead; both properties are
		/// public, so callers can use either.
		/// </summary>
		[global::Android.Runtime.Register ("USB_ACTION")]
		public static string UsbAction {
			get {
				// Fetches the field as a local reference keyed by name and type signature.
				var __field = _members.StaticFields.GetObjectValue ("USB_ACTION.Ljava/lang/String;");
				// Copies the Java string into a managed string and frees the local reference; a
				// null field gives null.
				return JNIEnv.GetString (__field.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a temporary Java string for the new value.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The static field stores its own reference to the string, so the value
					// survives when the temporary local reference is deleted in finally.
					_members.StaticFields.SetValue("USB_ACTION.Ljava/lang/String;", new JniObjectReference (native_value, JniObjectReferenceType.Local));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the CancelLiveAcquisition callback; null until first requested.
		/// </summary>
		static Delegate cb_cancelLiveAcquisition;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on demand when a managed subclass overrides CancelLiveAcquisition.
		/// </summary>
		static Delegate GetCancelLiveAcquisitionHandler ()
		{
			if (cb_cancelLiveAcquisition == null)
				cb_cancelLiveAcquisition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelLiveAcquisition);
			return cb_cancelLiveAcquisition;
		}

		/// <summary>
		/// Java-to-managed entry: resolves the managed peer and runs CancelLiveAcquisition, which
		/// may be a managed override.
		/// </summary>
		static void n_CancelLiveAcquisition (IntPtr jnienv, IntPtr native__this)
		{
			global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelLiveAcquisition ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// cancelLiveAcquisition
		/// </java-name>
		[global::Android.Runtime.Register ("cancelLiveAcquisition", "()V", "GetCancelLiveAcquisitionHandler")]
		public virtual unsafe void CancelLiveAcquisition ()
		{
			const string __id = "cancelLiveAcquisition.()V";
			try {
				// Void call with no arguments; a Java exception raised inside surfaces as a
				// managed exception.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the CloseDevice callback.
		/// </summary>
		static Delegate cb_closeDevice;
#pragma warning disable 0169
		static Delegate GetCloseDeviceHandler ()
		{
			if (cb_closeDevice == null)
				cb_closeDevice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CloseDevice);
			return cb_closeDevice;
		}

		/// <summary>
		/// Lets Java reach a managed override of CloseDevice.
		/// </summary>
		static void n_CloseDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseDevice ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// closeDevice
		/// </java-name>
		[global::Android.Runtime.Register ("closeDevice", "()V", "GetCloseDeviceHandler")]
		public virtual unsafe void CloseDevice ()
		{
			const string __id = "closeDevice.()V";
			try {
				// Forwards to the Java closeDevice with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_finalize;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate that routes Java calls of finalize to a managed override.
		/// </summary>
		static Delegate GetFinalizeHandler ()
		{
			if (cb_finalize == null)
				cb_finalize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Finalize);
			return cb_finalize;
		}

		static void n_Finalize (IntPtr jnienv, IntPtr native__this)
		{
			global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Finalize ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// finalize
		/// </java-name>
		[global::Android.Runtime.Register ("finalize", "()V", "GetFinalizeHandler")]
		public virtual unsafe void Finalize ()
		{
			const string __id = "finalize.()V";
			try {
				// Invokes the Java finalize of this object through the same dispatch as the other
				// void methods.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the ForceCloseDevice callback.
		/// </summary>
		static Delegate cb_forceCloseDevice;
#pragma warning disable 0169
		static Delegate GetForceCloseDeviceHandler ()
		{
			if (cb_forceCloseDevice == null)
				cb_forceCloseDevice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ForceCloseDevice);
			return cb_forceCloseDevice;
		}

		/// <summary>
		/// Lets Java reach a managed override of ForceCloseDevice.
		/// </summary>
		static void n_ForceCloseDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ForceCloseDevice ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// forceCloseDevice
		/// </java-name>
		[global::Android.Runtime.Register ("forceCloseDevice", "()V", "GetForceCloseDeviceHandler")]
		public virtual unsafe void ForceCloseDevice ()
		{
			const string __id = "forceCloseDevice.()V";
			try {
				// Forwards to the Java forceCloseDevice with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_getBitmapFromRawImage_arrayB;
#pragma warning disable 0169
		static Delegate GetGetBitmapFromRawImage_arrayBHandler ()
		{
			if (cb_getBitmapFromRawImage_arrayB == null)
				cb_getBitmapFromRawImage_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBitmapFromRawImage_arrayB);
			return cb_getBitmapFromRawImage_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry. GetArray copies the Java byte array into a new managed array, the
		/// override works on that copy, and the copy-back afterwards makes its edits visible to
		/// Java. A null Java array stays null.
		/// </summary>
		static IntPtr n_GetBitmapFromRawImage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_rawImage)
		{
			global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] rawImage = (byte[]) JNIEnv.GetArray (native_rawImage, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The bitmap is turned into a new local reference for Java before the array is copied
			// back; the two steps do not affect each other.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetBitmapFromRawImage (rawImage));
			// Copy-back runs only for a non-null array. If the override changes a 4-byte array to
			// 9,8,7,6, the Java array holds 9,8,7,6 when Java regains control.
			if (rawImage != null)
				JNIEnv.CopyArray (rawImage, native_rawImage);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Create a bitmap from the raw data given by the method 'getDeviceGrayscaleImage'</para>
		/// </summary>
		/// <java-name>
		/// getBitmapFromRawImage
		/// </java-name>
		[global::Android.Runtime.Register ("getBitmapFromRawImage", "([B)Landroid/graphics/Bitmap;", "GetGetBitmapFromRawImage_arrayBHandler")]
		public virtual unsafe global::Android.Graphics.Bitmap GetBitmapFromRawImage (byte[] rawImage)
		{
			const string __id = "getBitmapFromRawImage.([B)Landroid/graphics/Bitmap;";
			// NewArray copies rawImage into a fresh Java byte array, and Java works on that copy,
			// not on the managed bytes.
			IntPtr native_rawImage = JNIEnv.NewArray (rawImage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_rawImage);
				// Passes the array as the single argument; the Java method returns a Bitmap as a
				// local reference.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Bitmap wrapper takes over the returned local reference; a null result gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call, edits Java made to its copy are written back into rawImage, and
				// the temporary Java array is released. A null rawImage skips both steps.
				if (rawImage != null) {
					JNIEnv.CopyArray (native_rawImage, rawImage);
					JNIEnv.DeleteLocalRef (native_rawImage);
				}
				// Keeps rawImage reachable until the call and the copy-back have finished.
				GC.KeepAlive (rawImage);
			}
		}

		static Delegate cb_getPreviewFromData_IIarrayB;
#pragma warning disable 0169
		static Delegate GetGetPreviewFromData_IIarrayBHandler ()
		{
			if (cb_getPreviewFromData_IIarrayB == null)
				cb_getPreviewFromData_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_GetPreviewFromData_IIarrayB);
			return cb_getPreviewFromData_IIarrayB;
		}

		/// <summary>
		/// Java-to-managed entry: the two sizes arrive as plain ints, and the byte array is copied
		/// in and back out as in n_GetBitmapFromRawImage_arrayB.
		/// </summary>
		static IntPtr n_GetPreviewFromData_IIarrayB (IntPtr jnienv, IntPtr native__this, int numColumns, int numRows, IntPtr native_bwImageData)
		{
			global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] bwImageData = (byte[]) JNIEnv.GetArray (native_bwImageData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPreviewFromData (numColumns, numRows, bwImageData));
			if (bwImageData != null)
				JNIEnv.CopyArray (bwImageData, native_bwImageData);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Convert a raw image to a Bitmap</para>
		/// </summary>
		/// <java-name>
		/// getPreviewFromData
		/// </java-name>
		[global::Android.Runtime.Register ("getPreviewFromData", "(II[B)Landroid/graphics/Bitmap;", "GetGetPreviewFromData_IIarrayBHandler")]
		public virtual unsafe global::Android.Graphics.Bitmap GetPreviewFromData (int numColumns, int numRows, byte[] bwImageData)
		{
			const string __id = "getPreviewFromData.(II[B)Landroid/graphics/Bitmap;";
			// Copies bwImageData into a temporary Java array. Nothing here checks that numColumns
			// and numRows agree with the array length.
			IntPtr native_bwImageData = JNIEnv.NewArray (bwImageData);
			try {
				// Three arguments in the order of the Java signature (II[B): columns, rows, then
				// the array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (numColumns);
				__args [1] = new JniArgumentValue (numRows);
				__args [2] = new JniArgumentValue (native_bwImageData);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Bitmap wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Java-side changes are written back to bwImageData before the temporary array is
				// freed; a null array skips this.
				if (bwImageData != null) {
					JNIEnv.CopyArray (native_bwImageData, bwImageData);
					JNIEnv.DeleteLocalRef (native_bwImageData);
				}
				GC.KeepAlive (bwImageData);
			}
		}

		static Delegate cb_getTemplate_I;
#pragma warning disable 0169
		static Delegate GetGetTemplate_IHandler ()
		{
			if (cb_getTemplate_I == null)
				cb_getTemplate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTemplate_I);
			return cb_getTemplate_I;
		}

		/// <summary>
		/// Java-to-managed entry for getTemplate; the index is passed to the override unchanged.
		/// </summary>
		static IntPtr n_GetTemplate_I (IntPtr jnienv, IntPtr native__this, int templateNumber)
		{
			global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTemplate (templateNumber));
		}
#pragma warning restore 0169

		/// <java-name>
		/// getTemplate
		/// </java-name>
		[global::Android.Runtime.Register ("getTemplate", "(I)Lcom/morpho/morphosmart/sdk/Template;", "GetGetTemplate_IHandler")]
		public virtual unsafe global::Com.Morpho.Morphosmart.Sdk.Template GetTemplate (int templateNumber)
		{
			const string __id = "getTemplate.(I)Lcom/morpho/morphosmart/sdk/Template;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// templateNumber is passed unchanged; nothing here checks it against NbTemplates
				// or rejects negative values.
				__args [0] = new JniArgumentValue (templateNumber);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Template wrapper takes over the returned local reference; a null result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Morpho.Morphosmart.Sdk.Template> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_identify_Landroid_app_Activity_I;
#pragma warning disable 0169
		static Delegate GetIdentify_Landroid_app_Activity_IHandler ()
		{
			if (cb_identify_Landroid_app_Activity_I == null)
				cb_identify_Landroid_app_Activity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_Identify_Landroid_app_Activity_I);
			return cb_identify_Landroid_app_Activity_I;
		}

		/// <summary>
		/// Java-to-managed entry: wraps the activity without taking its reference, calls Identify
		/// (possibly an override), and returns its int to Java unchanged.
		/// </summary>
		static int n_Identify_Landroid_app_Activity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, int FAR)
		{
			global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Identify (activity, FAR);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Launch capture</para>
		/// </summary>
		/// <java-name>
		/// identify
		/// </java-name>
		[global::Android.Runtime.Register ("identify", "(Landroid/app/Activity;I)I", "GetIdentify_Landroid_app_Activity_IHandler")]
		public virtual unsafe int Identify (global::Android.App.Activity activity, int FAR)
		{
			const string __id = "identify.(Landroid/app/Activity;I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null activity becomes a null Java reference. Otherwise its existing handle is
				// passed, so no new reference is created or freed.
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (FAR);
				// The int result is returned as Java produced it; this wrapper gives no meaning to
				// its value.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the activity wrapper, and so its handle, alive until the Java call has
				// returned.
				GC.KeepAlive (activity);
			}
		}

		public static unsafe string USBAction {
			// The empty connector string means no callback is registered; being static, the getter
			// and setter cannot be overridden from Java.
			[global::Android.Runtime.Register ("getUSBAction", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUSBAction.()Ljava/lang/String;";
				try {
					// Static call on the class; no instance and no arguments.
					global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Copies the returned Java string and frees its local reference; a null result
					// gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setUSBAction", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setUSBAction.(Ljava/lang/String;)V";
				// Temporary Java string for the new value, deleted in finally even if the Java
				// setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// <para>Check if a sensor is connected</para>
		/// </summary>
		/// <java-name>
		/// isSensorPresent
		/// </java-name>
		[global::Android.Runtime.Register ("isSensorPresent", "(Landroid/app/Activity;)Z", "")]
		public static unsafe bool IsSensorPresent (global::Android.App.Activity activity)
		{
			// Static Java call with the activity as its only argument; no callback exists because
			// static methods cannot be overridden.
			const string __id = "isSensorPresent.(Landroid/app/Activity;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The Java boolean is returned unchanged.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Keeps the activity wrapper alive until the call has returned.
				GC.KeepAlive (activity);
			}
		}

		/// <java-name>
		/// onRebootSoft
		/// </java-name>
		[global::Android.Runtime.Register ("onRebootSoft", "()V", "")]
		public unsafe void OnRebootSoft ()
		{
			// Member is neither virtual here nor given a connector, so it has no managed override
			// path.
			const string __id = "onRebootSoft.()V";
			try {
				// Non-virtual call: it runs the onRebootSoft of this Java class even when the
				// instance is of a subclass that overrides it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// <para>Open the communication with the sensor. Stores the status with SensorError</para>
		/// </summary>
		/// <java-name>
		/// open
		/// </java-name>
		[global::Android.Runtime.Register ("open", "(Landroid/content/Context;)I", "")]
		public static unsafe int Open (global::Android.Content.Context activity)
		{
			// Static call taking only a Context; the returned int is passed back without any
			// mapping of its value.
			const string __id = "open.(Landroid/content/Context;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a null Java reference; handling that case is left to
				// Java.
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// <para>Open the communication with the sensor. Stores the status with SensorError.</para>
		/// <para><b>If packageName is not null and if the sensor is not supported and if Sensear is installed try to open communication with Sensear.</b></para>
		/// </summary>
		/// <java-name>
		/// open
		/// </java-name>
		[global::Android.Runtime.Register ("open", "(Landroid/content/Context;Ljava/lang/String;)I", "")]
		public static unsafe int Open (global::Android.Content.Context activity, string packgaeName)
		{
			const string __id = "open.(Landroid/content/Context;Ljava/lang/String;)I";
			// A null packgaeName becomes a null Java reference, and deleting that reference
			// afterwards does nothing.
			IntPtr native_packgaeName = JNIEnv.NewString (packgaeName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_packgaeName);
				// Overload chosen by signature: the key includes the String parameter, which keeps
				// it distinct from the one-argument Open.
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// The string release and KeepAlive both run even when Java throws.
				JNIEnv.DeleteLocalRef (native_packgaeName);
				GC.KeepAlive (activity);
			}
		}

		static Delegate cb_setCallbackObject_Lsyrovex_com_syrovex_shared_interfaces_FPSensorCallbacks_;
#pragma warning disable 0169
		static Delegate GetSetCallbackObject_Lsyrovex_com_syrovex_shared_interfaces_FPSensorCallbacks_Handler ()
		{
			if (cb_setCallbackObject_Lsyrovex_com_syrovex_shared_interfaces_FPSensorCallbacks_ == null)
				cb_setCallbackObject_Lsyrovex_com_syrovex_shared_interfaces_FPSensorCallbacks_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCallbackObject_Lsyrovex_com_syrovex_shared_interfaces_FPSensorCallbacks_);
			return cb_setCallbackObject_Lsyrovex_com_syrovex_shared_interfaces_FPSensorCallbacks_;
		}

		/// <summary>
		/// Java-to-managed entry: wraps the callback object by its existing reference and hands it
		/// to SetCallbackObject, which may be an override.
		/// </summary>
		static void n_SetCallbackObject_Lsyrovex_com_syrovex_shared_interfaces_FPSensorCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Syrovex.Com.Syrovex_shared.Interfaces.IFPSensorCallbacks obj = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Interfaces.IFPSensorCallbacks> (native_obj, JniHandleOwnership.DoNotTransfer);
			__this.SetCallbackObject (obj);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Set callback object so that the sensor can keep the user informed</para>
		/// </summary>
		/// <java-name>
		/// setCallbackObject
		/// </java-name>
		[global::Android.Runtime.Register ("setCallbackObject", "(Lsyrovex/com/syrovex_shared/interfaces/FPSensorCallbacks;)V", "GetSetCallbackObject_Lsyrovex_com_syrovex_shared_interfaces_FPSensorCallbacks_Handler")]
		public virtual unsafe void SetCallbackObject (global::Syrovex.Com.Syrovex_shared.Interfaces.IFPSensorCallbacks obj)
		{
			const string __id = "setCallbackObject.(Lsyrovex/com/syrovex_shared/interfaces/FPSensorCallbacks;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast needs an implementation deriving from Java.Lang.Object; any other
				// IFPSensorCallbacks implementation fails here with an InvalidCastException. A
				// null obj becomes a null Java reference.
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The wrapper only has to stay alive for the call; if Java stores the object, it
				// holds its own reference to it.
				GC.KeepAlive (obj);
			}
		}

		static Delegate cb_setSelectedDevice_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSelectedDevice_Ljava_lang_String_Handler ()
		{
			if (cb_setSelectedDevice_Ljava_lang_String_ == null)
				cb_setSelectedDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSelectedDevice_Ljava_lang_String_);
			return cb_setSelectedDevice_Ljava_lang_String_;
		}

		static void n_SetSelectedDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newDevice)
		{
			global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking over its reference; a
			// null reference gives null.
			string newDevice = JNIEnv.GetString (native_newDevice, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectedDevice (newDevice);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Select a device manually</para>
		/// </summary>
		/// <java-name>
		/// setSelectedDevice
		/// </java-name>
		[global::Android.Runtime.Register ("setSelectedDevice", "(Ljava/lang/String;)V", "GetSetSelectedDevice_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSelectedDevice (string newDevice)
		{
			const string __id = "setSelectedDevice.(Ljava/lang/String;)V";
			// Temporary Java string for the device name; deleted in finally after the call.
			IntPtr native_newDevice = JNIEnv.NewString (newDevice);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newDevice);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_newDevice);
			}
		}

		static Delegate cb_setViewToUpdate_Landroid_widget_ImageView_;
#pragma warning disable 0169
		static Delegate GetSetViewToUpdate_Landroid_widget_ImageView_Handler ()
		{
			if (cb_setViewToUpdate_Landroid_widget_ImageView_ == null)
				cb_setViewToUpdate_Landroid_widget_ImageView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetViewToUpdate_Landroid_widget_ImageView_);
			return cb_setViewToUpdate_Landroid_widget_ImageView_;
		}

		static void n_SetViewToUpdate_Landroid_widget_ImageView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageView)
		{
			global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the ImageView without taking over its reference before forwarding it.
			global::Android.Widget.ImageView imageView = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_imageView, JniHandleOwnership.DoNotTransfer);
			__this.SetViewToUpdate (imageView);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>/!\ Mandatory before performing a capture or running identify</para>
		/// </summary>
		/// <java-name>
		/// setViewToUpdate
		/// </java-name>
		[global::Android.Runtime.Register ("setViewToUpdate", "(Landroid/widget/ImageView;)V", "GetSetViewToUpdate_Landroid_widget_ImageView_Handler")]
		public virtual unsafe void SetViewToUpdate (global::Android.Widget.ImageView imageView)
		{
			const string __id = "setViewToUpdate.(Landroid/widget/ImageView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null imageView is sent as a null Java reference; otherwise the view's existing
				// handle is passed.
				__args [0] = new JniArgumentValue (imageView == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageView).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the view wrapper alive until the call has returned.
				GC.KeepAlive (imageView);
			}
		}

		static Delegate cb_startCapture_Landroid_app_Activity_ILcom_morpho_morphosmart_sdk_EnrollmentType_;
#pragma warning disable 0169
		static Delegate GetStartCapture_Landroid_app_Activity_ILcom_morpho_morphosmart_sdk_EnrollmentType_Handler ()
		{
			if (cb_startCapture_Landroid_app_Activity_ILcom_morpho_morphosmart_sdk_EnrollmentType_ == null)
				cb_startCapture_Landroid_app_Activity_ILcom_morpho_morphosmart_sdk_EnrollmentType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_StartCapture_Landroid_app_Activity_ILcom_morpho_morphosmart_sdk_EnrollmentType_);
			return cb_startCapture_Landroid_app_Activity_ILcom_morpho_morphosmart_sdk_EnrollmentType_;
		}

		/// <summary>
		/// Java-to-managed entry: wraps the activity and the enrollment type, passes noOfFingers
		/// unchanged, and runs StartCapture, which may be an override.
		/// </summary>
		static void n_StartCapture_Landroid_app_Activity_ILcom_morpho_morphosmart_sdk_EnrollmentType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, int noOfFingers, IntPtr native_enrollmentType)
		{
			global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			global::Com.Morpho.Morphosmart.Sdk.EnrollmentType enrollmentType = global::Java.Lang.Object.GetObject<global::Com.Morpho.Morphosmart.Sdk.EnrollmentType> (native_enrollmentType, JniHandleOwnership.DoNotTransfer);
			__this.StartCapture (activity, noOfFingers, enrollmentType);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Start capture thread by exposue of a surface view - Warning this is the device from the sensor scope not android</para>
		/// </summary>
		/// <java-name>
		/// startCapture
		/// </java-name>
		[global::Android.Runtime.Register ("startCapture", "(Landroid/app/Activity;ILcom/morpho/morphosmart/sdk/EnrollmentType;)V", "GetStartCapture_Landroid_app_Activity_ILcom_morpho_morphosmart_sdk_EnrollmentType_Handler")]
		public virtual unsafe void StartCapture (global::Android.App.Activity activity, int noOfFingers, global::Com.Morpho.Morphosmart.Sdk.EnrollmentType enrollmentType)
		{
			const string __id = "startCapture.(Landroid/app/Activity;ILcom/morpho/morphosmart/sdk/EnrollmentType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Arguments follow the Java signature order: activity, finger count, enrollment
				// type. Either object may be null and is then sent as a null reference.
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// noOfFingers is not range-checked here.
				__args [1] = new JniArgumentValue (noOfFingers);
				__args [2] = new JniArgumentValue (enrollmentType == null ? IntPtr.Zero : ((global::Java.Lang.Object) enrollmentType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are kept alive until Java returns, since only their raw handles
				// were passed.
				GC.KeepAlive (activity);
				GC.KeepAlive (enrollmentType);
			}
		}

		static Delegate cb_update_Ljava_util_Observable_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetUpdate_Ljava_util_Observable_Ljava_lang_Object_Handler ()
		{
			if (cb_update_Ljava_util_Observable_Ljava_lang_Object_ == null)
				cb_update_Ljava_util_Observable_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Update_Ljava_util_Observable_Ljava_lang_Object_);
			return cb_update_Ljava_util_Observable_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed entry for the java.util.Observer update method that this class
		/// implements; Java invokes it when an Observable it watches notifies.
		/// </summary>
		static void n_Update_Ljava_util_Observable_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observable, IntPtr native_arg)
		{
			global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Observable observable = global::Java.Lang.Object.GetObject<global::Java.Util.Observable> (native_observable, JniHandleOwnership.DoNotTransfer);
			// arg may be any Java object or null; it is wrapped as a plain Java.Lang.Object, so an
			// override has to convert it to the type it expects.
			global::Java.Lang.Object arg = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_arg, JniHandleOwnership.DoNotTransfer);
			__this.Update (observable, arg);
		}
#pragma warning restore 0169

		/// <java-name>
		/// update
		/// </java-name>
		[global::Android.Runtime.Register ("update", "(Ljava/util/Observable;Ljava/lang/Object;)V", "GetUpdate_Ljava_util_Observable_Ljava_lang_Object_Handler")]
		public virtual unsafe void Update (global::Java.Util.Observable observable, global::Java.Lang.Object arg)
		{
			const string __id = "update.(Ljava/util/Observable;Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both arguments are passed by their existing handles; null values become null
				// Java references.
				__args [0] = new JniArgumentValue (observable == null ? IntPtr.Zero : ((global::Java.Lang.Object) observable).Handle);
				__args [1] = new JniArgumentValue (arg == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay alive until Java returns.
				GC.KeepAlive (observable);
				GC.KeepAlive (arg);
			}
		}

		static Delegate cb_verify_arrayB;
#pragma warning disable 0169
		static Delegate GetVerify_arrayBHandler ()
		{
			if (cb_verify_arrayB == null)
				cb_verify_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Verify_arrayB);
			return cb_verify_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry: copies the byte array in, runs Verify, then writes any changes
		/// back to the Java array. A null array is passed through as null.
		/// </summary>
		static void n_Verify_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_arg0)
		{
			global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] arg0 = (byte[]) JNIEnv.GetArray (native_arg0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Verify (arg0);
			if (arg0 != null)
				JNIEnv.CopyArray (arg0, native_arg0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Authenticate a template given by the callback 'afterCapture'</para>
		/// </summary>
		/// <java-name>
		/// verify
		/// </java-name>
		[global::Android.Runtime.Register ("verify", "([B)V", "GetVerify_arrayBHandler")]
		public virtual unsafe void Verify (byte[] arg0)
		{
			const string __id = "verify.([B)V";
			// Copies arg0 into a temporary Java array for the call.
			IntPtr native_arg0 = JNIEnv.NewArray (arg0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_arg0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Edits made by Java are copied back into arg0, then the temporary array is freed;
				// a null arg0 skips both steps.
				if (arg0 != null) {
					JNIEnv.CopyArray (native_arg0, arg0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
				// Keeps arg0 reachable until the copy-back has finished.
				GC.KeepAlive (arg0);
			}
		}

		static Delegate cb_verifyMatch_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetVerifyMatch_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_verifyMatch_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_verifyMatch_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_VerifyMatch_Ljava_lang_String_Ljava_lang_String_);
			return cb_verifyMatch_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry: converts both Java strings to managed strings (null stays null)
		/// and returns the override's int to Java.
		/// </summary>
		static int n_VerifyMatch_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_templateFile1, IntPtr native_templateFile2)
		{
			global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice __this = global::Java.Lang.Object.GetObject<global::Syrovex.Com.Syrovex_shared.Sensor.MorphoTabletFPSensorDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string templateFile1 = JNIEnv.GetString (native_templateFile1, JniHandleOwnership.DoNotTransfer);
			string templateFile2 = JNIEnv.GetString (native_templateFile2, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.VerifyMatch (templateFile1, templateFile2);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>
		/// verifyMatch
		/// </java-name>
		[global::Android.Runtime.Register ("verifyMatch", "(Ljava/lang/String;Ljava/lang/String;)I", "GetVerifyMatch_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int VerifyMatch (string templateFile1, string templateFile2)
		{
			const string __id = "verifyMatch.(Ljava/lang/String;Ljava/lang/String;)I";
			// Two temporary Java strings are created before the try; both are released in finally,
			// including when Java throws.
			IntPtr native_templateFile1 = JNIEnv.NewString (templateFile1);
			IntPtr native_templateFile2 = JNIEnv.NewString (templateFile2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_templateFile1);
				__args [1] = new JniArgumentValue (native_templateFile2);
				// The int result is returned unchanged; its meaning is not interpreted here.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_templateFile1);
				JNIEnv.DeleteLocalRef (native_templateFile2);
			}
		}

	}
}
