/*
 * Wraps a Java parameter object that pairs one or more card scheme names with a string-to-string
 * map of search fields, converting between .NET collections and java.util collections at each
 * crossing. Each constructor turns its arguments into temporary JNI local references, creates the
 * Java object, then releases those references. The properties do the same conversion on every get
 * and set. All calls resolve through the static _members table, and because the C# type is sealed,
 * the accessors call the Java methods non-virtually.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='CardSearchTaskParams']"
	[global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/client/CardSearchTaskParams", DoNotGenerateAcw=true)]
	public sealed class CardSearchTaskParams : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class, taken from the shared _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// Per-class lookup table; every constructor and accessor below resolves its JNI signature
		/// string through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/client/CardSearchTaskParams", typeof (CardSearchTaskParams));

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
			// Managed type paired with ThresholdClass, both read from _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only code in this assembly can wrap an existing Java handle as this type;
		/// outside callers use the public constructors.
		/// </summary>
		internal CardSearchTaskParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='CardSearchTaskParams']/constructor[@name='CardSearchTaskParams' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe CardSearchTaskParams (string cardScheme, global::System.Collections.Generic.IDictionary<string, string> searchFields) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			// The single scheme string becomes a Java string and the dictionary a java.util.Map
			// reference, both local references released in the finally block.
			IntPtr native_cardScheme = JNIEnv.NewString (cardScheme);
			IntPtr native_searchFields = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (searchFields);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_cardScheme);
				__args [1] = new JniArgumentValue (native_searchFields);
				// The (String, Map) signature selects the single-scheme Java constructor; the
				// overload below selects (ArrayList, Map) instead.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/Map;)V", GetType (), __args);
				// Binding the handle before FinishCreateInstance lets the Java constructor run on
				// an object already tied to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/Map;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cardScheme);
				JNIEnv.DeleteLocalRef (native_searchFields);
				// Keeps the managed dictionary reachable until the Java constructor has returned.
				GC.KeepAlive (searchFields);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='CardSearchTaskParams']/constructor[@name='CardSearchTaskParams' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList&lt;java.lang.String&gt;'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/ArrayList;Ljava/util/Map;)V", "")]
		public unsafe CardSearchTaskParams (global::System.Collections.Generic.IList<string> cardSchemes, global::System.Collections.Generic.IDictionary<string, string> searchFields) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// JavaList converts the IList for the constructor's ArrayList parameter, even though
			// the getter and setter declare the field as a plain List.
			IntPtr native_cardSchemes = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (cardSchemes);
			IntPtr native_searchFields = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (searchFields);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_cardSchemes);
				__args [1] = new JniArgumentValue (native_searchFields);
				// The (ArrayList, Map) signature must match the Java constructor exactly; passing
				// the wrong descriptor would fail the lookup at run time.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/ArrayList;Ljava/util/Map;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/ArrayList;Ljava/util/Map;)V", this, __args);
			} finally {
				// Both local references are deleted and both managed collections kept alive here,
				// whether construction succeeded or threw.
				JNIEnv.DeleteLocalRef (native_cardSchemes);
				JNIEnv.DeleteLocalRef (native_searchFields);
				GC.KeepAlive (cardSchemes);
				GC.KeepAlive (searchFields);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='CardSearchTaskParams']/method[@name='getCardSchemes' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='CardSearchTaskParams']/method[@name='setCardSchemes' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		public unsafe global::System.Collections.Generic.IList<string> CardSchemes {
			[Register ("getCardSchemes", "()Ljava/util/List;", "")]
			get {
				try {
					// Calls getCardSchemes on exactly this Java class with no virtual dispatch,
					// matching the sealed C# type.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCardSchemes.()Ljava/util/List;", this, null);
					// Wraps the returned java.util.List as an IList, taking ownership of its local
					// reference.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCardSchemes", "(Ljava/util/List;)V", "")]
			set {
				// Any IList is accepted; it is converted to a java.util.List local reference,
				// released after the Java call, and the managed list stays reachable until then.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCardSchemes.(Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='CardSearchTaskParams']/method[@name='getSearchFields' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='CardSearchTaskParams']/method[@name='setSearchFields' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		public unsafe global::System.Collections.Generic.IDictionary<string, string> SearchFields {
			[Register ("getSearchFields", "()Ljava/util/Map;", "")]
			get {
				try {
					// Same non-virtual call pattern as CardSchemes, returning the Java map wrapped
					// as an IDictionary that owns the local reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSearchFields.()Ljava/util/Map;", this, null);
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSearchFields", "(Ljava/util/Map;)V", "")]
			set {
				// Mirrors the CardSchemes setter, converting the dictionary to a java.util.Map
				// reference that is released in finally.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSearchFields.(Ljava/util/Map;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

	}
}
