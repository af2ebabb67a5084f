/*
 * Exposes a Java RenderItem object to C# as a managed peer whose twenty-six properties each map
 * one Java instance field: thirteen strings, five ints, three booleans, two boxed Integers, two
 * java.util.UUID values and one char. Nothing is stored on the managed side. Each get and set goes
 * through the static _members table, keyed by the field name and its JNI type descriptor, so a
 * value written from Java shows up on the next managed read. Object-typed values cross as JNI
 * local references that each accessor releases before returning, while primitives pass by value.
 * Objects of this type are the element type of GetCardRenderDataResponse.RenderItems, and can also
 * be built here with the no-argument constructor.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/render/RenderItem", DoNotGenerateAcw=true)]
	public class RenderItem : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='Action']"
		[Register ("Action")]
		public char Action {
			get {
				// Uses the same key text as RenderImage.Action, but resolves against this class
				// through its own _members table.
				const string __id = "Action.C";
			
				var __v = _members.InstanceFields.GetCharValue (__id, this);
				return __v;
			}
			set {
				const string __id = "Action.C";
			
				try {
					// A char is a primitive, so the setter passes it straight through with nothing
					// to free afterwards.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='CardRenderImageID']"
		[Register ("CardRenderImageID")]
		public global::Java.Util.UUID CardRenderImageID {
			get {
				const string __id = "CardRenderImageID.Ljava/util/UUID;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Shares its field name with RenderImage.CardRenderImageID. This class only stores
				// the value and never checks that any RenderImage carries a matching one.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "CardRenderImageID.Ljava/util/UUID;";
			
				// The local reference created for the UUID lives only until the finally block
				// below. The field then holds its own reference to the UUID object.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='CardRenderItemID']"
		[Register ("CardRenderItemID")]
		public global::Java.Util.UUID CardRenderItemID {
			get {
				// A second UUID field with its own key. Its getter and setter mirror
				// CardRenderImageID and differ only in the field name.
				const string __id = "CardRenderItemID.Ljava/util/UUID;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference from GetObjectValue to GetObject, so
				// the read path needs no explicit delete.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "CardRenderItemID.Ljava/util/UUID;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='CardSchemeTypeName']"
		[Register ("CardSchemeTypeName")]
		public string CardSchemeTypeName {
			get {
				// The part before the dot must match the Java field name character for character,
				// case included, or the lookup fails.
				const string __id = "CardSchemeTypeName.Ljava/lang/String;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetString converts the Java string and releases the local reference in one call.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "CardSchemeTypeName.Ljava/lang/String;";
			
				// NewString copies the .NET text into a new Java string and returns a local
				// reference that this setter owns.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Freed in finally so that a failing SetValue does not leave the local
					// reference behind. The Java field keeps the string alive on its own.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='Colour']"
		[Register ("Colour")]
		public string Colour {
			get {
				const string __id = "Colour.Ljava/lang/String;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Colour comes back exactly as Java stores it, and this class does no parsing or
				// validation of it.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Colour.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='Data']"
		[Register ("Data")]
		public string Data {
			get {
				const string __id = "Data.Ljava/lang/String;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Data is converted anew on each read, so repeated reads of a large value repeat
				// both the JNI call and the conversion.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Data.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='DataConditions']"
		[Register ("DataConditions")]
		public string DataConditions {
			get {
				const string __id = "DataConditions.Ljava/lang/String;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// DataConditions is passed through as plain text, and this class does not
				// interpret it.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "DataConditions.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='DataField']"
		[Register ("DataField")]
		public string DataField {
			get {
				const string __id = "DataField.Ljava/lang/String;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Two reads with no write between them return equal text, but they need not be the
				// same .NET string object.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "DataField.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='DisplayOrder']"
		[Register ("DisplayOrder")]
		public int DisplayOrder {
			get {
				const string __id = "DisplayOrder.I";
			
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				// Returned as read. This class neither sorts items by this value nor checks it for
				// duplicates across items.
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

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='FillColour']"
		[Register ("FillColour")]
		public string FillColour {
			get {
				const string __id = "FillColour.Ljava/lang/String;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// FillColour is a separate field from Colour, so setting one never changes the
				// other, since each uses its own key.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "FillColour.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='Font']"
		[Register ("Font")]
		public string Font {
			get {
				const string __id = "Font.Ljava/lang/String;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Font follows the same string round trip as the fields above: it is converted on
				// read, and on write a local reference is created and then freed.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Font.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='FontSize']"
		[Register ("FontSize")]
		public global::Java.Lang.Integer FontSize {
			get {
				// Ljava/lang/Integer; names the boxed Integer class, not the primitive I. This
				// field can therefore hold null in Java, unlike DisplayOrder or Width.
				const string __id = "FontSize.Ljava/lang/Integer;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject wraps the Java Integer in a managed Java.Lang.Integer peer, and
				// callers read the number from that object, for example 12 through IntValue().
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "FontSize.Ljava/lang/Integer;";
			
				// ToLocalJniHandle yields a local reference to the Integer's Java object, which is
				// stored in the field and then released in the finally block.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='FontStyles']"
		[Register ("FontStyles")]
		public string FontStyles {
			get {
				const string __id = "FontStyles.Ljava/lang/String;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// FontStyles is stored as one string, and this class does not split it into
				// separate styles.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "FontStyles.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='HAlign']"
		[Register ("HAlign")]
		public string HAlign {
			get {
				const string __id = "HAlign.Ljava/lang/String;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Any string is accepted and returned unchanged, with no check limiting it to a
				// fixed set of values.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "HAlign.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='Height']"
		[Register ("Height")]
		public int Height {
			get {
				// Height is a primitive int, so unlike FontSize it always holds a number and can
				// never be null.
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

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='IsBackground']"
		[Register ("IsBackground")]
		public bool IsBackground {
			get {
				// Z marks a Java boolean, which maps one to one onto .NET bool.
				const string __id = "IsBackground.Z";
			
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "IsBackground.Z";
			
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='IsFront']"
		[Register ("IsFront")]
		public bool IsFront {
			get {
				// A boolean has only two values, so unlike the object fields there is no null case
				// to handle.
				const string __id = "IsFront.Z";
			
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "IsFront.Z";
			
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='IsPrintable']"
		[Register ("IsPrintable")]
		public bool IsPrintable {
			get {
				// Each of the three flags is its own field, so setting IsPrintable leaves IsFront
				// and IsBackground as they were.
				const string __id = "IsPrintable.Z";
			
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "IsPrintable.Z";
			
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='Name']"
		[Register ("Name")]
		public string Name {
			get {
				const string __id = "Name.Ljava/lang/String;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Reuses the key text of RenderImage.Name, but here the lookup targets the
				// RenderItem Java class.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Name.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='RenderType']"
		[Register ("RenderType")]
		public string RenderType {
			get {
				const string __id = "RenderType.Ljava/lang/String;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Returned as raw text, because this class maps it to no enum or type. Code that
				// branches on it compares the string itself.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "RenderType.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='Thickness']"
		[Register ("Thickness")]
		public global::Java.Lang.Integer Thickness {
			get {
				// Boxed like FontSize, so a missing value is possible here, while Width and Height
				// always carry a number.
				const string __id = "Thickness.Ljava/lang/Integer;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Same ownership handling as FontSize: the local reference from the read passes to
				// GetObject.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Thickness.Ljava/lang/Integer;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='Transparency']"
		[Register ("Transparency")]
		public string Transparency {
			get {
				const string __id = "Transparency.Ljava/lang/String;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Transparency is held as a string, not a number, and this class does no parsing
				// of it.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Transparency.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='VAlign']"
		[Register ("VAlign")]
		public string VAlign {
			get {
				const string __id = "VAlign.Ljava/lang/String;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// VAlign is a separate field from HAlign, and neither is checked against the
				// other.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "VAlign.Ljava/lang/String;";
			
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='Width']"
		[Register ("Width")]
		public int Width {
			get {
				const string __id = "Width.I";
			
				// Width is read from the Java field on every call, and this class derives no other
				// value from it.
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

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='X']"
		[Register ("X")]
		public int X {
			get {
				const string __id = "X.I";
			
				// The one-letter field names give the short keys X.I and Y.I, which still carry
				// the same name-dot-descriptor shape as every other key.
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "X.I";
			
				try {
					// An int is passed by value, so unlike the string setters there is no local
					// reference to delete.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/field[@name='Y']"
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

		internal static new IntPtr class_ref {
			get {
				// Handle of the Java class held by _members. The new modifier hides the base
				// member of the same name.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:MethodOverridesShouldNotChangeVisibility", Justification = "Invoker requires this (https://bugzilla.xamarin.com/show_bug.cgi?id=32944)")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base type this class's members table, so lookups made through it target
			// the RenderItem Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:MethodOverridesShouldNotChangeVisibility", Justification = "Invoker requires this (https://bugzilla.xamarin.com/show_bug.cgi?id=32944)")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType both read from _members, so they always describe
			// this class and no parent.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:MethodOverridesShouldNotChangeVisibility", Justification = "Invoker requires this (https://bugzilla.xamarin.com/show_bug.cgi?id=32944)")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java RenderItem, for example one obtained from a response's item
		/// array. The transfer argument decides who owns the passed reference.
		/// </summary>
		protected RenderItem (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every instance and bound once to the JNI class name. Every property key above
		/// is resolved against this class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/RenderItem", typeof (RenderItem));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render']/class[@name='RenderItem']/constructor[@name='RenderItem' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RenderItem () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this peer is being
			// attached to it, so no second object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for GetType() through the no-argument ()V constructor,
				// so a managed subclass gets its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is bound before FinishCreateInstance, so the peer is registered by
				// the time the Java constructor body runs.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
