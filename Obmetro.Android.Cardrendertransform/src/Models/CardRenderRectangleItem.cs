/*
 * Wraps a Java object that stores a single rectangle's fields and exposes them as properties that
 * read and write the Java instance fields directly, with no managed copy. Every access goes
 * through the shared _members table, using ids made of the field name plus its JNI type signature.
 * Object fields pass JNI local references that each accessor releases. Int fields are copied by
 * value. Either constructor must bind a Java handle before any property is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Cardrendertransform.Models {
	/// <summary>
	/// <para>Java class which represents</para>
	/// <para>public class CardRenderRectangleItem extends Object</para>
	/// </summary>
	/// <java-name>
	/// obmetro/android/cardrendertransform/models/CardRenderRectangleItem
	/// </java-name>
	[global::Android.Runtime.Register (@"obmetro/android/cardrendertransform/models/CardRenderRectangleItem", DoNotGenerateAcw=true)]
	public class CardRenderRectangleItem : global::Java.Lang.Object {
		/// <summary>
		/// Nullable UUID field. The getter hands its local reference to the returned wrapper, and
		/// the setter deletes its own local reference in finally.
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
		/// This class's field is named Color, while CardRenderItem spells its field Colour; the id
		/// must match the Java spelling exactly, or the lookup fails.
		/// </summary>
		[global::Android.Runtime.Register (@"Color")]
		public string? Color {
			get {
				const string __id = "Color.Ljava/lang/String;";
				try {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "Color.Ljava/lang/String;";

				// NewString makes a new Java String as a local reference, which the finally below
				// deletes after the field stores it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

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

		/// <summary>
		/// Same string read and write path as Color and FillColour.
		/// </summary>
		[global::Android.Runtime.Register (@"FriendlyName")]
		public string? FriendlyName {
			get {
				const string __id = "FriendlyName.Ljava/lang/String;";
				try {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "FriendlyName.Ljava/lang/String;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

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
		/// Boxed java.lang.Integer, so unlike Width and Height this field can be null.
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

				// Converted with ToLocalJniHandle rather than NewString because the value is a
				// Java object, not text.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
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
		/// Static handle of the Java class, shared by all instances.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base class at this type's member table so lookups made through the base
		/// resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper owns
		/// javaReference.
		/// </summary>
		protected CardRenderRectangleItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the JNI class path; if this name differs from the Java class, every field id
		/// lookup above fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/cardrendertransform/models/CardRenderRectangleItem", typeof (CardRenderRectangleItem));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CardRenderRectangleItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Creates the instance through the no-argument constructor using this object's
				// runtime type. The handle is bound next, before FinishCreateInstance completes
				// construction on that bound object.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
