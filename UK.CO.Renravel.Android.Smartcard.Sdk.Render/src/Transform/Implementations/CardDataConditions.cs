/*
 * Exposes the Java class CardDataConditions and its nested class TestParts to managed code, with
 * every member forwarding through JNI to the Java side. Each class keeps one static JniPeerMembers
 * table, and its constructors, the static Meets call and the TestParts field accessors all find
 * their Java targets through that table by name and JNI descriptor. Meets turns its managed
 * arguments into temporary JNI local references, calls the Java static method, and frees those
 * references in a finally block whatever the outcome. TestParts exposes three Java instance fields
 * as properties that read or write the live Java object on each access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Implementations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.implementations']/class[@name='CardDataConditions']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/render/transform/implementations/CardDataConditions", DoNotGenerateAcw = true)]
	public class CardDataConditions : global::Java.Lang.Object
	{

		/// <summary>
		/// Binds this managed type to the Java class by its slash-separated JNI name. Every
		/// constructor and method lookup below goes through this table, so the name must match the
		/// Java class exactly or the lookups fail at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/transform/implementations/CardDataConditions", typeof (CardDataConditions));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so inherited JNI work
		/// resolves against CardDataConditions rather than the base Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this wrapper stands for. The runtime compares them with an instance's actual type to
		/// tell a plain peer from a managed subclass.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java object, as when a CardDataConditions reference comes back from
		/// Java; transfer says whether the wrapper takes over the given reference.
		/// </summary>
		protected CardDataConditions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.implementations']/class[@name='CardDataConditions']/constructor[@name='CardDataConditions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CardDataConditions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this managed instance,
			// so building a second Java instance here would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets the runtime pick the Java class for the actual instance
				// type, and the "()V" descriptor selects the Java no-argument constructor.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes the wrapper take over and release the local reference.
				// The handle must be set before FinishCreateInstance runs the Java constructor on
				// this object.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.implementations']/class[@name='CardDataConditions']/method[@name='Meets' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;']"
		[Register ("Meets", "(Ljava/lang/String;Ljava/util/HashMap;)Z", "")]
		public static unsafe bool Meets (string? _conditions, global::System.Collections.Generic.IDictionary<string, string>? _cardData)
		{
			// Java needs its own string object, so the managed string becomes a new JNI local
			// reference, which the finally block deletes.
			var native__conditions = JNIEnv.NewString (_conditions);
			var native__cardData = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (_cardData);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__conditions);
				__args [1] = new JniArgumentValue (native__cardData);
				// The key is the Java method name, a dot, then its JNI signature:
				// (Ljava/lang/String;Ljava/util/HashMap;)Z reads as a String and a HashMap
				// returning boolean. The argument slots above follow that order, and any mismatch
				// with the Java declaration makes the lookup fail.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("Meets.(Ljava/lang/String;Ljava/util/HashMap;)Z", __args);
				return __rm;
			} finally {
				// Local references are freed even when the call throws, because JNI's local
				// reference table is limited and repeated calls would otherwise fill it.
				JNIEnv.DeleteLocalRef (native__conditions);
				JNIEnv.DeleteLocalRef (native__cardData);
				// Keeps the managed dictionary reachable until the Java call has returned, so it
				// is not collected while its Java counterpart is still in use.
				global::System.GC.KeepAlive (_cardData);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.implementations']/class[@name='CardDataConditions$TestParts']"
		[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/render/transform/implementations/CardDataConditions$TestParts", DoNotGenerateAcw = true)]
		public class TestParts : global::Java.Lang.Object
		{

			static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/render/transform/implementations/CardDataConditions$TestParts", typeof (TestParts));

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

			protected TestParts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.implementations']/class[@name='CardDataConditions$TestParts']/constructor[@name='CardDataConditions.TestParts' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe TestParts () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.implementations']/class[@name='CardDataConditions$TestParts']/field[@name='assertCondition']"
			[Register ("assertCondition")]
			public global::Java.Lang.Boolean? AssertCondition {
				// Typed as java.lang.Boolean rather than a primitive, so the Java field can hold
				// null as well as true or false. The getter wraps the returned reference, and
				// TransferLocalRef releases the local one.
				get {
					const string __id = "assertCondition.Ljava/lang/Boolean;";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "assertCondition.Ljava/lang/Boolean;";

					// Makes a temporary local reference for the value, stores it in the field,
					// then deletes it. The field keeps its own reference, so deleting the local
					// one leaves the stored value in place.
					var __v = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
					} finally {
						JNIEnv.DeleteLocalRef (__v);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.implementations']/class[@name='CardDataConditions$TestParts']/field[@name='fldName']"
			[Register ("fldName")]
			public string? FldName {
				// Each read fetches the current Java field value and converts it to a managed
				// string, so Java-side changes show up on the next read.
				get {
					const string __id = "fldName.Ljava/lang/String;";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "fldName.Ljava/lang/String;";

					var __v = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
					} finally {
						JNIEnv.DeleteLocalRef (__v);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.implementations']/class[@name='CardDataConditions$TestParts']/field[@name='values']"
			[Register ("values")]
			public string? Values {
				// Works like FldName, but the descriptor "values.Ljava/lang/String;" names the
				// lowercase Java field values, of type String.
				get {
					const string __id = "values.Ljava/lang/String;";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "values.Ljava/lang/String;";

					var __v = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
					} finally {
						JNIEnv.DeleteLocalRef (__v);
					}
				}
			}

		}
	}
}
