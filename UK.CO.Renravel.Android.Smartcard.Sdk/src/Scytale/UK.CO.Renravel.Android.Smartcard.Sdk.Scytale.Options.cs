/*
 * Publishes the cipher names, block modes, paddings and RSA block sizes used with the key
 * settings, and splits them into two kinds of value. The string and int constants marked const are
 * fixed into managed callers when those callers compile. DecryptionBlockSize, EncryptionBlockSize,
 * TransformationAsymmetric and TransformationSymmetric are instead live Java static fields, and
 * every get or set reaches them through JNI by field name and type code. There is no public
 * constructor, so the class is used through its static members.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace UK.CO.Renravel.Android.Smartcard.Sdk.Scytale {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='Options']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/scytale/Options", DoNotGenerateAcw=true)]
	public sealed class Options : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='Options']/field[@name='AES_CBC_PKCS7PADDING']"
		[Register ("AES_CBC_PKCS7PADDING")]
		public  const global::System.String AesCbcPkcs7padding = (global::System.String) "AES/CBC/PKCS7Padding";

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='Options']/field[@name='ALGORITHM_AES']"
		[Register ("ALGORITHM_AES")]
		public  const global::System.String AlgorithmAes = (global::System.String) "AES";

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='Options']/field[@name='ALGORITHM_RSA']"
		[Register ("ALGORITHM_RSA")]
		public  const global::System.String AlgorithmRsa = (global::System.String) "RSA";

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='Options']/field[@name='ALGORITHM_SHA256_WITH_RSA_ENCRYPTION']"
		[Register ("ALGORITHM_SHA256_WITH_RSA_ENCRYPTION")]
		public  const global::System.String AlgorithmSha256WithRsaEncryption = (global::System.String) "SHA256WithRSAEncryption";

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='Options']/field[@name='BLOCK_MODE_CBC']"
		[Register ("BLOCK_MODE_CBC")]
		public  const global::System.String BlockModeCbc = (global::System.String) "CBC";

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='Options']/field[@name='BLOCK_MODE_ECB']"
		[Register ("BLOCK_MODE_ECB")]
		public  const global::System.String BlockModeEcb = (global::System.String) "ECB";
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='Options']/field[@name='DECRYPTION_BLOCK_SIZE']"
		[Register ("DECRYPTION_BLOCK_SIZE")]
		public static int DecryptionBlockSize {
			// Reads the Java static int on every access, with no managed cache, so a value set
			// here or by Java code is seen on the next read.
			get {
				// The id joins the field name and the JNI type code I (int). If either part
				// differs from the Java field's real name or type, the lookup fails at run time.
				int __ret = _members.StaticFields.GetInt32Value ("DECRYPTION_BLOCK_SIZE.I");
				return __ret;
			}
			// Writes the Java static field itself, so the change applies to every caller in the
			// process, managed or Java.
			set {
				try {
					_members.StaticFields.SetValue ("DECRYPTION_BLOCK_SIZE.I", value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='Options']/field[@name='ENCRYPTION_BLOCK_SIZE']"
		[Register ("ENCRYPTION_BLOCK_SIZE")]
		public static int EncryptionBlockSize {
			// Read live, like DecryptionBlockSize. The fixed pairs below each differ by 11 (128 −
			// 117 and 256 − 245), which is the PKCS#1 v1.5 padding overhead, so each encryption
			// size is the largest plaintext chunk that fits in one RSA block of the matching
			// decryption size.
			get {
				int __ret = _members.StaticFields.GetInt32Value ("ENCRYPTION_BLOCK_SIZE.I");
				return __ret;
			}
			// No check ties this value to DecryptionBlockSize or to the constant sizes; whatever
			// is assigned is stored as is.
			set {
				try {
					_members.StaticFields.SetValue ("ENCRYPTION_BLOCK_SIZE.I", value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='Options']/field[@name='PADDING_PKCS_1']"
		[Register ("PADDING_PKCS_1")]
		public  const global::System.String PaddingPkcs1 = (global::System.String) "PKCS1Padding";

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='Options']/field[@name='PADDING_PKCS_7']"
		[Register ("PADDING_PKCS_7")]
		public  const global::System.String PaddingPkcs7 = (global::System.String) "PKCS7Padding";

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='Options']/field[@name='RSA_ECB_PKCS1PADDING']"
		[Register ("RSA_ECB_PKCS1PADDING")]
		public  const global::System.String RsaEcbPkcs1padding = (global::System.String) "RSA/ECB/PKCS1Padding";

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='Options']/field[@name='RSA_ECB_PKCS1PADDING_1024_DECRYPTION_BLOCK_SIZE']"
		[Register ("RSA_ECB_PKCS1PADDING_1024_DECRYPTION_BLOCK_SIZE")]
		public  const int RsaEcbPkcs1padding1024DecryptionBlockSize = 128;

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='Options']/field[@name='RSA_ECB_PKCS1PADDING_1024_ENCRYPTION_BLOCK_SIZE']"
		[Register ("RSA_ECB_PKCS1PADDING_1024_ENCRYPTION_BLOCK_SIZE")]
		public  const int RsaEcbPkcs1padding1024EncryptionBlockSize = 117;

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='Options']/field[@name='RSA_ECB_PKCS1PADDING_DECRYPTION_BLOCK_SIZE_FOR_JELLY_BEAN']"
		[Register ("RSA_ECB_PKCS1PADDING_DECRYPTION_BLOCK_SIZE_FOR_JELLY_BEAN")]
		public  const int RsaEcbPkcs1paddingDecryptionBlockSizeForJellyBean = 256;

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='Options']/field[@name='RSA_ECB_PKCS1PADDING_ENCRYPTION_BLOCK_SIZE_FOR_JELLY_BEAN']"
		[Register ("RSA_ECB_PKCS1PADDING_ENCRYPTION_BLOCK_SIZE_FOR_JELLY_BEAN")]
		public  const int RsaEcbPkcs1paddingEncryptionBlockSizeForJellyBean = 245;
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='Options']/field[@name='TRANSFORMATION_ASYMMETRIC']"
		[Register ("TRANSFORMATION_ASYMMETRIC")]
		public static string TransformationAsymmetric {
			// Each read fetches the Java String afresh, so the result reflects the latest value
			// set by either side.
			get {
				// The type code Ljava/lang/String; marks an object field, so the object accessors
				// are used here instead of the int ones.
				const string __id = "TRANSFORMATION_ASYMMETRIC.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetString converts the Java string and, through TransferLocalRef, frees the
				// local reference that GetObjectValue returned.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "TRANSFORMATION_ASYMMETRIC.Ljava/lang/String;";

				// The new value is copied into a Java string and stored. The local reference is
				// then deleted, because the static field now holds its own reference to that
				// string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.scytale']/class[@name='Options']/field[@name='TRANSFORMATION_SYMMETRIC']"
		[Register ("TRANSFORMATION_SYMMETRIC")]
		public static string TransformationSymmetric {
			// Unlike the const AesCbcPkcs7padding and RsaEcbPkcs1padding strings, this value lives
			// in Java and can change at run time, so the two need not match.
			get {
				const string __id = "TRANSFORMATION_SYMMETRIC.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "TRANSFORMATION_SYMMETRIC.Ljava/lang/String;";

				// Same store-then-delete sequence as the TransformationAsymmetric setter.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI handle of the Java Options class, taken from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Member table for the Java Options class that every static field access above goes
		/// through. The static initializer creates it before any static property reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/scytale/Options", typeof (global::UK.CO.Renravel.Android.Smartcard.Sdk.Scytale.Options));
		/// <summary>
		/// The only constructor, and it only wraps an existing Java reference; code outside this
		/// assembly cannot create an Options.
		/// </summary>
		internal Options (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
