/*
 * Calls one static Java method that builds a CardRenderData from card data, a list of render
 * items, a list of images and a flag. The three collections become local Java references before
 * the call and are deleted in the finally. The flag goes over as a Java boolean, and the result is
 * wrapped with ownership of its returned reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Obmetro.Android.Cardrendertransform.Models;

namespace Obmetro.Android.Cardrendertransform.Implementations
{
	[Register ("obmetro/android/cardrendertransform/implementations/CardDataTransform", DoNotGenerateAcw = true)]
	public class CardDataTransform : Java.Lang.Object
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/cardrendertransform/implementations/CardDataTransform", typeof (CardDataTransform));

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

		protected CardDataTransform (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Same creation sequence as the other wrappers: return early when a handle is already set,
		/// otherwise start, bind and finish in that order.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe CardDataTransform () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("GenerateRenderData", "(Ljava/util/HashMap;Ljava/util/List;Ljava/util/List;Z)Lrpl/android/cardrendertransform/models/CardRenderData;", "")]
		public static unsafe CardRenderData GenerateRenderData (IDictionary<string, string> cardData, IList<CardRenderItem> renderItems, IList<CardRenderImage> images, bool flag)
		{
			IntPtr nativeCardData = JavaDictionary<string, string>.ToLocalJniHandle (cardData);
			IntPtr nativeRenderItems = JavaList<CardRenderItem>.ToLocalJniHandle (renderItems);
			IntPtr nativeImages = JavaList<CardRenderImage>.ToLocalJniHandle (images);
			CardRenderData result;
			try {
				// Four slots, filled in the order the Java signature lists its parameters; JNI
				// matches arguments only by position, so reordering these breaks the call.
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = new JniArgumentValue (nativeCardData);
				args [1] = new JniArgumentValue (nativeRenderItems);
				args [2] = new JniArgumentValue (nativeImages);
				args [3] = new JniArgumentValue (flag);
				JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod ("GenerateRenderData.(Ljava/util/HashMap;Ljava/util/List;Ljava/util/List;Z)Lrpl/android/cardrendertransform/models/CardRenderData;", args);
				result = Java.Lang.Object.GetObject<CardRenderData> (reference.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeCardData);
				JNIEnv.DeleteLocalRef (nativeRenderItems);
				JNIEnv.DeleteLocalRef (nativeImages);
			}
			// Keeps the three managed collections alive until after the call, as the Java
			// references passed may be owned by those objects.
			GC.KeepAlive (cardData);
			GC.KeepAlive (renderItems);
			GC.KeepAlive (images);
			return result;
		}
	}
}
