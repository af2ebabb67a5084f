/*
 * Wraps the Java class RenderItemFactory and its two static methods. ConvertHexStringToByteArray
 * sends a string to Java and reads the byte array it returns into a managed byte[]. Create passes
 * one CardRenderItem together with the card data map and the image list, and returns whatever
 * object Java builds, typed only as Java.Lang.Object. Both methods free their temporary JNI
 * references in finally blocks, and Create also keeps its managed arguments alive until the Java
 * call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Implementations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.implementations']/class[@name='RenderItemFactory']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/render/transform/implementations/RenderItemFactory", DoNotGenerateAcw = true)]
	public class RenderItemFactory : global::Java.Lang.Object
	{

		/// <summary>
		/// The member table for the Java class; both static calls below are looked up through it by
		/// name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/transform/implementations/RenderItemFactory", typeof (RenderItemFactory));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RenderItemFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.implementations']/class[@name='RenderItemFactory']/constructor[@name='RenderItemFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RenderItemFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.implementations']/class[@name='RenderItemFactory']/method[@name='ConvertHexStringToByteArray' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("ConvertHexStringToByteArray", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[]? ConvertHexStringToByteArray (string? hexString)
		{
			// The input string becomes a Java string local reference, which the finally block
			// deletes even when the call throws.
			var native_hexString = JNIEnv.NewString (hexString);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_hexString);
				// Signature (Ljava/lang/String;)[B means one String in and a Java byte array out.
				// InvokeObjectMethod is used because arrays are object references in JNI.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ConvertHexStringToByteArray.(Ljava/lang/String;)[B", __args);
				// GetArray reads the Java array into a managed byte[] and, with TransferLocalRef,
				// releases the returned local reference. The cast is needed because GetArray
				// returns a general Array.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_hexString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.implementations']/class[@name='RenderItemFactory']/method[@name='Create' and count(parameter)=3 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.render.transform.models.CardRenderItem'] and parameter[2][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.util.List&lt;uk.co.renravel.android.smartcard.sdk.render.transform.models.CardRenderImage&gt;']"
		[Register ("Create", "(Luk/co/renravel/android/smartcard/sdk/render/transform/models/CardRenderItem;Ljava/util/HashMap;Ljava/util/List;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? Create (global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem? _renderitem, global::System.Collections.Generic.IDictionary<string, string>? _cardData, global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderImage>? _renderImages)
		{
			var native__cardData = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (_cardData);
			var native__renderImages = global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderImage>.ToLocalJniHandle (_renderImages);
			try {
				var __args = stackalloc JniArgumentValue [3];
				// The render item is already a Java peer, so its own handle is passed directly and
				// no new local reference is made; a null item becomes a null Java argument.
				__args [0] = new JniArgumentValue (_renderitem == null ? IntPtr.Zero : ((global::Java.Lang.Object) _renderitem).Handle);
				__args [1] = new JniArgumentValue (native__cardData);
				__args [2] = new JniArgumentValue (native__renderImages);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("Create.(Luk/co/renravel/android/smartcard/sdk/render/transform/models/CardRenderItem;Ljava/util/HashMap;Ljava/util/List;)Ljava/lang/Object;", __args);
				// Only a general Java.Lang.Object comes back, so callers must cast it, for example
				// with JavaCast, to the concrete class Java produced.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The render item has no local reference to delete, but it must stay alive because
				// only its raw handle was given to Java.
				GC.KeepAlive (_renderitem);
				JNIEnv.DeleteLocalRef (native__cardData);
				JNIEnv.DeleteLocalRef (native__renderImages);
				global::System.GC.KeepAlive (_cardData);
				global::System.GC.KeepAlive (_renderImages);
			}
		}

	}
}
