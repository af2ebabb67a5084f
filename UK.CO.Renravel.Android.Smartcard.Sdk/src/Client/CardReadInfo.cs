/*
 * Wraps a Java object describing one card read so C# code can read and write its six Java fields
 * and call its swipe-type getter. Every field access, constructor and method call resolves through
 * the shared static _members table, which looks up names by JNI signature strings against the Java
 * class. Object-valued fields are read by taking a JNI local reference and handing its ownership
 * to the returned wrapper or string. They are written by creating a temporary local reference that
 * is deleted once the Java field holds the value. The swipe-type getter also has a reverse path,
 * n_GetCardReadSwipeType, through which Java can reach a managed override of the property.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using UK.CO.Renravel.Android.Smartcard.Sdk.Enums;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='CardReadInfo']"
	[global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/client/CardReadInfo", DoNotGenerateAcw=true)]
	public class CardReadInfo : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='CardReadInfo']/field[@name='cardReadSwipeDateTime']"
		[Register ("cardReadSwipeDateTime")]
		public global::Java.Util.Date CardReadSwipeDateTime {
			// Reads the Java field as a local reference; TransferLocalRef makes GetObject take
			// ownership of that reference, so neither this getter nor its caller deletes it.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceFields.GetObjectValue ("cardReadSwipeDateTime.Ljava/util/Date;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// A local reference to the Date is created only for the duration of the field write.
			// The finally block deletes it even if SetValue throws, since the Java field keeps its
			// own reference once assigned.
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("cardReadSwipeDateTime.Ljava/util/Date;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='CardReadInfo']/field[@name='dataTag']"
		[Register ("dataTag")]
		public string DataTag {
			// The field name and its JNI type descriptor travel together as one key, so renaming
			// or retyping the Java field breaks this lookup at run time rather than at build time.
			// GetString copies the Java string into a .NET string and releases the local
			// reference.
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("dataTag.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// NewString copies the .NET string into a new Java string held by a local reference,
			// which is deleted after the assignment because the Java field now refers to the
			// string itself.
			set {
				IntPtr local_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("dataTag.Ljava/lang/String;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='CardReadInfo']/field[@name='latitude']"
		[Register ("latitude")]
		public double Latitude {
			// Doubles are primitive JNI values, read and written directly with no reference to
			// create or release, unlike the string and Date fields.
			get {
				double __ret = _members.InstanceFields.GetDoubleValue ("latitude.D", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("latitude.D", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='CardReadInfo']/field[@name='locationName']"
		[Register ("locationName")]
		public string LocationName {
			// Same read path as DataTag, keyed by the locationName descriptor.
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("locationName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("locationName.Ljava/lang/String;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='CardReadInfo']/field[@name='longitude']"
		[Register ("longitude")]
		public double Longitude {
			// Longitude and latitude are separate primitive fields; the six-argument constructor
			// takes longitude before latitude.
			get {
				double __ret = _members.InstanceFields.GetDoubleValue ("longitude.D", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("longitude.D", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='CardReadInfo']/field[@name='readerName']"
		[Register ("readerName")]
		public string ReaderName {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("readerName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same write pattern as DataTag: temporary Java string, field assignment, then
				// deletion of the local reference in finally.
				IntPtr local_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("readerName.Ljava/lang/String;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class object, read from _members and shared by every instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One per-class lookup table binding the JNI class name to this managed type; every member
		/// in this class depends on that name matching the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/client/CardReadInfo", typeof (CardReadInfo));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime the same table, so base-class machinery resolves members against
			// this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, tells the runtime which Java class and managed type mark this
			// wrapper's level in the class hierarchy.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object from a raw handle; the transfer flag decides whether this
		/// wrapper takes over the caller's reference.
		/// </summary>
		protected CardReadInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='CardReadInfo']/constructor[@name='CardReadInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CardReadInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java peer is bound to this instance, so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for GetType(), so a managed
				// subclass gets its own Java class; SetHandle binds the handle before
				// FinishCreateInstance runs the Java constructor, so the constructor works on an
				// object already tied to this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='CardReadInfo']/constructor[@name='CardReadInfo' and count(parameter)=6 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;DDLjava/lang/String;)V", "")]
		public unsafe CardReadInfo (global::Java.Util.Date cardReadSwipeDateTime, string readerName, string locationName, double longitude, double latitude, string dataTag) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The three strings become Java local references up front; all three are released in
			// the finally block whether construction succeeds or throws.
			IntPtr native_readerName = JNIEnv.NewString (readerName);
			IntPtr native_locationName = JNIEnv.NewString (locationName);
			IntPtr native_dataTag = JNIEnv.NewString (dataTag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// The Date is passed as its existing handle, not a new local reference, so nothing
				// is deleted for it afterwards; a null Date becomes a zero handle.
				__args [0] = new JniArgumentValue (cardReadSwipeDateTime == null ? IntPtr.Zero : ((global::Java.Lang.Object) cardReadSwipeDateTime).Handle);
				__args [1] = new JniArgumentValue (native_readerName);
				__args [2] = new JniArgumentValue (native_locationName);
				// Argument order follows the JNI signature: Date, readerName, locationName,
				// longitude, latitude, dataTag. For example, -0.12 passed as longitude arrives as
				// the fourth Java argument and 51.5 as latitude as the fifth.
				__args [3] = new JniArgumentValue (longitude);
				__args [4] = new JniArgumentValue (latitude);
				__args [5] = new JniArgumentValue (native_dataTag);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;DDLjava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;DDLjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_readerName);
				JNIEnv.DeleteLocalRef (native_locationName);
				JNIEnv.DeleteLocalRef (native_dataTag);
				// Keeps the managed Date wrapper reachable until here, so its handle cannot be
				// released while the Java constructor is still using it.
				GC.KeepAlive (cardReadSwipeDateTime);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the Java-to-managed callback, created on first request and reused
		/// after that.
		/// </summary>
		static Delegate cb_getCardReadSwipeType;
#pragma warning restore 0169

		/// <summary>
		/// Named in the getter's Register attribute; the runtime calls it to obtain the native
		/// entry point when registering managed types that derive from this class.
		/// </summary>
		static Delegate GetGetCardReadSwipeTypeHandler ()
		{
			if (cb_getCardReadSwipeType == null)
				cb_getCardReadSwipeType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardReadSwipeType);
			return cb_getCardReadSwipeType;
		}

		/// <summary>
		/// Entry point called from Java: finds the managed peer for the Java object without taking
		/// its reference, since the JNI caller owns it. It then reads the possibly overridden
		/// property and returns a new local reference that Java receives as the result.
		/// </summary>
		static IntPtr n_GetCardReadSwipeType (IntPtr jnienv, IntPtr native__this)
		{
			CardReadInfo __this = global::Java.Lang.Object.GetObject<CardReadInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CardReadSwipeType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='CardReadInfo']/method[@name='getCardReadSwipeType' and count(parameter)=0]"
		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeType CardReadSwipeType {
			[Register ("getCardReadSwipeType", "()Luk/co/renravel/android/smartcard/sdk/enums/enumCardReadSwipeType;", "GetGetCardReadSwipeTypeHandler")]
			get {
				// Uses virtual dispatch on the Java side, so an override in a subclass is
				// honoured; the returned local reference is owned by the wrapper that GetObject
				// yields.
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCardReadSwipeType.()Luk/co/renravel/android/smartcard/sdk/enums/enumCardReadSwipeType;", this, null);
					return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumCardReadSwipeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
