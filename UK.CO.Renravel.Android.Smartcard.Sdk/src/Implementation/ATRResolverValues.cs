/*
 * Exposes a Java ATRResolverValues object to .NET. Its three fields, blockIndex, propertyName and
 * propertyRegex, are read and written directly on the Java object through JNI, so the .NET side
 * keeps no copy. Objects come either from the public constructor, which builds a Java instance
 * with the no-argument constructor, or from Create, which has Java's static create method build
 * one from a single string. Field and method access goes through the static _members table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Implementation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='ATRResolverValues']"
	[Register ("uk/co/renravel/android/smartcard/sdk/implementation/ATRResolverValues", DoNotGenerateAcw=true)]
	public class ATRResolverValues : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='ATRResolverValues']/field[@name='blockIndex']"
		[Register ("blockIndex")]
		public int BlockIndex {
			get {
				const string __id = "blockIndex.I";
				// Reads the int from the Java object on every access, so a value written from
				// either side shows on the next read.
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "blockIndex.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='ATRResolverValues']/field[@name='propertyName']"
		[Register ("propertyName")]
		public string PropertyName {
			get {
				const string __id = "propertyName.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The field read yields a local reference, and TransferLocalRef has the conversion
				// release it once the text is copied into a .NET string.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "propertyName.Ljava/lang/String;";
				// The Java field holds its own reference once set, so this temporary local
				// reference is deleted in finally whether or not SetValue succeeds.
				var native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='ATRResolverValues']/field[@name='propertyRegex']"
		[Register ("propertyRegex")]
		public string PropertyRegex {
			get {
				const string __id = "propertyRegex.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// This is the same read-and-release pattern as PropertyName, applied to the
				// propertyRegex field.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "propertyRegex.Ljava/lang/String;";
				// This is the same create, store and delete sequence as the PropertyName setter.
				var native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object; transfer decides
		/// who owns that reference.
		/// </summary>
		protected ATRResolverValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='ATRResolverValues']/constructor[@name='ATRResolverValues' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ATRResolverValues () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so no second
			// one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// StartCreateInstance obtains the Java object for the runtime type, SetHandle
				// binds it to this peer and takes over the local reference, and only then does
				// FinishCreateInstance complete construction with the no-argument signature.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='ATRResolverValues']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/implementation/ATRResolverValues;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.ATRResolverValues? Create (string resolverString)
		{
			// Converts the argument to a Java string and passes it as the single JNI argument in a
			// stack-allocated array. The returned object is wrapped with ownership of its local
			// reference taken, and a null result from Java comes back as null.
			var native_resolverString = JNIEnv.NewString (resolverString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_resolverString);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/implementation/ATRResolverValues;", __args);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.ATRResolverValues> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument's local reference is released even if the call throws.
				JNIEnv.DeleteLocalRef (native_resolverString);
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/implementation/ATRResolverValues", typeof (ATRResolverValues));
	}
}
