/*
 * Exposes a group of Java classes to managed code through JNI. Each wrapper holds a handle to one
 * Java object and forwards constructors, field reads and writes, and method calls through a single
 * static JniPeerMembers table per class, keyed by "name.signature" strings. CardBuilder's two
 * static methods turn a Context and card render data into a Bitmap, and round a Bitmap's corners
 * with an optional CardRenderRoundingBorder. CardRenderRoundingParams groups a corner radius, a
 * background colour and front and back borders, and can route Java's isApplyFrontBorder and
 * isApplyBackBorder calls to managed overrides. Field-backed properties read and write the Java
 * fields directly, so no values are cached on the managed side.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render
{
	// This file contains 5 top-level type(s):
	//   uk.co.renravel.android.smartcard.sdk.render.BuildConfig
	//   uk.co.renravel.android.smartcard.sdk.render.CardBuilder
	//   uk.co.renravel.android.smartcard.sdk.render.CardRenderRoundingBorder
	//   uk.co.renravel.android.smartcard.sdk.render.CardRenderRoundingParams
	//   uk.co.renravel.android.smartcard.sdk.render.GetCardRenderDataRequest

	/// <summary>Summary description for BuildConfig</summary>
	[global::Android.Runtime.RegisterAttribute("uk/co/renravel/android/smartcard/sdk/render/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object
	{
		/// <summary>
		/// Each constant's RegisterAttribute names the Java static field it mirrors. C# copies
		/// const values into calling assemblies when they are built, so a caller compiled against
		/// one value keeps it until that caller is rebuilt.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("APPLICATION_ID")]
		[global::System.ObsoleteAttribute("deprecated")]
		public const string ApplicationId = "uk.co.renravel.android.smartcard.sdk.render";

		[global::Android.Runtime.RegisterAttribute("BUILD_TYPE")]
		public const string BuildType = "release";

		/// <summary>
		/// Because this is a const false, a caller's if (BuildConfig.Debug) block is constant-false
		/// and the C# compiler can drop it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("DEBUG")]
		public const bool Debug = false;

		[global::Android.Runtime.RegisterAttribute("FLAVOR")]
		public const string Flavor = "";

		[global::Android.Runtime.RegisterAttribute("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "uk.co.renravel.android.smartcard.sdk.render";

		[global::Android.Runtime.RegisterAttribute("VERSION_CODE")]
		public const int VersionCode = 6;

		[global::Android.Runtime.RegisterAttribute("VERSION_NAME")]
		public const string VersionName = "2.3.0";


		/// <summary>
		/// Handle of the Java class object, read through the shared _members table. It is internal,
		/// so only this assembly can reach it.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java BuildConfig. transfer says whether the wrapper takes over the
		/// given reference or only borrows it. The constructor is internal and the class is sealed,
		/// so only this assembly can attach a wrapper this way.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero only when this peer was bound to an existing Java object
			// before the body ran. In that case no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Construction has two phases. StartCreateInstance creates the Java object for the
				// type returned by GetType(), and FinishCreateInstance completes it. Both calls
				// must use the same signature string.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// SetHandle runs between the two phases so the managed object is bound to its Java
				// peer before construction finishes. TransferLocalRef hands the local reference to
				// the wrapper, which then owns releasing it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// One table per class, shared by every instance. It is built from the JNI class name, with
		/// slashes in place of dots, and the managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/BuildConfig", typeof (BuildConfig));
	}

	/// <summary>Summary description for CardBuilder</summary>
	[global::Android.Runtime.RegisterAttribute("uk/co/renravel/android/smartcard/sdk/render/CardBuilder", DoNotGenerateAcw=true)]
	public class CardBuilder : global::Java.Lang.Object
	{
		internal static new nint class_ref {
			get {
				// Returns the CardBuilder Java class handle from the shared table, the same way
				// BuildConfig's class_ref does.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java CardBuilder, for example one returned from a Java call. transfer
		/// decides who owns the reference.
		/// </summary>
		protected CardBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='CardBuilder']/constructor[@name='CardBuilder' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe CardBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the peer is already bound to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses the same two-phase construction as BuildConfig, with no arguments, so
				// __args is null.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='CardBuilder']/method[@name='DrawCard' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='uk.co.renravel.android.smartcard.sdk.render.transform.models.CardRenderData']]"
		[global::Android.Runtime.RegisterAttribute ("DrawCard", "(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/render/transform/models/CardRenderData;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap DrawCard (global::Android.Content.Context context, global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderData cardData)
		{
			try {
				// Arguments are laid out in a stack buffer in Java parameter order. A null context
				// or cardData is passed as a zero handle, which Java sees as null.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((cardData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cardData).Handle);
				// The lookup key joins the Java method name and its JNI signature with a dot. The
				// signature must match the Java method exactly, or the lookup fails at run time.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("DrawCard.(Landroid/content/Context;Luk/co/renravel/android/smartcard/sdk/render/transform/models/CardRenderData;)Landroid/graphics/Bitmap;", __args);
				// GetObject takes ownership of the returned local reference and gives back a
				// Bitmap wrapper. A zero handle, which a Java null return produces, yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both managed wrappers reachable until the Java call returns. Otherwise a
				// collection during the call could finalize them and release the handles already
				// placed in __args.
				GC.KeepAlive (context);
				GC.KeepAlive (cardData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='CardBuilder']/method[@name='applyRounding' and count(parameter)=4 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='uk.co.renravel.android.smartcard.sdk.render.CardRenderRoundingBorder']]"
		[global::Android.Runtime.RegisterAttribute ("applyRounding", "(Landroid/graphics/Bitmap;IILuk/co/renravel/android/smartcard/sdk/render/CardRenderRoundingBorder;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap ApplyRounding (global::Android.Graphics.Bitmap srcBitmap, int cornerRadius, int backgroundColor, global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.CardRenderRoundingBorder borderParams)
		{
			try {
				// Four slots in Java order: bitmap, radius, colour, border. The two ints sit next
				// to each other, so swapping cornerRadius and backgroundColor would still compile.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((srcBitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) srcBitmap).Handle);
				// Primitive ints are copied into the buffer by value, so they need no reference
				// handling.
				__args [1] = new JniArgumentValue (cornerRadius);
				__args [2] = new JniArgumentValue (backgroundColor);
				// A null borderParams reaches Java as null, following the same zero-handle rule as
				// DrawCard.
				__args [3] = new JniArgumentValue ((borderParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) borderParams).Handle);
				// Lookup uses the Java method name applyRounding with a lower-case a, because the
				// key must match Java and not the managed name ApplyRounding.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("applyRounding.(Landroid/graphics/Bitmap;IILuk/co/renravel/android/smartcard/sdk/render/CardRenderRoundingBorder;)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the two reference arguments need KeepAlive. The int arguments were copied
				// into __args.
				GC.KeepAlive (srcBitmap);
				GC.KeepAlive (borderParams);
			}
		}

		/// <summary>
		/// Per-class member table for CardBuilder. Both static methods above resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/CardBuilder", typeof (CardBuilder));
	}

	/// <summary>Summary description for CardRenderRoundingBorder</summary>
	[global::Android.Runtime.RegisterAttribute("uk/co/renravel/android/smartcard/sdk/render/CardRenderRoundingBorder", DoNotGenerateAcw=true)]
	public class CardRenderRoundingBorder : global::Java.Lang.Object
	{

		/// <summary>
		/// Reads the Java int field on every get, so a change made from Java is seen at once. The
		/// id is the field name, a dot, and the JNI type code I, which means int.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("borderColour")]
		public int BorderColour {
			get {
				const string __id = "borderColour.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				try {
					// Writes straight into the Java field. No range check is made on the managed
					// side.
					_members.InstanceFields.SetValue ("borderColour.I", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Uses the same direct int field access as BorderColour, on the borderWidth field.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("borderWidth")]
		public int BorderWidth {
			get {
				const string __id = "borderWidth.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("borderWidth.I", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Class handle for CardRenderRoundingBorder from its own member table.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java CardRenderRoundingBorder. This is how the RoundingBorderFront and
		/// RoundingBorderBack getters can return a wrapper for an object stored in a Java field.
		/// </summary>
		protected CardRenderRoundingBorder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='CardRenderRoundingBorder']/constructor[@name='CardRenderRoundingBorder' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(II)V", "")]
		public unsafe CardRenderRoundingBorder (int borderColour, int borderWidth) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the peer is already bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [2];
				// Colour comes first and width second, matching the (II)V signature. Both are
				// ints, so passing them in the wrong order would compile silently.
				__args [0] = new JniArgumentValue (borderColour);
				__args [1] = new JniArgumentValue (borderWidth);
				// Passes the argument buffer to both phases, because the Java constructor takes
				// two arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Per-class member table for CardRenderRoundingBorder. Its field ids are resolved through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/CardRenderRoundingBorder", typeof (CardRenderRoundingBorder));
	}

	/// <summary>Summary description for CardRenderRoundingParams</summary>
	[global::Android.Runtime.RegisterAttribute("uk/co/renravel/android/smartcard/sdk/render/CardRenderRoundingParams", DoNotGenerateAcw=true)]
	public class CardRenderRoundingParams : global::Java.Lang.Object
	{

		/// <summary>
		/// Direct Java int field access, read fresh on every get and written through on every set.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("backgroundColor")]
		public int BackgroundColor {
			get {
				const string __id = "backgroundColor.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("backgroundColor.I", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same direct access, for the cornerRadius field.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("cornerRadius")]
		public int CornerRadius {
			get {
				const string __id = "cornerRadius.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("cornerRadius.I", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// The field id carries the full JNI class signature of CardRenderRoundingBorder, ending in
		/// a semicolon as JNI object types do.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("roundingBorderBack")]
		public global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.CardRenderRoundingBorder RoundingBorderBack {
			get {
			const string __id = "roundingBorderBack.Luk/co/renravel/android/smartcard/sdk/render/CardRenderRoundingBorder;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					// GetObject takes the local reference from the field read and returns a
					// CardRenderRoundingBorder wrapper. A null Java field gives null.
					return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.CardRenderRoundingBorder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);} finally {
				}
			}
			set {
				const string __id = "roundingBorderBack.Luk/co/renravel/android/smartcard/sdk/render/CardRenderRoundingBorder;";

				// ToLocalJniHandle makes a temporary local reference to value, or a zero handle
				// when value is null, which stores null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Once SetValue returns, the Java field holds the object itself, so the
					// temporary local reference is released here whether or not the write threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Mirrors RoundingBorderBack for the front border field, with the same null and reference
		/// rules.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("roundingBorderFront")]
		public global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.CardRenderRoundingBorder RoundingBorderFront {
			get {
			const string __id = "roundingBorderFront.Luk/co/renravel/android/smartcard/sdk/render/CardRenderRoundingBorder;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.CardRenderRoundingBorder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);} finally {
				}
			}
			set {
				const string __id = "roundingBorderFront.Luk/co/renravel/android/smartcard/sdk/render/CardRenderRoundingBorder;";

				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		protected CardRenderRoundingParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cache for the delegate returned by GetIsApplyBackBorderHandler. Holding it in a static
		/// field also keeps the delegate from being collected while native code can still call it.
		/// </summary>
		static Delegate cb_isApplyBackBorder;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsApplyBackBorder's getter. It is used when a managed
		/// subclass that overrides the property is registered with Java, and the delegate it
		/// returns marshals Java's (JNIEnv*, this) call into n_IsApplyBackBorder.
		/// </summary>
		static Delegate GetIsApplyBackBorderHandler ()
		{
			if (cb_isApplyBackBorder == null)
				cb_isApplyBackBorder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsApplyBackBorder);
			return cb_isApplyBackBorder;
		}

		static bool n_IsApplyBackBorder (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller. GetObject
			// finds the managed peer, and the virtual property read then runs the subclass
			// override.
			var __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.CardRenderRoundingParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsApplyBackBorder;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Follows the same registration path as GetIsApplyBackBorderHandler, for
		/// isApplyFrontBorder. Its cache field is declared further down, which C# allows for static
		/// fields.
		/// </summary>
		static Delegate GetIsApplyFrontBorderHandler ()
		{
			if (cb_isApplyFrontBorder == null)
				cb_isApplyFrontBorder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsApplyFrontBorder);
			return cb_isApplyFrontBorder;
		}

		static bool n_IsApplyFrontBorder (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer of the calling Java object without taking ownership of its
			// reference, then returns the possibly overridden IsApplyFrontBorder.
			var __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.CardRenderRoundingParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsApplyFrontBorder;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the front-border delegate. It follows the same lifetime rule as
		/// cb_isApplyBackBorder.
		/// </summary>
		static Delegate cb_isApplyFrontBorder;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='CardRenderRoundingParams']/constructor[@name='CardRenderRoundingParams' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(II)V", "")]
		public unsafe CardRenderRoundingParams (int cornerRadius, int backgroundColor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the peer is already bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [2];
				// The (II)V constructor takes cornerRadius first and backgroundColor second. That
				// is the reverse of CardRenderRoundingBorder's colour-then-size order, and both
				// are ints, so a swap compiles without warning.
				__args [0] = new JniArgumentValue (cornerRadius);
				__args [1] = new JniArgumentValue (backgroundColor);
				var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='CardRenderRoundingParams']/constructor[@name='CardRenderRoundingParams' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='uk.co.renravel.android.smartcard.sdk.render.CardRenderRoundingBorder'] and parameter[4][@type='uk.co.renravel.android.smartcard.sdk.render.CardRenderRoundingBorder']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(IILuk/co/renravel/android/smartcard/sdk/render/CardRenderRoundingBorder;Luk/co/renravel/android/smartcard/sdk/render/CardRenderRoundingBorder;)V", "")]
		public unsafe CardRenderRoundingParams (int cornerRadius, int backgroundColor, global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.CardRenderRoundingBorder roundingBorderFront, global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.CardRenderRoundingBorder roundingBorderBack) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the peer is already bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (cornerRadius);
				__args [1] = new JniArgumentValue (backgroundColor);
				// A null front or back border is passed to Java as null.
				__args [2] = new JniArgumentValue ((roundingBorderFront == null) ? IntPtr.Zero : ((global::Java.Lang.Object) roundingBorderFront).Handle);
				__args [3] = new JniArgumentValue ((roundingBorderBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) roundingBorderBack).Handle);
				// The four-argument signature lists front before back, matching the parameter
				// order of this constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(IILuk/co/renravel/android/smartcard/sdk/render/CardRenderRoundingBorder;Luk/co/renravel/android/smartcard/sdk/render/CardRenderRoundingBorder;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IILuk/co/renravel/android/smartcard/sdk/render/CardRenderRoundingBorder;Luk/co/renravel/android/smartcard/sdk/render/CardRenderRoundingBorder;)V", this, __args);
			} finally {
				// Keeps both border wrappers alive until the Java constructor has finished using
				// their handles.
				GC.KeepAlive (roundingBorderFront);
				GC.KeepAlive (roundingBorderBack);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='CardRenderRoundingParams']/method[@name='isApplyBackBorder' and count(parameter)=0]"
		public virtual unsafe bool IsApplyBackBorder {
			[global::Android.Runtime.Register ("isApplyBackBorder", "()Z", "GetIsApplyBackBorderHandler")]
			get {
				try {
					// This is a Java method call, not a field read. It runs isApplyBackBorder on
					// each access and caches nothing.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isApplyBackBorder.()Z", this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='CardRenderRoundingParams']/method[@name='isApplyFrontBorder' and count(parameter)=0]"
		public virtual unsafe bool IsApplyFrontBorder {
			[global::Android.Runtime.Register ("isApplyFrontBorder", "()Z", "GetIsApplyFrontBorderHandler")]
			get {
				try {
					// Calls the Java isApplyFrontBorder method on each access, with no arguments.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isApplyFrontBorder.()Z", this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Per-class member table for CardRenderRoundingParams. All the fields, constructors and
		/// methods above resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/CardRenderRoundingParams", typeof (CardRenderRoundingParams));
	}

	/// <summary>Summary description for GetCardRenderDataRequest</summary>
	[global::Android.Runtime.RegisterAttribute("uk/co/renravel/android/smartcard/sdk/render/GetCardRenderDataRequest", DoNotGenerateAcw=true)]
	public class GetCardRenderDataRequest : global::Java.Lang.Object
	{

		[global::Android.Runtime.RegisterAttribute("cardSchemeName")]
		public string CardSchemeName {
			get {
			const string __id = "cardSchemeName.Ljava/lang/String;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					// GetString converts the Java string to a managed string and releases the
					// local reference. A null Java field gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);} finally {
				}
			}
			set {
				const string __id = "cardSchemeName.Ljava/lang/String;";

				// NewString makes a Java copy of value as a local reference. The field keeps the
				// string after SetValue, so the local reference is freed in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute("lastUpdated")]
		public global::Java.Util.Date LastUpdated {
			get {
			const string __id = "lastUpdated.Ljava/util/Date;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					// Returns a wrapper over the Java Date stored in the field, not a
					// System.DateTime. A null field gives null.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);} finally {
				}
			}
			set {
				const string __id = "lastUpdated.Ljava/util/Date;";

				// Creates a temporary local reference to the Date and deletes it after the field
				// write, as the border setters do.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute("platform")]
		public string Platform {
			get {
			const string __id = "platform.Ljava/lang/String;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					// Converts the Java platform string into a managed string. A null field gives
					// null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);} finally {
				}
			}
			set {
				const string __id = "platform.Ljava/lang/String;";

				// Creates a Java copy of the managed string, stores it, then frees the temporary
				// local reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java request object according to transfer.
		/// </summary>
		protected GetCardRenderDataRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='GetCardRenderDataRequest']/constructor[@name='GetCardRenderDataRequest' and count(parameter)=3 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe GetCardRenderDataRequest (global::Java.Util.Date _lastUpdated, string _cardSchemeName, string _platform) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction, and the string conversions below, when the peer is already
			// bound.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become new Java local references here. The finally block deletes them
			// after the constructor call, whatever its outcome.
			IntPtr native__cardSchemeName = JNIEnv.NewString (_cardSchemeName);
			IntPtr native__platform = JNIEnv.NewString (_platform);
			try {
				var __args = stackalloc JniArgumentValue [3];
				// Argument order is Date, scheme name, platform. The two strings share a type, so
				// swapping them would compile and pass silently.
				__args [0] = new JniArgumentValue ((_lastUpdated == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _lastUpdated).Handle);
				__args [1] = new JniArgumentValue (native__cardSchemeName);
				__args [2] = new JniArgumentValue (native__platform);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance receives the same __args, so the Java constructor sees the
				// same string references created above.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// The Java object now holds its own references to the strings, so these temporary
				// local references can go.
				JNIEnv.DeleteLocalRef (native__cardSchemeName);
				JNIEnv.DeleteLocalRef (native__platform);
				// Only the Date needs KeepAlive. The strings were passed as fresh references owned
				// by this method, while the Date's handle belongs to its managed wrapper.
				GC.KeepAlive (_lastUpdated);
			}
		}

		/// <summary>
		/// Per-class member table for GetCardRenderDataRequest, used by its three field properties
		/// and its constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/GetCardRenderDataRequest", typeof (GetCardRenderDataRequest));
	}
}
