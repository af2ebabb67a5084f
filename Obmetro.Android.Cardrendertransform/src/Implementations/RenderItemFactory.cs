/*
 * Wraps a Java factory with two static entry points: one turns a hex string into a byte array, and
 * one builds a render object from a card render item, card data and images. Both convert their
 * managed arguments into Java references, call the static method by name and signature, release
 * what they created in a finally and wrap the Java result.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Obmetro.Android.Cardrendertransform.Models;

namespace Obmetro.Android.Cardrendertransform.Implementations
{
	[Register ("obmetro/android/cardrendertransform/implementations/RenderItemFactory", DoNotGenerateAcw = true)]
	public class RenderItemFactory : Java.Lang.Object
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/cardrendertransform/implementations/RenderItemFactory", typeof (RenderItemFactory));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RenderItemFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe RenderItemFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("ConvertHexStringToByteArray", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] ConvertHexStringToByteArray (string hex)
		{
			IntPtr nativeHex = JNIEnv.NewString (hex);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeHex);
				JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod ("ConvertHexStringToByteArray.(Ljava/lang/String;)[B", args);
				// The Java byte array comes back as a local reference; GetArray turns it into a
				// managed byte[], and TransferLocalRef lets that reference be released.
				return (byte[]) JNIEnv.GetArray (reference.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (nativeHex);
			}
		}

		[Register ("Create", "(Lrpl/android/cardrendertransform/models/CardRenderItem;Ljava/util/HashMap;Ljava/util/List;)Ljava/lang/Object;", "")]
		public static unsafe Java.Lang.Object Create (CardRenderItem item, IDictionary<string, string> cardData, IList<CardRenderImage> images)
		{
			IntPtr nativeCardData = JavaDictionary<string, string>.ToLocalJniHandle (cardData);
			IntPtr nativeImages = JavaList<CardRenderImage>.ToLocalJniHandle (images);
			Java.Lang.Object result;
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				// The item is passed by its existing handle, and a null item becomes a Java null.
				// No new local reference is made for it, which is why the finally deletes only the
				// card data and image references.
				args [0] = new JniArgumentValue (item == null ? IntPtr.Zero : item.Handle);
				args [1] = new JniArgumentValue (nativeCardData);
				args [2] = new JniArgumentValue (nativeImages);
				JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod ("Create.(Lrpl/android/cardrendertransform/models/CardRenderItem;Ljava/util/HashMap;Ljava/util/List;)Ljava/lang/Object;", args);
				result = Java.Lang.Object.GetObject<Java.Lang.Object> (reference.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeCardData);
				JNIEnv.DeleteLocalRef (nativeImages);
			}
			// All three arguments stay reachable until here, so the managed collector cannot
			// release their Java objects while Java is still using them.
			GC.KeepAlive (item);
			GC.KeepAlive (cardData);
			GC.KeepAlive (images);
			return result;
		}
	}
}
