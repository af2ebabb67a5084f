/*
 * Binds the abstract Java ToStringStyle class, so a managed wrapper of this type always refers to
 * an instance of some concrete Java subclass. The members here only give the runtime the class
 * handle and managed type taken from _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Lang3.Builder {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.lang3.builder']/class[@name='ToStringStyle']"
	[global::Android.Runtime.Register ("org/apache/commons/lang3/builder/ToStringStyle", DoNotGenerateAcw=true)]
	public abstract partial class ToStringStyle : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/lang3/builder/ToStringStyle", typeof (ToStringStyle));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected because the class is abstract; subclasses pass their Java reference and
		/// ownership mode through to the base wrapper.
		/// </summary>
		protected ToStringStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
