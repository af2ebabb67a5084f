/*
 * Wraps an existing Java object of the registered class so managed code can read and write its
 * public instance fields, and can also create a new one from managed code. Each property holds no
 * managed state: every get or set crosses into the Java object through the shared _members table,
 * using an id made of the Java field name plus its JNI type signature. A property works only once
 * the wrapper has a Java handle, from either constructor. Object-typed fields pass JNI local
 * references, and each accessor releases the one it creates. Primitive fields pass plain values
 * with no references. Implementing ISerializable adds no members; it only reflects that the Java
 * class is Serializable.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Cardrendertransform.Models {
	/// <summary>
	/// <para>Java class which represents</para>
	/// <para>public class CardRenderItem extends Object implements Serializable</para>
	/// </summary>
	/// <java-name>
	/// obmetro/android/cardrendertransform/models/CardRenderItem
	/// </java-name>
	[global::Android.Runtime.Register (@"obmetro/android/cardrendertransform/models/CardRenderItem", DoNotGenerateAcw=true)]
	public class CardRenderItem : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Maps to the Java char field Action, JNI signature C; a Java char is a 16-bit UTF-16
		/// unit, the same width as a C# char, so no conversion is lost.
		/// </summary>
		[global::Android.Runtime.Register (@"Action")]
		public char Action {
			// Reads the live Java field on every call and caches nothing, so a change made on the
			// Java side shows up on the next read.
			get {
				const string __id = "Action.C";
				try {
					char __rm = _members.InstanceFields.GetCharValue(__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "Action.C";
				try {
					_members.InstanceFields.SetValue(__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java UUID field; the property type is nullable because the Java field can hold null.
		/// </summary>
		[global::Android.Runtime.Register (@"CardRenderImageID")]
		public global::Java.Util.UUID? CardRenderImageID {
			get {
				const string __id = "CardRenderImageID.Ljava/util/UUID;";
				try {
					// GetObjectValue returns a new local reference; TransferLocalRef hands it to
					// the returned wrapper, which becomes responsible for releasing it, so
					// repeated reads do not pile up local references.
					return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "CardRenderImageID.Ljava/util/UUID;";

				// Gets a local JNI reference to the value's Java object so it can be stored in the
				// field; the Java field keeps its own reference to the object after the local one
				// is dropped.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Runs in finally so the local reference is deleted even when SetValue throws;
					// without it each set would leak one entry in the thread's limited local
					// reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same UUID read and write path as CardRenderImageID, with its own field.
		/// </summary>
		[global::Android.Runtime.Register (@"CardRenderItemID")]
		public global::Java.Util.UUID? CardRenderItemID {
			get {
				const string __id = "CardRenderItemID.Ljava/util/UUID;";
				try {
					return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "CardRenderItemID.Ljava/util/UUID;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// String fields convert on every access: the getter copies the Java string into a new
		/// managed string, and the setter builds a new Java String from the managed one.
		/// </summary>
		[global::Android.Runtime.Register (@"CardSchemeTypeName")]
		public string? CardSchemeTypeName {
			get {
				const string __id = "CardSchemeTypeName.Ljava/lang/String;";
				try {
					// The id's second half, Ljava/lang/String;, must match the Java field's
					// declared type exactly, or the field lookup fails at run time.
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "CardSchemeTypeName.Ljava/lang/String;";

				// NewString makes a fresh Java String that this setter owns as a local reference,
				// released in the finally below.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register (@"Colour")]
		public string? Colour {
			get {
				const string __id = "Colour.Ljava/lang/String;";
				try {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "Colour.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Follows the same string path as Colour; only the field id differs.
		/// </summary>
		[global::Android.Runtime.Register (@"Data")]
		public string? Data {
			get {
				const string __id = "Data.Ljava/lang/String;";
				try {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "Data.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register (@"DataConditions")]
		public string? DataConditions {
			get {
				const string __id = "DataConditions.Ljava/lang/String;";
				try {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "DataConditions.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register (@"DataField")]
		public string? DataField {
			get {
				const string __id = "DataField.Ljava/lang/String;";
				try {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "DataField.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Primitive int field, JNI signature I: the value is copied directly, so no local
		/// reference is created and no cleanup is needed.
		/// </summary>
		[global::Android.Runtime.Register (@"DisplayOrder")]
		public int DisplayOrder {
			get {
				const string __id = "DisplayOrder.I";
				try {
					int __rm = _members.InstanceFields.GetInt32Value(__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "DisplayOrder.I";
				try {
					_members.InstanceFields.SetValue(__id, this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register (@"FillColour")]
		public string? FillColour {
			get {
				const string __id = "FillColour.Ljava/lang/String;";
				try {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "FillColour.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register (@"Font")]
		public string? Font {
			get {
				const string __id = "Font.Ljava/lang/String;";
				try {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "Font.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Boxed java.lang.Integer rather than int, so this field can be null, unlike Width or
		/// Height; callers get a Java.Lang.Integer wrapper, not a C# int.
		/// </summary>
		[global::Android.Runtime.Register (@"FontSize")]
		public global::Java.Lang.Integer? FontSize {
			get {
				const string __id = "FontSize.Ljava/lang/Integer;";
				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "FontSize.Ljava/lang/Integer;";

				// The boxed value goes through ToLocalJniHandle like the UUID fields, not
				// NewString, because it is a Java object rather than text.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register (@"FontStyles")]
		public string? FontStyles {
			get {
				const string __id = "FontStyles.Ljava/lang/String;";
				try {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "FontStyles.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register (@"HAlign")]
		public string? HAlign {
			get {
				const string __id = "HAlign.Ljava/lang/String;";
				try {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "HAlign.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Height, Width, X and Y are plain int fields read and written by value.
		/// </summary>
		[global::Android.Runtime.Register (@"Height")]
		public int Height {
			get {
				const string __id = "Height.I";
				try {
					int __rm = _members.InstanceFields.GetInt32Value(__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "Height.I";
				try {
					_members.InstanceFields.SetValue(__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Primitive boolean field, JNI signature Z, copied by value with no references.
		/// </summary>
		[global::Android.Runtime.Register (@"IsBackground")]
		public bool IsBackground {
			get {
				const string __id = "IsBackground.Z";
				try {
					bool __rm = _members.InstanceFields.GetBooleanValue(__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "IsBackground.Z";
				try {
					_members.InstanceFields.SetValue(__id, this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register (@"IsFront")]
		public bool IsFront {
			get {
				const string __id = "IsFront.Z";
				try {
					bool __rm = _members.InstanceFields.GetBooleanValue(__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "IsFront.Z";
				try {
					_members.InstanceFields.SetValue(__id, this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register (@"IsPrintable")]
		public bool IsPrintable {
			get {
				const string __id = "IsPrintable.Z";
				try {
					bool __rm = _members.InstanceFields.GetBooleanValue(__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "IsPrintable.Z";
				try {
					_members.InstanceFields.SetValue(__id, this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register (@"Name")]
		public string? Name {
			get {
				const string __id = "Name.Ljava/lang/String;";
				try {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "Name.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register (@"RenderType")]
		public string? RenderType {
			get {
				const string __id = "RenderType.Ljava/lang/String;";
				try {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "RenderType.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Boxed Integer like FontSize, so it too can hold null.
		/// </summary>
		[global::Android.Runtime.Register (@"Thickness")]
		public global::Java.Lang.Integer? Thickness {
			get {
				const string __id = "Thickness.Ljava/lang/Integer;";
				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "Thickness.Ljava/lang/Integer;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register (@"Transparency")]
		public string? Transparency {
			get {
				const string __id = "Transparency.Ljava/lang/String;";
				try {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "Transparency.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register (@"VAlign")]
		public string? VAlign {
			get {
				const string __id = "VAlign.Ljava/lang/String;";
				try {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "VAlign.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register (@"Width")]
		public int Width {
			get {
				const string __id = "Width.I";
				try {
					int __rm = _members.InstanceFields.GetInt32Value(__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "Width.I";
				try {
					_members.InstanceFields.SetValue(__id, this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register (@"X")]
		public int X {
			get {
				const string __id = "X.I";
				try {
					int __rm = _members.InstanceFields.GetInt32Value(__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "X.I";
				try {
					_members.InstanceFields.SetValue(__id, this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register (@"Y")]
		public int Y {
			get {
				const string __id = "Y.I";
				try {
					int __rm = _members.InstanceFields.GetInt32Value(__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "Y.I";
				try {
					_members.InstanceFields.SetValue(__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handle of the Java class resolved by _members; it is static, so every instance shares
		/// one class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so lookups made through the
		/// base resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as when the runtime makes a managed
		/// wrapper for one created on the Java side; transfer says whether the wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected CardRenderItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type and keyed by the JNI class name; every field id above is resolved
		/// against it, so the name must match the Java class path.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/cardrendertransform/models/CardRenderItem", typeof (CardRenderItem));

		/// <summary>
		/// Creates a new Java instance through its no-argument constructor, signature ()V, and
		/// binds it to this wrapper.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CardRenderItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound, for example when
			// construction began on the Java side, so creating another would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Passes this object's runtime type so that a managed subclass gets the matching
				// Java type rather than the base class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle must be bound before FinishCreateInstance, which completes
				// construction on the object this wrapper now holds; TransferLocalRef passes
				// ownership of the new local reference to the wrapper.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
