/*
 * Mirrors a Java model of one text element on a card: its identity, position and size, draw order,
 * text, font, color, style flags and alignments. Every property reads or writes the matching Java
 * instance field on each access, so values live only on the Java object and each get or set
 * crosses JNI. Primitive fields use typed accessors, and strings go through GetStringField and
 * SetStringField. Object fields hand a local reference to the field and delete it after storing.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Obmetro.Android.Cardrendertransform.Enumerations;

namespace Obmetro.Android.Cardrendertransform.Models
{
	[Register ("obmetro/android/cardrendertransform/models/CardRenderTextItem", DoNotGenerateAcw = true)]
	public class CardRenderTextItem : Java.Lang.Object
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/cardrendertransform/models/CardRenderTextItem", typeof (CardRenderTextItem));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets an existing Java object be wrapped; the transfer flag sets whether this wrapper
		/// owns the reference it is given.
		/// </summary>
		protected CardRenderTextItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds a fresh Java object through the no-argument constructor, so each field holds
		/// whatever that constructor leaves in it until a setter here changes it.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe CardRenderTextItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("Bold")]
		public bool Bold {
			// Booleans travel as Java booleans; each field ID string pairs the field name with its
			// JNI type code after the dot.
			get { return _members.InstanceFields.GetBooleanValue ("Bold.Z", this); }
			set { _members.InstanceFields.SetValue ("Bold.Z", this, value); }
		}

		[Register ("CardRenderItemID")]
		public Java.Util.UUID CardRenderItemID {
			get {
				// Reads the UUID object from the Java field and wraps it, taking ownership of the
				// local reference the read produced.
				JniObjectReference reference = _members.InstanceFields.GetObjectValue ("CardRenderItemID.Ljava/util/UUID;", this);
				return Java.Lang.Object.GetObject<Java.Util.UUID> (reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a new local reference to the UUID's Java object; the
				// field keeps its own reference once set, so this one is deleted in the finally.
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("CardRenderItemID.Ljava/util/UUID;", this, new JniObjectReference (nativeValue));
				} finally {
					JNIEnv.DeleteLocalRef (nativeValue);
				}
			}
		}

		[Register ("Color")]
		public string Color {
			get { return GetStringField ("Color.Ljava/lang/String;"); }
			set { SetStringField ("Color.Ljava/lang/String;", value); }
		}

		[Register ("DisplayOrder")]
		public int DisplayOrder {
			get { return _members.InstanceFields.GetInt32Value ("DisplayOrder.I", this); }
			set { _members.InstanceFields.SetValue ("DisplayOrder.I", this, value); }
		}

		[Register ("Font")]
		public string Font {
			get { return GetStringField ("Font.Ljava/lang/String;"); }
			set { SetStringField ("Font.Ljava/lang/String;", value); }
		}

		[Register ("FontSize")]
		public int FontSize {
			get { return _members.InstanceFields.GetInt32Value ("FontSize.I", this); }
			set { _members.InstanceFields.SetValue ("FontSize.I", this, value); }
		}

		[Register ("FriendlyName")]
		public string FriendlyName {
			get { return GetStringField ("FriendlyName.Ljava/lang/String;"); }
			set { SetStringField ("FriendlyName.Ljava/lang/String;", value); }
		}

		[Register ("HAlign")]
		public EnumRenderItemHorizontalAlignment HAlign {
			get {
				// Same pattern as CardRenderItemID but for an enum field: the getter wraps the
				// Java constant stored in the field, and the setter stores the given constant's
				// reference.
				JniObjectReference reference = _members.InstanceFields.GetObjectValue ("HAlign.Lrpl/android/cardrendertransform/enumerations/EnumRenderItemHorizontalAlignment;", this);
				return Java.Lang.Object.GetObject<EnumRenderItemHorizontalAlignment> (reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("HAlign.Lrpl/android/cardrendertransform/enumerations/EnumRenderItemHorizontalAlignment;", this, new JniObjectReference (nativeValue));
				} finally {
					JNIEnv.DeleteLocalRef (nativeValue);
				}
			}
		}

		[Register ("Height")]
		public int Height {
			get { return _members.InstanceFields.GetInt32Value ("Height.I", this); }
			set { _members.InstanceFields.SetValue ("Height.I", this, value); }
		}

		[Register ("Italics")]
		public bool Italics {
			get { return _members.InstanceFields.GetBooleanValue ("Italics.Z", this); }
			set { _members.InstanceFields.SetValue ("Italics.Z", this, value); }
		}

		[Register ("Text")]
		public string Text {
			get { return GetStringField ("Text.Ljava/lang/String;"); }
			set { SetStringField ("Text.Ljava/lang/String;", value); }
		}

		[Register ("Underlined")]
		public bool Underlined {
			get { return _members.InstanceFields.GetBooleanValue ("Underlined.Z", this); }
			set { _members.InstanceFields.SetValue ("Underlined.Z", this, value); }
		}

		[Register ("VAlign")]
		public EnumRenderItemVerticalAlignment VAlign {
			get {
				// Vertical alignment follows the same read, wrap and take-ownership steps as
				// HAlign, against its own enum type and field.
				JniObjectReference reference = _members.InstanceFields.GetObjectValue ("VAlign.Lrpl/android/cardrendertransform/enumerations/EnumRenderItemVerticalAlignment;", this);
				return Java.Lang.Object.GetObject<EnumRenderItemVerticalAlignment> (reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("VAlign.Lrpl/android/cardrendertransform/enumerations/EnumRenderItemVerticalAlignment;", this, new JniObjectReference (nativeValue));
				} finally {
					JNIEnv.DeleteLocalRef (nativeValue);
				}
			}
		}

		[Register ("Width")]
		public int Width {
			get { return _members.InstanceFields.GetInt32Value ("Width.I", this); }
			set { _members.InstanceFields.SetValue ("Width.I", this, value); }
		}

		[Register ("X")]
		public int X {
			// X, Y, Width and Height are plain Java ints; the wrapper passes them through exactly
			// as given, with no range checks or unit conversion.
			get { return _members.InstanceFields.GetInt32Value ("X.I", this); }
			set { _members.InstanceFields.SetValue ("X.I", this, value); }
		}

		[Register ("Y")]
		public int Y {
			get { return _members.InstanceFields.GetInt32Value ("Y.I", this); }
			set { _members.InstanceFields.SetValue ("Y.I", this, value); }
		}

		/// <summary>
		/// Shared by every string property; the read yields a local reference that GetString
		/// converts and releases.
		/// </summary>
		string GetStringField (string fieldId)
		{
			JniObjectReference reference = _members.InstanceFields.GetObjectValue (fieldId, this);
			return JNIEnv.GetString (reference.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Makes a Java string from the value, stores it in the named field and deletes the local
		/// reference, which is no longer needed once the field holds the string.
		/// </summary>
		void SetStringField (string fieldId, string value)
		{
			IntPtr nativeValue = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (fieldId, this, new JniObjectReference (nativeValue));
			} finally {
				JNIEnv.DeleteLocalRef (nativeValue);
			}
		}
	}
}
