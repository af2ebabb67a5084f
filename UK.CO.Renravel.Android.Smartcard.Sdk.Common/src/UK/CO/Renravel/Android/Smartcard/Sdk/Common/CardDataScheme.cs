/*
 * Exposes a Java class to .NET code as a managed peer: the DataBlocks and Identifier properties
 * read and write fields of the underlying Java object through JNI, and GetDataBlock calls the Java
 * getDataBlock(int) method. All JNI access goes through the shared static _members table. That
 * table resolves the Java class by its JNI name and looks up fields and methods by name plus
 * signature. The public constructor creates a new Java object, while the protected (IntPtr,
 * JniHandleOwnership) constructor wraps one that already exists. When Java calls getDataBlock on a
 * managed subclass, the connector named in the Register attribute, GetGetDataBlock_IHandler,
 * routes the call through n_GetDataBlock_I to the virtual GetDataBlock.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/class[@name='CardDataScheme']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/common/CardDataScheme", DoNotGenerateAcw=true)]
	public class CardDataScheme : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/class[@name='CardDataScheme']/field[@name='dataBlocks']"
		[Register ("dataBlocks")]
		public global::System.Collections.IList DataBlocks {
			get {
				// The field read yields a new local reference. TransferLocalRef hands that
				// reference to JavaList, so the returned wrapper owns it and nothing needs
				// deleting here.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("dataBlocks.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle turns value into a Java list and returns a local reference to
				// it. The finally block deletes that reference once the field holds the list, so
				// repeated sets do not fill the JNI local reference table.
				var __v = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("dataBlocks.Ljava/util/List;", this, new JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/class[@name='CardDataScheme']/field[@name='identifier']"
		[Register ("identifier")]
		public string Identifier {
			get {
				// GetString copies the Java string into a .NET string and, because of
				// TransferLocalRef, releases the local reference it was given.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("identifier.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a temporary Java string as a local reference. After SetValue
				// the field holds its own reference, so the finally block deletes the local one
				// even if SetValue throws.
				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("identifier.Ljava/lang/String;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// One table per class, keyed by the Java class name. Every field and method access below
		/// passes it a combined name-and-signature string such as "identifier.Ljava/lang/String;".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/common/CardDataScheme", typeof (CardDataScheme));

		/// <summary>
		/// Handle of the Java class that _members resolved; new hides the inherited member of the
		/// same name.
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
			// Gives the base Java.Lang.Object the Java class and managed type of this binding,
			// which it uses to decide which class a call is resolved against.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference.
		/// </summary>
		protected CardDataScheme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/class[@name='CardDataScheme']/constructor[@name='CardDataScheme' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CardDataScheme () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means the Java object already exists, as when Java itself created
			// this instance. Creating another object would replace it, so the constructor stops
			// here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// this.GetType() is passed so a managed subclass gets its own Java type. The
				// handle is set between StartCreateInstance and FinishCreateInstance, so that
				// callbacks made while the Java constructor runs can already find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate that the runtime registers as the native body of getDataBlock;
		/// GetGetDataBlock_IHandler builds it on first request.
		/// </summary>
		static Delegate cb_getDataBlock_I;
#pragma warning disable 0169
		static Delegate GetGetDataBlock_IHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetDataBlock_I so that managed exceptions
			// are handled before control returns to Java.
			if (cb_getDataBlock_I == null)
				cb_getDataBlock_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetDataBlock_I);
			return cb_getDataBlock_I;
		}

		static IntPtr n_GetDataBlock_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			// Java owns native__this, so DoNotTransfer finds the managed peer without taking over
			// the reference.
			UK.CO.Renravel.Android.Smartcard.Sdk.Common.CardDataScheme __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Common.CardDataScheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual GetDataBlock, so a managed override runs. The result goes back to
			// Java as a new local reference, which the JNI caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.GetDataBlock (index));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/class[@name='CardDataScheme']/method[@name='getDataBlock' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getDataBlock", "(I)Luk/co/renravel/android/smartcard/sdk/common/CardDataBlock;", "GetGetDataBlock_IHandler")]
		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Common.CardDataBlock GetDataBlock (int index)
		{
			const string __id = "getDataBlock.(I)Luk/co/renravel/android/smartcard/sdk/common/CardDataBlock;";
			try {
				// The single int argument is passed in a one-element array allocated on the stack,
				// which needs no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject takes over the returned local reference and gives back the existing
				// CardDataBlock peer for that Java object or a new wrapper.
				return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Common.CardDataBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
