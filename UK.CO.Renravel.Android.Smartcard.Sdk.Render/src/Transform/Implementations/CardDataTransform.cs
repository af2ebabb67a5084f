/*
 * Wraps the Java class CardDataTransform, whose static GenerateRenderData takes a map of card
 * data, lists of render items and images, and a front/back flag, and returns a CardRenderData
 * object. The managed method only does the marshalling: it converts the arguments into JNI
 * references, invokes the Java static method, wraps the result, and frees its temporary
 * references. The rest of the class binds the type and creates Java instances in the same way as
 * the other peers in this namespace.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Implementations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.implementations']/class[@name='CardDataTransform']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/render/transform/implementations/CardDataTransform", DoNotGenerateAcw = true)]
	public class CardDataTransform : global::Java.Lang.Object
	{

		/// <summary>
		/// The lookup table for the Java class; the method key below is resolved against it by name
		/// and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/transform/implementations/CardDataTransform", typeof (CardDataTransform));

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
			// Reports the Java class this wrapper stands for, which the runtime checks against the
			// instance's real type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a CardDataTransform reference that came from Java.
		/// </summary>
		protected CardDataTransform (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.implementations']/class[@name='CardDataTransform']/constructor[@name='CardDataTransform' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CardDataTransform () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a Java object is already attached to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.implementations']/class[@name='CardDataTransform']/method[@name='GenerateRenderData' and count(parameter)=4 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='java.util.List&lt;uk.co.renravel.android.smartcard.sdk.render.transform.models.CardRenderItem&gt;'] and parameter[3][@type='java.util.List&lt;uk.co.renravel.android.smartcard.sdk.render.transform.models.CardRenderImage&gt;'] and parameter[4][@type='boolean']"
		[Register ("GenerateRenderData", "(Ljava/util/HashMap;Ljava/util/List;Ljava/util/List;Z)Luk/co/renravel/android/smartcard/sdk/render/transform/models/CardRenderData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderData? GenerateRenderData (global::System.Collections.Generic.IDictionary<string, string>? _cardData, global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem>? _renderItems, global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderImage>? _renderImages, bool showFront)
		{
			// Each collection becomes a JNI local reference of the Java type the method declares:
			// a HashMap for the card data, and Lists for the items and the images. The finally
			// block deletes all three.
			var native__cardData = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (_cardData);
			var native__renderItems = global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderItem>.ToLocalJniHandle (_renderItems);
			var native__renderImages = global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderImage>.ToLocalJniHandle (_renderImages);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native__cardData);
				__args [1] = new JniArgumentValue (native__renderItems);
				__args [2] = new JniArgumentValue (native__renderImages);
				// showFront goes in as a primitive boolean, the Z at the end of the parameter
				// list, so it needs no reference and no cleanup.
				__args [3] = new JniArgumentValue (showFront);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("GenerateRenderData.(Ljava/util/HashMap;Ljava/util/List;Ljava/util/List;Z)Luk/co/renravel/android/smartcard/sdk/render/transform/models/CardRenderData;", __args);
				// The returned local reference goes to the wrapper with TransferLocalRef, which
				// frees it; a null Java result gives a null CardRenderData.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Models.CardRenderData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local references even when the call throws keeps JNI's limited
				// local reference table from filling up over repeated calls.
				JNIEnv.DeleteLocalRef (native__cardData);
				JNIEnv.DeleteLocalRef (native__renderItems);
				JNIEnv.DeleteLocalRef (native__renderImages);
				// The three managed collections stay reachable until after the call, so their Java
				// counterparts are not released while Java still reads them.
				global::System.GC.KeepAlive (_cardData);
				global::System.GC.KeepAlive (_renderItems);
				global::System.GC.KeepAlive (_renderImages);
			}
		}

	}
}
