/*
 * Wraps a Java card render item so managed code can read and write its fields in place. Every
 * getter and setter goes through the shared static _members table, which finds the Java field by
 * its name plus JNI type descriptor and touches the live Java object, so no copy is kept on the
 * managed side. Primitive fields (char, boolean, int) pass by value. String, UUID and Integer
 * fields pass through short-lived JNI local references, which each setter frees in a finally
 * block. An instance either wraps an existing Java object through the protected handle constructor
 * or creates one through the public no-argument constructor, and it must have a valid Handle
 * before any field access; the type also implements the Java serializable marker interface.
 */
using System;
using Android.Runtime;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.models']/class[@name='CardRenderItem']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/render/transform/models/CardRenderItem", DoNotGenerateAcw=true)]
	public class CardRenderItem : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Raw JNI handle of the bound Java class, taken from _members; being internal, it is
		/// reachable only from inside this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this type's member table, so inherited Java.Lang.Object machinery
		/// resolves fields and methods against this Java class rather than a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Same handle as class_ref; the binding runtime reads it, paired with ThresholdType, as
		/// the Java class this wrapper is bound to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Always typeof(CardRenderItem), even for a managed subclass, so the bound type can be
		/// told apart from GetType().
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object: transfer states whether this wrapper takes over the
		/// incoming reference or leaves it with the caller.
		/// </summary>
		protected CardRenderItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Single static member table keyed by the JNI class name; every field key below resolves
		/// against this class, so this string must match the Java class exactly or no lookup can
		/// succeed.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/transform/models/CardRenderItem", typeof (CardRenderItem));

		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.Action, "C"):
		// Java type descriptor: C

		[Register ("Action")]
		public char Action {
			// Reads the Java char field as a single UTF-16 code unit; the key "Action.C" is field
			// name then descriptor, and the name must keep its exact case, here capitalised unlike
			// most fields in this class.
			get {
				return _members.InstanceFields.GetCharValue ("Action.C", this);
			}
			// Writes straight into the Java field; a primitive needs no JNI reference, so there is
			// nothing to free afterwards.
			set {
				_members.InstanceFields.SetValue ("Action.C", this, value);
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.IsPrintable, "Z"):
		// Java type descriptor: Z

		[Register ("IsPrintable")]
		public bool IsPrintable {
			// Boolean keyed on the capitalised Java field name "IsPrintable", which the key must
			// match case for case.
			get {
				return _members.InstanceFields.GetBooleanValue ("IsPrintable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("IsPrintable.Z", this, value);
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.CardRenderItemID, "Ljava/util/UUID;"):
		// Java type descriptor: Ljava/util/UUID;

		[Register ("cardRenderItemID")]
		public global::Java.Util.UUID CardRenderItemID {
			// GetObjectValue returns a new local reference to the Java UUID; TransferLocalRef
			// makes GetObject take ownership and release it, so repeated reads leak no references.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.InstanceFields.GetObjectValue ("cardRenderItemID.Ljava/util/UUID;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle gives a temporary local reference to the UUID's Java object;
				// once SetValue stores it, the field holds its own reference and this one can go.
				var __id = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("cardRenderItemID.Ljava/util/UUID;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					// Runs even if SetValue throws; without it each set would leave a local
					// reference behind, and many sets on one thread could fill the JNI local
					// reference table.
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.Colour, "Ljava/lang/String;"):
		// Java type descriptor: Ljava/lang/String;

		[Register ("colour")]
		public string Colour {
			get {
				// JNIEnv.GetString copies the Java string into a managed string, and
				// TransferLocalRef frees the local reference that GetObjectValue returned.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("colour.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString copies the managed text into a new Java string held by a local
				// reference, which the finally below deletes once the field holds the string.
				var __id = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("colour.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.Data, "Ljava/lang/String;"):
		// Java type descriptor: Ljava/lang/String;

		[Register ("data")]
		public string Data {
			get {
				// Same read path as Colour: copy the Java string out, then release its local
				// reference.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("data.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("data.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.DataConditions, "Ljava/lang/String;"):
		// Java type descriptor: Ljava/lang/String;

		[Register ("dataConditions")]
		public string DataConditions {
			get {
				// Stored as a plain Java string; nothing here parses or checks its contents.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("dataConditions.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("dataConditions.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.DataField, "Ljava/lang/String;"):
		// Java type descriptor: Ljava/lang/String;

		[Register ("dataField")]
		public string DataField {
			get {
				// Key uses the lowercase Java field name "dataField", distinct from the "data"
				// field read by Data.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("dataField.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("dataField.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.DisplayOrder, "I"):
		// Java type descriptor: I

		[Register ("displayOrder")]
		public int DisplayOrder {
			get {
				// Plain Java int read by value; nothing in this class sorts items by it or checks
				// its range.
				return _members.InstanceFields.GetInt32Value ("displayOrder.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("displayOrder.I", this, value);
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.FillColour, "Ljava/lang/String;"):
		// Java type descriptor: Ljava/lang/String;

		[Register ("fillColour")]
		public string FillColour {
			get {
				// A separate Java field from Colour; setting one never changes the other.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("fillColour.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("fillColour.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.Font, "Ljava/lang/String;"):
		// Java type descriptor: Ljava/lang/String;

		[Register ("font")]
		public string Font {
			get {
				// Font is held only as text; no font lookup or check happens at this layer.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("font.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("font.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.FontSize, "Ljava/lang/Integer;"):
		// Java type descriptor: Ljava/lang/Integer;

		[Register ("fontSize")]
		public global::Java.Lang.Integer FontSize {
			get {
				// FontSize is a boxed java.lang.Integer, not an int like Height, so the Java field
				// can be null and the getter then yields no value rather than zero; callers must
				// check before unboxing.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("fontSize.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference wraps the Integer's Java object only for the store; the
				// finally deletes that reference, not the value now held by the field.
				var __id = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("fontSize.Ljava/lang/Integer;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.FontStyles, "Ljava/lang/String;"):
		// Java type descriptor: Ljava/lang/String;

		[Register ("fontStyles")]
		public string FontStyles {
			get {
				// Styles are kept as one Java string; any splitting into separate styles is left
				// to the caller.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("fontStyles.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("fontStyles.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.HAlign, "Ljava/lang/String;"):
		// Java type descriptor: Ljava/lang/String;

		[Register ("hAlign")]
		public string HAlign {
			get {
				// Alignment is free-form text; no value is checked or normalised here.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("hAlign.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("hAlign.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.Height, "I"):
		// Java type descriptor: I

		[Register ("height")]
		public int Height {
			get {
				// Height, Width, X and Y are Java ints passed by value; any int, including
				// negatives, goes through unchecked.
				return _members.InstanceFields.GetInt32Value ("height.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("height.I", this, value);
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.IsBackground, "Z"):
		// Java type descriptor: Z

		[Register ("isBackground")]
		public bool IsBackground {
			get {
				// Keyed on the lowercase Java field "isBackground", unlike IsPrintable above, so
				// each key copies its own field's case.
				return _members.InstanceFields.GetBooleanValue ("isBackground.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isBackground.Z", this, value);
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.IsFront, "Z"):
		// Java type descriptor: Z

		[Register ("isFront")]
		public bool IsFront {
			get {
				// Independent boolean; nothing here ties it to IsBackground.
				return _members.InstanceFields.GetBooleanValue ("isFront.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isFront.Z", this, value);
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.Name, "Ljava/lang/String;"):
		// Java type descriptor: Ljava/lang/String;

		[Register ("name")]
		public string Name {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("name.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("name.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.RenderResourceId, "Ljava/util/UUID;"):
		// Java type descriptor: Ljava/util/UUID;

		[Register ("renderResourceId")]
		public global::Java.Util.UUID RenderResourceId {
			get {
				// Second UUID field, with the same reference ownership on read and write as
				// CardRenderItemID.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.InstanceFields.GetObjectValue ("renderResourceId.Ljava/util/UUID;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("renderResourceId.Ljava/util/UUID;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.RenderType, "Ljava/lang/String;"):
		// Java type descriptor: Ljava/lang/String;

		[Register ("renderType")]
		public string RenderType {
			get {
				// Type is carried as a string; no set of allowed values is enforced here.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("renderType.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("renderType.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.Thickness, "Ljava/lang/Integer;"):
		// Java type descriptor: Ljava/lang/Integer;

		[Register ("thickness")]
		public global::Java.Lang.Integer Thickness {
			get {
				// Boxed Integer like FontSize, so a null Java field is possible and is distinct
				// from zero.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("thickness.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("thickness.Ljava/lang/Integer;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.Transparency, "Ljava/lang/String;"):
		// Java type descriptor: Ljava/lang/String;

		[Register ("transparency")]
		public string Transparency {
			get {
				// Held as a string rather than a number, so no numeric range applies at this
				// layer.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("transparency.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("transparency.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.VAlign, "Ljava/lang/String;"):
		// Java type descriptor: Ljava/lang/String;

		[Register ("vAlign")]
		public string VAlign {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("vAlign.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("vAlign.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.Width, "I"):
		// Java type descriptor: I

		[Register ("width")]
		public int Width {
			get {
				// Written by value with no link to X; a negative width passes through unchanged.
				return _members.InstanceFields.GetInt32Value ("width.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("width.I", this, value);
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.X, "I"):
		// Java type descriptor: I

		[Register ("x")]
		public int X {
			get {
				// Position fields are independent ints; setting X leaves Y, Width and Height
				// untouched.
				return _members.InstanceFields.GetInt32Value ("x.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("x.I", this, value);
			}
		}
		// Field.Set (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem.Y, "I"):
		// Java type descriptor: I

		[Register ("y")]
		public int Y {
			get {
				return _members.InstanceFields.GetInt32Value ("y.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("y.I", this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.models']/class[@name='CardRenderItem']/constructor[@name='CardRenderItem' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CardRenderItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle can already be set here, for example when the runtime activates this peer
			// for an existing Java object; returning early avoids creating a second Java object
			// for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Starts building the Java object through its no-argument "()V" constructor;
				// GetType() is passed so a managed subclass is built as its own type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Hands the new local reference to this wrapper, which takes ownership, before
				// construction is finished, linking the managed peer to the Java object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Must follow StartCreateInstance with the same "()V" signature; field access is
				// valid only after this returns.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
