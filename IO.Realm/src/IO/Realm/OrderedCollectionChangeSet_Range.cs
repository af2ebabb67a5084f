/*
 * Wraps a Java io.realm.OrderedCollectionChangeSet$Range object, a pair of int fields startIndex
 * and length, for use from C#. StartIndex and Length read and write those Java instance fields
 * directly over JNI on every access, keeping no managed copy. The public constructor creates a new
 * Java object in two steps, while the protected one wraps an existing handle.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace IO.Realm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm']/class[@name='OrderedCollectionChangeSet.Range']"
	[global::Android.Runtime.Register ("io/realm/OrderedCollectionChangeSet$Range", DoNotGenerateAcw=true)]
	public class OrderedCollectionChangeSetRange : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm']/class[@name='OrderedCollectionChangeSet.Range']/field[@name='length']"
		[Register ("length")]
		public int Length {
			get {
				// "length.I" names the Java field length with JNI type I, a 32-bit int.
				int value = _members.InstanceFields.GetInt32Value ("length.I", this);
				return value;
			}
			set {
				const string __id = "length.I";
				try {
					// No range check is made here, so any int, negative values included, is
					// written to the Java object as given.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm']/class[@name='OrderedCollectionChangeSet.Range']/field[@name='startIndex']"
		[Register ("startIndex")]
		public int StartIndex {
			get {
				int value = _members.InstanceFields.GetInt32Value ("startIndex.I", this);
				return value;
			}
			set {
				const string __id = "startIndex.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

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

		protected OrderedCollectionChangeSetRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.realm']/class[@name='OrderedCollectionChangeSet.Range']/constructor[@name='OrderedCollectionChangeSet.Range' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe OrderedCollectionChangeSetRange (int startIndex, int length) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An instance that already has a Java object attached returns here instead of creating
			// another one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (startIndex);
				__args [1] = new JniArgumentValue (length);
				// For new OrderedCollectionChangeSetRange(3, 2), the array holds 3 then 2,
				// matching the "(II)V" constructor signature. StartCreateInstance creates the Java
				// object for the runtime type, SetHandle binds it to this instance, and
				// FinishCreateInstance completes the constructor call with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds "io/realm/OrderedCollectionChangeSet$Range" to this type; both field keys and the
		/// constructor resolve against that class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/realm/OrderedCollectionChangeSet$Range", typeof (OrderedCollectionChangeSetRange));
	}
}
