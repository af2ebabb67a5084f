/*
 * Lets .NET code use a Java interface that describes a card: ICardInfo declares the card number,
 * serial, holder name, photo, scheme id, cancelled and expiry dates, custom fields and three
 * Boolean status checks. ICardInfoInvoker implements that interface over any Java object that
 * implements it in Java. The Register attribute on the interface names the invoker, so the runtime
 * wraps a Java object returned as ICardInfo in an ICardInfoInvoker. Each invoker member looks up
 * its Java method ID once per instance on the object's own class, then calls it through JNI. The
 * static n_ methods serve the other direction, when Java calls into a managed ICardInfo
 * implementation.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Common
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']"
    [Register("uk/co/renravel/android/smartcard/sdk/common/ICardInfo", "", "UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker")]
    public partial interface ICardInfo : IJavaObject
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']/method[@name='getCancelledDate' and count(parameter)=0]"
        [Register("getCancelledDate", "()Ljava/util/Date;", "GetGetCancelledDateHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker, SmartCardSDKCommon")]
        Java.Util.Date CancelledDate { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']/method[@name='getCardNo' and count(parameter)=0]"
        [Register("getCardNo", "()Ljava/lang/String;", "GetGetCardNoHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker, SmartCardSDKCommon")]
        string CardNo { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']/method[@name='getCustomFields' and count(parameter)=0]"
        [Register("getCustomFields", "()Ljava/util/List;", "GetGetCustomFieldsHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker, SmartCardSDKCommon")]
        IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Common.CustomField> CustomFields { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']/method[@name='getExpiryDate' and count(parameter)=0]"
        [Register("getExpiryDate", "()Ljava/util/Date;", "GetGetExpiryDateHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker, SmartCardSDKCommon")]
        Java.Util.Date ExpiryDate { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']/method[@name='getFullName' and count(parameter)=0]"
        [Register("getFullName", "()Ljava/lang/String;", "GetGetFullNameHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker, SmartCardSDKCommon")]
        string FullName { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']/method[@name='getPhoto' and count(parameter)=0]"
        [Register("getPhoto", "()Landroid/graphics/Bitmap;", "GetGetPhotoHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker, SmartCardSDKCommon")]
        global::Android.Graphics.Bitmap Photo { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']/method[@name='getSchemeId' and count(parameter)=0]"
        [Register("getSchemeId", "()Ljava/lang/String;", "GetGetSchemeIdHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker, SmartCardSDKCommon")]
        string SchemeId { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']/method[@name='getSerial' and count(parameter)=0]"
        [Register("getSerial", "()Ljava/lang/String;", "GetGetSerialHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker, SmartCardSDKCommon")]
        string Serial { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']/method[@name='hasExpired' and count(parameter)=0]"
        [Register("hasExpired", "()Ljava/lang/Boolean;", "GetHasExpiredHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker, SmartCardSDKCommon")]
        Java.Lang.Boolean HasExpired();

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']/method[@name='isCancelled' and count(parameter)=0]"
        [Register("isCancelled", "()Ljava/lang/Boolean;", "GetIsCancelledHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker, SmartCardSDKCommon")]
        Java.Lang.Boolean IsCancelled();

        // Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/interface[@name='ICardInfo']/method[@name='isValid' and count(parameter)=0]"
        [Register("isValid", "()Ljava/lang/Boolean;", "GetIsValidHandler:UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfoInvoker, SmartCardSDKCommon")]
        Java.Lang.Boolean IsValid();

    }

    /// <summary>
    /// Registered under the interface's Java name and with DoNotGenerateAcw, so no Java class is
    /// produced for the invoker; it only wraps Java objects that already implement the interface.
    /// </summary>
    [global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/common/ICardInfo", DoNotGenerateAcw = true)]
    internal class ICardInfoInvoker : Java.Lang.Object, ICardInfo
    {
        /// <summary>
        /// Resolves the interface type itself, not the wrapped object's concrete class.
        /// java_class_ref taken from it is used only by Validate for the type check.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("uk/co/renravel/android/smartcard/sdk/common/ICardInfo", typeof(ICardInfoInvoker));

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            // Unlike JniPeerMembers, which describes the interface, this returns the wrapped
            // object's concrete class that the constructor captured.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's concrete Java class. The constructor creates it
        /// and Dispose releases it. Every method ID in this class is looked up on it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the existing managed peer for the handle or makes one; transfer says whether the
        /// handle's ownership passes to that peer.
        /// </summary>
        public static ICardInfo GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ICardInfo>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // Runs inside the constructor's base call, so a handle whose object does not implement
            // the Java interface is rejected with InvalidCastException, naming both types, before
            // any peer is set up.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "uk.co.renravel.android.smartcard.sdk.common.ICardInfo"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The constructor made this a global reference, which stays alive until it is deleted
            // explicitly. Resetting it to zero means a repeated Dispose has nothing left to
            // delete.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            // The base class then releases the handle of the wrapped object itself.
            base.Dispose(disposing);
        }

        public ICardInfoInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only during the current
            // native call. It is promoted to a global reference for later method lookups, and the
            // local one is deleted at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }


        /// <summary>
        /// Cached delegate that the runtime registers when Java calls getCancelledDate on a managed
        /// implementation. Each cb_ field below follows the same pattern.
        /// </summary>
        static Delegate cb_getCancelledDate;
#pragma warning disable 0169
        static Delegate GetGetCancelledDateHandler()
        {
            // Built on first request only; CreateDelegate wraps n_GetCancelledDate so that managed
            // exceptions are handled before control returns to Java.
            if (cb_getCancelledDate == null)
                cb_getCancelledDate = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCancelledDate);
            return cb_getCancelledDate;
        }

        static IntPtr n_GetCancelledDate(IntPtr jnienv, IntPtr native__this)
        {
            // Java owns native__this, so DoNotTransfer looks up the managed ICardInfo
            // implementation without taking over the reference.
            UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed Date goes back to Java as a new local reference, which the JNI caller
            // takes over.
            return JNIEnv.ToLocalJniHandle(__this.CancelledDate);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the Java method ID, where zero means not yet looked up. The ID
        /// stays usable because class_ref keeps the class loaded for the invoker's lifetime.
        /// </summary>
        IntPtr id_getCancelledDate;
        public Java.Util.Date CancelledDate
        {
            get
            {
                // The lookup uses the concrete class of the object, so the implementing class's
                // method is found. Only the first call pays for GetMethodID.
                if (id_getCancelledDate == IntPtr.Zero)
                    id_getCancelledDate = JNIEnv.GetMethodID(class_ref, "getCancelledDate", "()Ljava/util/Date;");
                // CallObjectMethod returns a local reference; GetObject takes it over and gives
                // back an existing Date peer or a new one.
                return global::Java.Lang.Object.GetObject<Java.Util.Date>(JNIEnv.CallObjectMethod(Handle, id_getCancelledDate), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getCardNo;
#pragma warning disable 0169
        static Delegate GetGetCardNoHandler()
        {
            if (cb_getCardNo == null)
                cb_getCardNo = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCardNo);
            return cb_getCardNo;
        }

        static IntPtr n_GetCardNo(IntPtr jnienv, IntPtr native__this)
        {
            UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Strings go back to Java as newly created Java strings built from the managed value,
            // not as peer handles.
            return JNIEnv.NewString(__this.CardNo);
        }
#pragma warning restore 0169

        IntPtr id_getCardNo;
        public string CardNo
        {
            get
            {
                if (id_getCardNo == IntPtr.Zero)
                    id_getCardNo = JNIEnv.GetMethodID(class_ref, "getCardNo", "()Ljava/lang/String;");
                // GetString copies the returned Java string into a .NET string and deletes the
                // local reference.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getCardNo), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getCustomFields;
#pragma warning disable 0169
        static Delegate GetGetCustomFieldsHandler()
        {
            if (cb_getCustomFields == null)
                cb_getCustomFields = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCustomFields);
            return cb_getCustomFields;
        }

        static IntPtr n_GetCustomFields(IntPtr jnienv, IntPtr native__this)
        {
            UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the managed list of CustomField peers into a Java list and
            // returns a local reference to it.
            return JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Common.CustomField>.ToLocalJniHandle(__this.CustomFields);
        }
#pragma warning restore 0169

        IntPtr id_getCustomFields;
        public IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Common.CustomField> CustomFields
        {
            get
            {
                if (id_getCustomFields == IntPtr.Zero)
                    id_getCustomFields = JNIEnv.GetMethodID(class_ref, "getCustomFields", "()Ljava/util/List;");
                // FromJniHandle wraps the returned Java list in a JavaList<CustomField> that owns
                // the reference. Reading an element turns it into a CustomField peer.
                return JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Common.CustomField>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getCustomFields), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getExpiryDate;
#pragma warning disable 0169
        static Delegate GetGetExpiryDateHandler()
        {
            if (cb_getExpiryDate == null)
                cb_getExpiryDate = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetExpiryDate);
            return cb_getExpiryDate;
        }

        static IntPtr n_GetExpiryDate(IntPtr jnienv, IntPtr native__this)
        {
            UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same conversion as n_GetCancelledDate, for the expiry date.
            return JNIEnv.ToLocalJniHandle(__this.ExpiryDate);
        }
#pragma warning restore 0169

        IntPtr id_getExpiryDate;
        public Java.Util.Date ExpiryDate
        {
            get
            {
                if (id_getExpiryDate == IntPtr.Zero)
                    id_getExpiryDate = JNIEnv.GetMethodID(class_ref, "getExpiryDate", "()Ljava/util/Date;");
                // Same lookup-then-call pattern as CancelledDate, using getExpiryDate.
                return global::Java.Lang.Object.GetObject<Java.Util.Date>(JNIEnv.CallObjectMethod(Handle, id_getExpiryDate), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getFullName;
#pragma warning disable 0169
        static Delegate GetGetFullNameHandler()
        {
            if (cb_getFullName == null)
                cb_getFullName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetFullName);
            return cb_getFullName;
        }

        static IntPtr n_GetFullName(IntPtr jnienv, IntPtr native__this)
        {
            UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // As with the card number, the name goes back to Java as a new Java string.
            return JNIEnv.NewString(__this.FullName);
        }
#pragma warning restore 0169

        IntPtr id_getFullName;
        public string FullName
        {
            get
            {
                if (id_getFullName == IntPtr.Zero)
                    id_getFullName = JNIEnv.GetMethodID(class_ref, "getFullName", "()Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getFullName), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getPhoto;
#pragma warning disable 0169
        static Delegate GetGetPhotoHandler()
        {
            if (cb_getPhoto == null)
                cb_getPhoto = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPhoto);
            return cb_getPhoto;
        }

        static IntPtr n_GetPhoto(IntPtr jnienv, IntPtr native__this)
        {
            UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed Bitmap's Java object goes back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(__this.Photo);
        }
#pragma warning restore 0169

        IntPtr id_getPhoto;
        public global::Android.Graphics.Bitmap Photo
        {
            get
            {
                if (id_getPhoto == IntPtr.Zero)
                    id_getPhoto = JNIEnv.GetMethodID(class_ref, "getPhoto", "()Landroid/graphics/Bitmap;");
                // GetObject gives back the Android.Graphics.Bitmap peer for the returned object
                // and owns its local reference.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(JNIEnv.CallObjectMethod(Handle, id_getPhoto), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getSchemeId;
#pragma warning disable 0169
        static Delegate GetGetSchemeIdHandler()
        {
            if (cb_getSchemeId == null)
                cb_getSchemeId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSchemeId);
            return cb_getSchemeId;
        }

        static IntPtr n_GetSchemeId(IntPtr jnienv, IntPtr native__this)
        {
            UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The scheme id goes back to Java as a new Java string created from the managed value.
            return JNIEnv.NewString(__this.SchemeId);
        }
#pragma warning restore 0169

        IntPtr id_getSchemeId;
        public string SchemeId
        {
            get
            {
                if (id_getSchemeId == IntPtr.Zero)
                    id_getSchemeId = JNIEnv.GetMethodID(class_ref, "getSchemeId", "()Ljava/lang/String;");
                // Same lookup-then-call pattern as CardNo, using getSchemeId.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getSchemeId), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getSerial;
#pragma warning disable 0169
        static Delegate GetGetSerialHandler()
        {
            if (cb_getSerial == null)
                cb_getSerial = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSerial);
            return cb_getSerial;
        }

        static IntPtr n_GetSerial(IntPtr jnienv, IntPtr native__this)
        {
            UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Serial);
        }
#pragma warning restore 0169

        IntPtr id_getSerial;
        public string Serial
        {
            get
            {
                if (id_getSerial == IntPtr.Zero)
                    id_getSerial = JNIEnv.GetMethodID(class_ref, "getSerial", "()Ljava/lang/String;");
                // Same pattern again, for getSerial; the ID is cached in id_getSerial after the
                // first call.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getSerial), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_hasExpired;
#pragma warning disable 0169
        static Delegate GetHasExpiredHandler()
        {
            if (cb_hasExpired == null)
                cb_hasExpired = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_HasExpired);
            return cb_hasExpired;
        }

        static IntPtr n_HasExpired(IntPtr jnienv, IntPtr native__this)
        {
            UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed Boolean result goes back to Java as a local reference to its Java
            // object.
            return JNIEnv.ToLocalJniHandle(__this.HasExpired());
        }
#pragma warning restore 0169

        IntPtr id_hasExpired;
        /// <summary>
        /// The Java method returns a java.lang.Boolean object, so the result is a Java.Lang.Boolean
        /// peer rather than a bool. A null from Java comes back as null here, so callers must check
        /// for null before reading the value.
        /// </summary>
        public Java.Lang.Boolean HasExpired()
        {
            if (id_hasExpired == IntPtr.Zero)
                id_hasExpired = JNIEnv.GetMethodID(class_ref, "hasExpired", "()Ljava/lang/Boolean;");
            // GetObject takes over the local reference returned by CallObjectMethod.
            return global::Java.Lang.Object.GetObject<Java.Lang.Boolean>(JNIEnv.CallObjectMethod(Handle, id_hasExpired), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_isCancelled;
#pragma warning disable 0169
        static Delegate GetIsCancelledHandler()
        {
            if (cb_isCancelled == null)
                cb_isCancelled = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_IsCancelled);
            return cb_isCancelled;
        }

        static IntPtr n_IsCancelled(IntPtr jnienv, IntPtr native__this)
        {
            UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same conversion as n_HasExpired, for isCancelled.
            return JNIEnv.ToLocalJniHandle(__this.IsCancelled());
        }
#pragma warning restore 0169

        IntPtr id_isCancelled;
        public Java.Lang.Boolean IsCancelled()
        {
            if (id_isCancelled == IntPtr.Zero)
                id_isCancelled = JNIEnv.GetMethodID(class_ref, "isCancelled", "()Ljava/lang/Boolean;");
            // Like HasExpired, returns a boxed Java Boolean that may be null if the Java method
            // returns null.
            return global::Java.Lang.Object.GetObject<Java.Lang.Boolean>(JNIEnv.CallObjectMethod(Handle, id_isCancelled), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_isValid;
#pragma warning disable 0169
        static Delegate GetIsValidHandler()
        {
            if (cb_isValid == null)
                cb_isValid = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_IsValid);
            return cb_isValid;
        }

        static IntPtr n_IsValid(IntPtr jnienv, IntPtr native__this)
        {
            UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Common.ICardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same conversion as n_HasExpired, for isValid.
            return JNIEnv.ToLocalJniHandle(__this.IsValid());
        }
#pragma warning restore 0169

        IntPtr id_isValid;
        public Java.Lang.Boolean IsValid()
        {
            if (id_isValid == IntPtr.Zero)
                id_isValid = JNIEnv.GetMethodID(class_ref, "isValid", "()Ljava/lang/Boolean;");
            // The method ID is cached on the first call. As with the other two checks, the boxed
            // result may be null.
            return global::Java.Lang.Object.GetObject<Java.Lang.Boolean>(JNIEnv.CallObjectMethod(Handle, id_isValid), JniHandleOwnership.TransferLocalRef);
        }

    }
}
