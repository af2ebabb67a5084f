/*
 * Wraps a Java rectangle item whose position, size, colours, thickness and display order live in
 * the Java object, reading and writing each field in place through the static _members table keyed
 * by field name and JNI descriptor. Access and reference ownership work as in CardRenderItem, but
 * every Java field name here is capitalised and the type does not implement the serializable
 * interface. Instances come from the protected handle constructor when an existing Java object is
 * wrapped, or from the public no-argument constructor, which creates the Java object first.
 */
using System;
using Android.Runtime;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.models']/class[@name='CardRenderRectangleItem']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/render/transform/models/CardRenderRectangleItem", DoNotGenerateAcw=true)]
	public class CardRenderRectangleItem : global::Java.Lang.Object {

		/// <summary>
		/// Class handle from _members, the same value ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the runtime this rectangle's own member table, so lookups never fall back to
			// CardRenderItem's fields.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Java class handle the runtime treats as the class this wrapper is bound to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Always typeof(CardRenderRectangleItem), whatever the runtime type of the instance.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java rectangle object; transfer decides whether this wrapper owns the
		/// incoming reference.
		/// </summary>
		protected CardRenderRectangleItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Member table bound to the rectangle's JNI class name; all keys below resolve against it,
		/// even where CardRenderItem has a field with a similar name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/transform/models/CardRenderRectangleItem", typeof (CardRenderRectangleItem));

		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderRectangleItem.CardRenderItemID, "Ljava/util/UUID;"):
		// Java type descriptor: Ljava/util/UUID;

		[Register ("CardRenderItemID")]
		public global::Java.Util.UUID CardRenderItemID {
			get {
				// GetObject takes ownership of the local reference from GetObjectValue and frees
				// it; the key's capitalised "CardRenderItemID" is a different Java field name from
				// CardRenderItem's "cardRenderItemID".
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.InstanceFields.GetObjectValue ("CardRenderItemID.Ljava/util/UUID;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Temporary local reference to the UUID's Java object, needed only while SetValue
				// copies it into the field.
				var __id = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("CardRenderItemID.Ljava/util/UUID;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					// Frees the local reference whether or not the store succeeded, so repeated
					// sets do not build up references.
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderRectangleItem.Color, "Ljava/lang/String;"):
		// Java type descriptor: Ljava/lang/String;

		[Register ("Color")]
		public string Color {
			get {
				// Spelled "Color" here while CardRenderItem's field is "colour"; each key must
				// match its own class's Java field exactly.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("Color.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString makes a Java copy of the text; the field keeps it after the local
				// reference is deleted below.
				var __id = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("Color.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderRectangleItem.DisplayOrder, "I"):
		// Java type descriptor: I

		[Register ("DisplayOrder")]
		public int DisplayOrder {
			get {
				// Plain int read by value; no ordering is applied by this class.
				return _members.InstanceFields.GetInt32Value ("DisplayOrder.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("DisplayOrder.I", this, value);
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderRectangleItem.FillColour, "Ljava/lang/String;"):
		// Java type descriptor: Ljava/lang/String;

		[Register ("FillColour")]
		public string FillColour {
			get {
				// Separate Java field from Color; the two are never kept in step here.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("FillColour.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("FillColour.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderRectangleItem.FriendlyName, "Ljava/lang/String;"):
		// Java type descriptor: Ljava/lang/String;

		[Register ("FriendlyName")]
		public string FriendlyName {
			get {
				// This class has FriendlyName where CardRenderItem has name; nothing shown links
				// the two.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("FriendlyName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("FriendlyName.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderRectangleItem.Height, "I"):
		// Java type descriptor: I

		[Register ("Height")]
		public int Height {
			get {
				// Height, Width, X and Y are ints passed by value with no range check, so
				// negatives pass through.
				return _members.InstanceFields.GetInt32Value ("Height.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("Height.I", this, value);
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderRectangleItem.Thickness, "Ljava/lang/Integer;"):
		// Java type descriptor: Ljava/lang/Integer;

		[Register ("Thickness")]
		public global::Java.Lang.Integer Thickness {
			get {
				// Boxed Integer, so the Java field can be null, which the getter returns as no
				// value rather than zero.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("Thickness.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Local reference wraps the Integer only for the store; the finally releases it
				// afterwards.
				var __id = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("Thickness.Ljava/lang/Integer;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderRectangleItem.Width, "I"):
		// Java type descriptor: I

		[Register ("Width")]
		public int Width {
			get {
				return _members.InstanceFields.GetInt32Value ("Width.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("Width.I", this, value);
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderRectangleItem.X, "I"):
		// Java type descriptor: I

		[Register ("X")]
		public int X {
			get {
				return _members.InstanceFields.GetInt32Value ("X.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("X.I", this, value);
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderRectangleItem.Y, "I"):
		// Java type descriptor: I

		[Register ("Y")]
		public int Y {
			get {
				return _members.InstanceFields.GetInt32Value ("Y.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("Y.I", this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.models']/class[@name='CardRenderRectangleItem']/constructor[@name='CardRenderRectangleItem' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CardRenderRectangleItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-set handle means the Java object exists, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Begins building the Java object through its no-argument "()V" constructor,
				// passing GetType() so a subclass is built as its own type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// This wrapper takes ownership of the new local reference before construction
				// finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction; must follow StartCreateInstance, and fields are valid
				// only after it returns.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
