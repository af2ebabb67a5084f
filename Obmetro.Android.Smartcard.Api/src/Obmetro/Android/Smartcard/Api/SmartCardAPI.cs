/*
 * Wraps a Java smart-card API class so managed code can call its card analysis, and lets Java call
 * back into managed code. Outgoing calls go through a shared member table: arguments are packed as
 * JNI values, the Java method is invoked by name and signature, and the returned local reference
 * becomes a managed wrapper. Incoming calls arrive through static native delegates, which turn the
 * raw handles into managed objects and then call the virtual or interface method. Two callback
 * interfaces each declare a single completion method. Each has an invoker class that wraps a
 * Java-side implementation so managed code can call it like any other interface.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Smartcard.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='SmartCardAPI']"
	[global::Android.Runtime.Register ("obmetro/android/smartcard/api/SmartCardAPI", DoNotGenerateAcw=true)]
	public class SmartCardAPI : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='SmartCardAPI']/interface[@name='IRenderDataEvents']"
		[Register ("obmetro/android/smartcard/api/SmartCardAPI$IRenderDataEvents", "", "Obmetro.Android.Smartcard.Api.SmartCardAPI/IRenderDataEventsInvoker")]
		public interface IRenderDataEvents : global::Android.Runtime.IJavaObject, IDisposable {

			/// <summary>
			/// The attribute names the Java method, its JNI signature and the static handler in the
			/// invoker type that the runtime uses to route Java calls to a managed implementation.
			/// </summary>
			[Register ("onPostExecute", "(Lrpl/android/smartcard/api/obj/AsyncTaskResult;)V", "GetOnPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_Handler:Obmetro.Android.Smartcard.Api.SmartCardAPI/IRenderDataEventsInvoker, WelvoRio")]
			void OnPostExecute (Obmetro.Android.Smartcard.Api.Obj.AsyncTaskResult p0);

		}

		/// <summary>
		/// Stands in for the interface when the object behind a handle is implemented in Java
		/// rather than managed code, forwarding each call across JNI.
		/// </summary>
		[global::Android.Runtime.Register ("obmetro/android/smartcard/api/SmartCardAPI$IRenderDataEvents", DoNotGenerateAcw=true)]
		internal class IRenderDataEventsInvoker : global::Java.Lang.Object, IRenderDataEvents {

			internal static readonly JniPeerMembers _members = new JniPeerMembers ("obmetro/android/smartcard/api/SmartCardAPI$IRenderDataEvents", typeof (IRenderDataEventsInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's own runtime class. It is taken in the
			/// constructor and released in Dispose, and method IDs are resolved against it so the
			/// implementing class's method is found.
			/// </summary>
			IntPtr class_ref;

			public static IRenderDataEvents GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Obmetro.Android.Smartcard.Api.SmartCardAPI.IRenderDataEvents> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle of the wrong Java type fails with
			/// InvalidCastException and is never wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "obmetro.android.smartcard.api.SmartCardAPI.IRenderDataEvents"));
				return handle;
			}

			/// <summary>
			/// The class reference is deleted and then zeroed, so a repeated Dispose does not
			/// delete the same global reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IRenderDataEventsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that is only valid in the current JNI
				// frame, so it is promoted to a global reference for later calls and the local one
				// is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached native delegate; it is built on the first request and reused after that.
			/// </summary>
			static Delegate cb_onPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_;
#pragma warning disable 0169
			/// <summary>
			/// The runtime reaches this by the name given in the interface's Register attribute
			/// rather than by a managed call, which is why the unused-member warning is suppressed.
			/// </summary>
			static Delegate GetOnPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_Handler ()
			{
				if (cb_onPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_ == null)
					cb_onPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_);
				return cb_onPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_;
			}

			/// <summary>
			/// Java calls land here. Both handles are borrowed (DoNotTransfer) because Java still
			/// owns them; they are resolved to managed objects, and the call is dispatched to the
			/// managed OnPostExecute.
			/// </summary>
			static void n_OnPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Obmetro.Android.Smartcard.Api.SmartCardAPI.IRenderDataEvents __this = global::Java.Lang.Object.GetObject<Obmetro.Android.Smartcard.Api.SmartCardAPI.IRenderDataEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Obmetro.Android.Smartcard.Api.Obj.AsyncTaskResult p0 = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Api.Obj.AsyncTaskResult> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnPostExecute (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the Java method ID; zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_onPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_;
			public unsafe void OnPostExecute (global::Obmetro.Android.Smartcard.Api.Obj.AsyncTaskResult? p0)
			{
				if (id_onPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_ == IntPtr.Zero)
					id_onPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_ = JNIEnv.GetMethodID (class_ref, "onPostExecute", "(Lrpl/android/smartcard/api/obj/AsyncTaskResult;)V");
				// The single argument is packed on the stack, and a void call is made on this
				// object's own handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_, __args);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='SmartCardAPI']/interface[@name='ISyncCardEvents']"
		[Register ("obmetro/android/smartcard/api/SmartCardAPI$ISyncCardEvents", "", "Obmetro.Android.Smartcard.Api.SmartCardAPI/ISyncCardEventsInvoker")]
		public interface ISyncCardEvents : global::Android.Runtime.IJavaObject, IDisposable {

			[Register ("onPostExecute", "(Lrpl/android/smartcard/api/obj/AsyncTaskResult;)V", "GetOnPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_Handler:Obmetro.Android.Smartcard.Api.SmartCardAPI/ISyncCardEventsInvoker, WelvoRio")]
			void OnPostExecute (Obmetro.Android.Smartcard.Api.Obj.AsyncTaskResult p0);

		}

		/// <summary>
		/// Follows the same pattern as the render-data invoker, applied to the sync-card callback
		/// interface; only the Java interface name differs.
		/// </summary>
		[global::Android.Runtime.Register ("obmetro/android/smartcard/api/SmartCardAPI$ISyncCardEvents", DoNotGenerateAcw=true)]
		internal class ISyncCardEventsInvoker : global::Java.Lang.Object, ISyncCardEvents {

			internal static readonly JniPeerMembers _members = new JniPeerMembers ("obmetro/android/smartcard/api/SmartCardAPI$ISyncCardEvents", typeof (ISyncCardEventsInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global class reference owned by this invoker, paired with the DeleteGlobalRef in
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			public static ISyncCardEvents GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Obmetro.Android.Smartcard.Api.SmartCardAPI.ISyncCardEvents> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "obmetro.android.smartcard.api.SmartCardAPI.ISyncCardEvents"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle before the base constructor runs, then keeps a global reference
			/// to the object's class for method lookups.
			/// </summary>
			public ISyncCardEventsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_;
#pragma warning disable 0169
			static Delegate GetOnPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_Handler ()
			{
				if (cb_onPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_ == null)
					cb_onPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_);
				return cb_onPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_;
			}

			/// <summary>
			/// Borrows both Java handles without taking ownership and forwards the result to the
			/// managed implementation.
			/// </summary>
			static void n_OnPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Obmetro.Android.Smartcard.Api.SmartCardAPI.ISyncCardEvents __this = global::Java.Lang.Object.GetObject<Obmetro.Android.Smartcard.Api.SmartCardAPI.ISyncCardEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Obmetro.Android.Smartcard.Api.Obj.AsyncTaskResult p0 = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Api.Obj.AsyncTaskResult> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnPostExecute (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached after the first call, resolved against the instance's own class
			/// reference.
			/// </summary>
			IntPtr id_onPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_;
			public unsafe void OnPostExecute (global::Obmetro.Android.Smartcard.Api.Obj.AsyncTaskResult? p0)
			{
				if (id_onPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_ == IntPtr.Zero)
					id_onPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_ = JNIEnv.GetMethodID (class_ref, "onPostExecute", "(Lrpl/android/smartcard/api/obj/AsyncTaskResult;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPostExecute_Lrpl_android_smartcard_api_obj_AsyncTaskResult_, __args);
			}

		}

		/// <summary>
		/// Shared member table for the Java class, used by the constructor and AnalyseCard.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/smartcard/api/SmartCardAPI", typeof (SmartCardAPI));
		/// <summary>
		/// Cached delegate for Java-to-managed AnalyseCard calls; it stays null until the handler
		/// below first runs.
		/// </summary>
		static Delegate? cb_AnalyseCard_Lrpl_android_smartcard_api_obj_AnalyseCardTaskParams_;

		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Attaches to an existing Java instance; the transfer mode decides whether the wrapper
		/// owns the reference.
		/// </summary>
		protected SmartCardAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='SmartCardAPI']/constructor[@name='SmartCardAPI' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		[global::Java.Interop.JniConstructorSignature ("(Landroid/content/Context;)V")]
		public unsafe SmartCardAPI (global::Android.Content.Context? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a subclass construction already bound a Java handle, no new Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A null Context is passed as a zero handle. GC.KeepAlive in finally keeps p0
				// reachable until the Java constructor has returned, so its Java object stays
				// referenced during the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime reaches this through the name in AnalyseCard's Register attribute, which
		/// lets a managed override receive calls made from Java.
		/// </summary>
		static Delegate GetAnalyseCard_Lrpl_android_smartcard_api_obj_AnalyseCardTaskParams_Handler ()
		{
			if (cb_AnalyseCard_Lrpl_android_smartcard_api_obj_AnalyseCardTaskParams_ == null)
				cb_AnalyseCard_Lrpl_android_smartcard_api_obj_AnalyseCardTaskParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AnalyseCard_Lrpl_android_smartcard_api_obj_AnalyseCardTaskParams_);
			return cb_AnalyseCard_Lrpl_android_smartcard_api_obj_AnalyseCardTaskParams_;
		}

		/// <summary>
		/// Java-side calls enter here with borrowed handles. The managed result is handed back to
		/// Java as a new local JNI handle.
		/// </summary>
		static IntPtr n_AnalyseCard_Lrpl_android_smartcard_api_obj_AnalyseCardTaskParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Obmetro.Android.Smartcard.Api.SmartCardAPI __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Api.SmartCardAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Obmetro.Android.Smartcard.Api.Obj.AnalyseCardTaskParams p0 = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Api.Obj.AnalyseCardTaskParams> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Obmetro.Android.Smartcard.Api.Obj.AnalyseCardTaskResult __result = __this.AnalyseCard (p0);
			return JNIEnv.ToLocalJniHandle (__result);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='SmartCardAPI']/method[@name='AnalyseCard' and count(parameter)=1 and parameter[1][@type='obmetro.android.smartcard.api.obj.AnalyseCardTaskParams']]"
		[global::Android.Runtime.Register ("AnalyseCard", "(Lrpl/android/smartcard/api/obj/AnalyseCardTaskParams;)Lrpl/android/smartcard/api/obj/AnalyseCardTaskResult;", "GetAnalyseCard_Lrpl_android_smartcard_api_obj_AnalyseCardTaskParams_Handler")]
		public virtual unsafe global::Obmetro.Android.Smartcard.Api.Obj.AnalyseCardTaskResult? AnalyseCard (global::Obmetro.Android.Smartcard.Api.Obj.AnalyseCardTaskParams? p0)
		{
			// Virtual dispatch means a Java subclass override runs if one exists. The returned
			// local reference is transferred to the managed wrapper, which takes ownership of it.
			// A null p0 is sent as a zero handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("AnalyseCard.(Lrpl/android/smartcard/api/obj/AnalyseCardTaskParams;)Lrpl/android/smartcard/api/obj/AnalyseCardTaskResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Api.Obj.AnalyseCardTaskResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
