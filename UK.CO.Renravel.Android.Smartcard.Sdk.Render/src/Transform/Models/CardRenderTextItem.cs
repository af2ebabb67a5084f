/*
 * Holds one text element for a card render as a Java object: its text, font, size, style flags,
 * colour, alignments, position, box size, display order and an identifier. Each property reads or
 * writes the matching Java field directly on every access, so there is no managed copy to keep in
 * step, and a value set from C# is seen by Java code at once, and the other way round. Primitive
 * int and boolean fields move by value. Strings, the UUID and the alignment enums travel as JNI
 * references that are released right after use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.models']/class[@name='CardRenderTextItem']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/render/transform/models/CardRenderTextItem", DoNotGenerateAcw = true)]
	public class CardRenderTextItem : global::Java.Lang.Object
	{

		/// <summary>
		/// Binds to the Java class by its JNI name. Every field key below is resolved against it,
		/// so a renamed Java field breaks the matching property at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/transform/models/CardRenderTextItem", typeof (CardRenderTextItem));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper stands for; the runtime compares it with the
		/// instance's real type to tell a plain peer from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Used when the runtime wraps a CardRenderTextItem reference that Java returned.
		/// </summary>
		protected CardRenderTextItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.models']/class[@name='CardRenderTextItem']/constructor[@name='CardRenderTextItem' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CardRenderTextItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction through the Java no-argument constructor is skipped when a Java object
			// is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the actual managed type; its local reference is then
				// handed to SetHandle, which owns and releases it.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.models']/class[@name='CardRenderTextItem']/field[@name='Bold']"
		[Register ("Bold")]
		public bool Bold {
			// The field key "Bold.Z" is the Java field name, a dot, then the JNI type, where Z
			// means boolean. The name is case-sensitive and must match the capitalised Java field.
			get {
				const string __id = "Bold.Z";

				// The boolean comes back by value, so no reference is created and nothing needs
				// releasing.
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "Bold.Z";

				// A primitive value needs no JNI reference, so this finally block has nothing to
				// release.
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.models']/class[@name='CardRenderTextItem']/field[@name='CardRenderItemID']"
		[Register ("CardRenderItemID")]
		public global::Java.Util.UUID CardRenderItemID {
			// Read as a java.util.UUID wrapper object rather than a managed Guid.
			get {
				const string __id = "CardRenderItemID.Ljava/util/UUID;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef lets the wrapper free the local reference returned by the field
				// read.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "CardRenderItemID.Ljava/util/UUID;";

				// The UUID gets a local reference for the store, which is deleted afterwards; the
				// Java field keeps its own reference.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.models']/class[@name='CardRenderTextItem']/field[@name='Color']"
		[Register ("Color")]
		public string? Color {
			// Stored in Java as a String. This code applies no format or check, so whatever text
			// is set reaches Java unchanged.
			get {
				const string __id = "Color.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Color.Ljava/lang/String;";

				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.models']/class[@name='CardRenderTextItem']/field[@name='DisplayOrder']"
		[Register ("DisplayOrder")]
		public int DisplayOrder {
			get {
				const string __id = "DisplayOrder.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "DisplayOrder.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.models']/class[@name='CardRenderTextItem']/field[@name='Font']"
		[Register ("Font")]
		public string? Font {
			// A Java String field; each read makes a new managed string from the current Java
			// value.
			get {
				const string __id = "Font.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Font.Ljava/lang/String;";

				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.models']/class[@name='CardRenderTextItem']/field[@name='FontSize']"
		[Register ("FontSize")]
		public int FontSize {
			// A plain Java int. No bounds are applied here, so any int value passes through
			// unchanged.
			get {
				const string __id = "FontSize.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "FontSize.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.models']/class[@name='CardRenderTextItem']/field[@name='FriendlyName']"
		[Register ("FriendlyName")]
		public string? FriendlyName {
			// Uses the same string round trip as Font and Color: a new Java string on each write,
			// freed once the field holds it.
			get {
				const string __id = "FriendlyName.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "FriendlyName.Ljava/lang/String;";

				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.models']/class[@name='CardRenderTextItem']/field[@name='HAlign']"
		[Register ("HAlign")]
		public global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumRenderItemHorizontalAlignment? HAlign {
			// The field holds a Java enum object of EnumRenderItemHorizontalAlignment, so it comes
			// back as a nullable wrapper object rather than a C# enum. The descriptor spells out
			// the enum's full Java class path.
			get {
				const string __id = "HAlign.Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumRenderItemHorizontalAlignment;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumRenderItemHorizontalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "HAlign.Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumRenderItemHorizontalAlignment;";

				// ToLocalJniHandle yields a local reference for the enum value, which is deleted
				// once the field stores it.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.models']/class[@name='CardRenderTextItem']/field[@name='Height']"
		[Register ("Height")]
		public int Height {
			// An int field, read and written directly through JNI primitive calls.
			get {
				const string __id = "Height.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "Height.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.models']/class[@name='CardRenderTextItem']/field[@name='Italics']"
		[Register ("Italics")]
		public bool Italics {
			// A boolean field with descriptor Z, handled by value like Bold and Underlined.
			get {
				const string __id = "Italics.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "Italics.Z";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.models']/class[@name='CardRenderTextItem']/field[@name='Text']"
		[Register ("Text")]
		public string? Text {
			// The text content, held in a Java String field. A write creates a Java string, stores
			// it, and frees the temporary reference.
			get {
				const string __id = "Text.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Text.Ljava/lang/String;";

				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.models']/class[@name='CardRenderTextItem']/field[@name='Underlined']"
		[Register ("Underlined")]
		public bool Underlined {
			// A boolean field read and written by value, with no reference handling.
			get {
				const string __id = "Underlined.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "Underlined.Z";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.models']/class[@name='CardRenderTextItem']/field[@name='VAlign']"
		[Register ("VAlign")]
		public global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumRenderItemVerticalAlignment? VAlign {
			// Mirrors HAlign, using the vertical alignment enum type; the property is typed as
			// nullable.
			get {
				const string __id = "VAlign.Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumRenderItemVerticalAlignment;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Enumerations.EnumRenderItemVerticalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "VAlign.Luk/co/renravel/android/smartcard/sdk/render/transform/enumerations/EnumRenderItemVerticalAlignment;";

				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.models']/class[@name='CardRenderTextItem']/field[@name='Width']"
		[Register ("Width")]
		public int Width {
			// An int field handled by value, like Height.
			get {
				const string __id = "Width.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "Width.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.models']/class[@name='CardRenderTextItem']/field[@name='X']"
		[Register ("X")]
		public int X {
			// X and Y are plain int fields. This code applies no bounds or unit conversion, so
			// negative values pass through to Java as set.
			get {
				const string __id = "X.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "X.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.models']/class[@name='CardRenderTextItem']/field[@name='Y']"
		[Register ("Y")]
		public int Y {
			get {
				const string __id = "Y.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "Y.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

	}
}
