/*
 * Wraps a Java object that holds a list of command strings, a name and a transaction string, so
 * managed code can create one and read or replace its three fields through JNI. The constructor
 * and every property go through the shared static _members table, which finds Java members from
 * the name-and-signature strings given in each accessor. Getters read a field and take ownership
 * of the returned local reference. Setters build a temporary local reference, store it in the
 * field, and free the temporary in a finally block.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Nfc
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='NFCSyncOperation']"
	[global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/nfc/NFCSyncOperation", DoNotGenerateAcw=true)]
	public class NFCSyncOperation : global::Java.Lang.Object
	{


		/// <summary>
		///   The apduCommands property is a <typeparamref name="global::System.Collections.IList" /> (<see cref="T:System.String" />)
		///   <para>
		///   </para>
		/// </summary>
		/// <value><c>List&lt;String&gt;</c></value>
		/// <remarks>
		///   <para version="5.0.100.2">NOTE: This <see langword="C#" /> property will <b>update</b> the underlying Java field. </para>
		/// </remarks>
		/// <format type="csharp">[Register ("apduCommands")]</format>
		[global::Android.Runtime.Register ("apduCommands")]
		public  global::System.Collections.IList ApduCommands {
			get {
				// The id is the Java field name, a dot, then its JNI type descriptor; both must
				// match the Java class exactly or the field lookup fails at run time.
				const string __id = "apduCommands.Ljava/util/List;";
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// which releases it, so no DeleteLocalRef is needed here.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "apduCommands.Ljava/util/List;";
				
				// Converts the managed list into a Java list, reached through a local reference
				// that this setter owns.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Runs even if the store throws; the Java field keeps its own reference to the
					// list, so dropping the local one does not clear the field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		///   The name property is a <see cref="T:System.String" />
		/// </summary>
		/// <value><c>String</c></value>
		/// <remarks>
		///   <para version="5.0.100.2">NOTE: This <see langword="C#" /> property will <b>update</b> the underlying Java field. </para>
		/// </remarks>
		/// <format type="csharp">[Register ("name")]</format>
		[global::Android.Runtime.Register ("name")]
		public  string Name {
			get {
				const string __id = "name.Ljava/lang/String;";
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetString turns the Java string into a managed string and, because of
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "name.Ljava/lang/String;";
				
				// Copies the managed string into a new Java string, held by a local reference that
				// the finally block below frees.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		///   The transaction property is a <see cref="T:System.String" />
		/// </summary>
		/// <value><c>String</c></value>
		/// <remarks>
		///   <para version="5.0.100.2">NOTE: This <see langword="C#" /> property will <b>update</b> the underlying Java field. </para>
		/// </remarks>
		/// <format type="csharp">[Register ("transaction")]</format>
		[global::Android.Runtime.Register ("transaction")]
		public  string Transaction {
			get {
				const string __id = "transaction.Ljava/lang/String;";
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "transaction.Ljava/lang/String;";
				
				// Same write path as Name: a temporary Java string is stored into the transaction
				// field and its local reference is then dropped.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Shared by all instances; maps this managed type to its Java class and looks up the
		/// fields and constructor by the id strings used in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/nfc/NFCSyncOperation", typeof (NFCSyncOperation));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base resolve members through this class's table rather than
		/// its own.
		/// </summary>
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

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer says whether the wrapper takes
		/// over the given reference.
		/// </summary>
		protected NFCSyncOperation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='NFCSyncOperation']/constructor[@name='NFCSyncOperation' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe NFCSyncOperation (IList<string> apduCommands, string name, string transaction) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)V";

			// A handle that is already set means the managed object is being attached to an
			// existing Java instance, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_apduCommands = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (apduCommands);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_transaction = JNIEnv.NewString (transaction);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_apduCommands);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_transaction);
				// Passing GetType() lets a managed subclass get its own Java class created. The
				// object is allocated here, and its Java constructor runs only in
				// FinishCreateInstance, after SetHandle has tied the handle to this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// All three argument references are freed whether construction succeeds or throws.
				JNIEnv.DeleteLocalRef (native_apduCommands);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_transaction);
				// Keeps the caller's list reachable until the native call and cleanup have
				// finished.
				global::System.GC.KeepAlive (apduCommands);
			}
		}

	}
}
