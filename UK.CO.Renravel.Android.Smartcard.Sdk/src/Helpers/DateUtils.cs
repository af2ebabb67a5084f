/*
 * Exposes a Java helper class and its nested TimeAgo class to C#. Each static member forwards to
 * the Java static method or field of the same name through the per-class _members table, and no
 * computation or state lives on the C# side. Every call follows one pattern. String arguments
 * become JNI local references before the call and are deleted in a finally block. Java object
 * arguments are passed by handle, with IntPtr.Zero for null, and are held with GC.KeepAlive until
 * the call returns. Object results are wrapped with TransferLocalRef, so the wrapper takes over
 * the returned local reference. Each property read makes a fresh call into Java, so two reads can
 * give different values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Helpers {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/helpers/DateUtils", DoNotGenerateAcw=true)]
	public class DateUtils : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']/field[@name='DATE_FORMAT_UI']"
		[Register ("DATE_FORMAT_UI")]
		public const string DateFormatUi = (string) "dd/MM/yyyy";

		/// <summary>
		/// Java class handle for DateUtils, resolved through _members; it is the same value that
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Binds this type to its Java class by JNI name. Every method, field and constructor call
		/// below finds its target in this table by a name-plus-signature string, so each such
		/// string must match the Java name and JNI signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/helpers/DateUtils", typeof (global::UK.CO.Renravel.Android.Smartcard.Sdk.Helpers.DateUtils));

		/// <summary>
		/// Lets the Java.Lang.Object base class run its own JNI calls through this type's member
		/// table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base class which Java class belongs to this binding; it is used together with
		/// ThresholdType.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that _members was built for, paired with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value decides whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected DateUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DateUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so the handle is non-zero only if this object is
			// already bound to a Java instance. In that case no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passes the runtime type rather than DateUtils, so a managed subclass gets a Java
				// counterpart of its own type.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Binds the new Java object to this wrapper before FinishCreateInstance runs the
				// Java constructor, so any call back into managed code during construction finds
				// this peer. The wrapper takes over the local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils.TimeAgo']"
		[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/helpers/DateUtils$TimeAgo", DoNotGenerateAcw=true)]
		public class TimeAgo : global::Java.Lang.Object {
			/// <summary>
			/// Java class handle for the nested class, whose JNI name joins outer and inner class
			/// with the $ separator.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// A member table separate from DateUtils; TimeAgo's members are looked up here, not in
			/// the outer table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/helpers/DateUtils$TimeAgo", typeof (global::UK.CO.Renravel.Android.Smartcard.Sdk.Helpers.DateUtils.TimeAgo));

			// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils.TimeAgo']/field[@name='times']"
			[Register ("times")]
			public static global::System.Collections.IList Times {
				// Each read fetches the Java static field again and returns a new list wrapper
				// around whatever object the field holds at that moment.
				get {
					return global::Android.Runtime.JavaList.FromJniHandle (_members.StaticFields.GetObjectValue ("times.Ljava/util/List;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils.TimeAgo']/field[@name='timesString']"
			[Register ("timesString")]
			public static global::System.Collections.IList TimesString {
				// Same pattern as Times, for the Java static field timesString of type
				// java.util.List.
				get {
					return global::Android.Runtime.JavaList.FromJniHandle (_members.StaticFields.GetObjectValue ("timesString.Ljava/util/List;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Gives the base class TimeAgo's own member table rather than the outer DateUtils one.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// The handle is resolved from TimeAgo's table, so calls made through this binding
				// target the nested class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java TimeAgo object, with ownership decided by transfer.
			/// </summary>
			protected TimeAgo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe TimeAgo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the DateUtils constructor: the object is already bound, so no new
				// Java object is made.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// The start, SetHandle, finish order matches DateUtils(). The handle is set
					// before the Java constructor runs.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils.TimeAgo']/method[@name='toDuration' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("toDuration", "(J)Ljava/lang/String;", "")]
			public static unsafe string ToDuration (long duration)
			{
				try {
					// A one-slot stack array holds the jlong argument; it lives only for this
					// call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (duration);
					// Calls the static Java method whose signature (J)Ljava/lang/String; is one
					// long in and one String out.
					JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("toDuration.(J)Ljava/lang/String;", __args);
					// Converts the returned Java string to a managed string and releases the local
					// reference it came in.
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']/method[@name='getCurrentDateInMS' and count(parameter)=0]"
		public static unsafe long CurrentDateInMS {
			[Register ("getCurrentDateInMS", "()J", "")]
			get {
				try {
					// No arguments are needed, so null replaces the argument array. The jlong
					// comes back as a plain C# long, with no reference to release.
					var __rm = _members.StaticMethods.InvokeInt64Method ("getCurrentDateInMS.()J", null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']/method[@name='getCurrentDateTime' and count(parameter)=0]"
		public static unsafe global::Java.Util.Date CurrentDateTime {
			[Register ("getCurrentDateTime", "()Ljava/util/Date;", "")]
			get {
				try {
					// Each read calls Java again, so the returned Date reflects the moment of the
					// call.
					JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getCurrentDateTime.()Ljava/util/Date;", null);
					// Wraps the returned java.util.Date and takes ownership of its local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']/method[@name='getCurrentTimeInMilliSecs' and count(parameter)=0]"
		public static unsafe long CurrentTimeInMilliSecs {
			[Register ("getCurrentTimeInMilliSecs", "()J", "")]
			get {
				try {
					// Same no-argument jlong call as CurrentDateInMS, but to a different Java
					// method.
					var __rm = _members.StaticMethods.InvokeInt64Method ("getCurrentTimeInMilliSecs.()J", null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']/method[@name='getCurrentTimeInMilliSecsUTC' and count(parameter)=0]"
		public static unsafe long CurrentTimeInMilliSecsUTC {
			[Register ("getCurrentTimeInMilliSecsUTC", "()J", "")]
			get {
				try {
					// Another no-argument jlong call. The value is returned as received, with no
					// time-zone handling in C#.
					var __rm = _members.StaticMethods.InvokeInt64Method ("getCurrentTimeInMilliSecsUTC.()J", null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']/method[@name='getUTCdatetimeAsString' and count(parameter)=0]"
		public static unsafe string UTCdatetimeAsString {
			[Register ("getUTCdatetimeAsString", "()Ljava/lang/String;", "")]
			get {
				try {
					// No arguments; the Java string result is converted to managed form in the
					// next line.
					JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getUTCdatetimeAsString.()Ljava/lang/String;", null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']/method[@name='addToDate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("addToDate", "(I)J", "")]
		public static unsafe long AddToDate (int months)
		{
			try {
				// The single int argument is sent as a jint. The jlong result is returned
				// unchanged.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (months);
				var __rm = _members.StaticMethods.InvokeInt64Method ("addToDate.(I)J", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']/method[@name='dateToMilliSecs' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("dateToMilliSecs", "(Ljava/util/Date;)Ljava/lang/Long;", "")]
		public static unsafe global::Java.Lang.Long DateToMilliSecs (global::Java.Util.Date swipeDateTime)
		{
			// Returns a Java Long wrapper rather than a C# long, matching the Ljava/lang/Long;
			// return type in the signature.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null date is not rejected here; it reaches Java as a null reference,
				// IntPtr.Zero.
				__args [0] = new JniArgumentValue (swipeDateTime == null ? IntPtr.Zero : ((global::Java.Lang.Object) swipeDateTime).Handle);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("dateToMilliSecs.(Ljava/util/Date;)Ljava/lang/Long;", __args);
				// Wraps the returned Long object and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed Date wrapper reachable until the call has returned. Otherwise
				// it could be collected and its Java reference released while the handle is still
				// in __args.
				GC.KeepAlive (swipeDateTime);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']/method[@name='getCurrentDateAsString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCurrentDateAsString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetCurrentDateAsString (string format)
		{
			// Copies the format into a new JNI local reference that this method owns. It is made
			// before the try, so if it fails there is nothing to free.
			IntPtr native_format = JNIEnv.NewString (format);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_format);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getCurrentDateAsString.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// Converts the Java result string and releases the returned reference.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the format reference whether the call returned or threw, so repeated
				// calls do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_format);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']/method[@name='getCurrentDateStringPlusMinutes' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("getCurrentDateStringPlusMinutes", "(ILjava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetCurrentDateStringPlusMinutes (int minutesToAdd, string format)
		{
			IntPtr native_format = JNIEnv.NewString (format);
			try {
				// Two slots, filled in signature order: the int first, then the string reference.
				// Swapping them would pass mismatched types to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (minutesToAdd);
				__args [1] = new JniArgumentValue (native_format);
				// The signature (ILjava/lang/String;)Ljava/lang/String; must agree with the slot
				// order above.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getCurrentDateStringPlusMinutes.(ILjava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees only the reference created in this method; the returned string's reference
				// was already released by GetString.
				JNIEnv.DeleteLocalRef (native_format);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']/method[@name='getCurrentDateTimeString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCurrentDateTimeString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetCurrentDateTimeString (string format)
		{
			// Same string-marshalling pattern as GetCurrentDateAsString, for the Java method
			// getCurrentDateTimeString.
			IntPtr native_format = JNIEnv.NewString (format);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_format);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getCurrentDateTimeString.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the format reference on every exit path.
				JNIEnv.DeleteLocalRef (native_format);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']/method[@name='getCurrentDateTimeUTCAsString' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("getCurrentDateTimeUTCAsString", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string GetCurrentDateTimeUTCAsString (global::Java.Util.Date dateToConvert)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the Date by its Java handle, or IntPtr.Zero when dateToConvert is null.
				__args [0] = new JniArgumentValue (dateToConvert == null ? IntPtr.Zero : ((global::Java.Lang.Object) dateToConvert).Handle);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getCurrentDateTimeUTCAsString.(Ljava/util/Date;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds dateToConvert alive until after the Java call, as in DateToMilliSecs.
				GC.KeepAlive (dateToConvert);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']/method[@name='getDate' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("getDate", "(IIIII)Ljava/util/Date;", "")]
		public static unsafe global::Java.Util.Date GetDate (int year, int month, int day, int hourOfDay, int minute)
		{
			try {
				// Five jint slots in the order year, month, day, hourOfDay, minute, matching
				// (IIIII). The values are forwarded as given, with no range checks in C#, so Java
				// decides what any value means.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (year);
				__args [1] = new JniArgumentValue (month);
				__args [2] = new JniArgumentValue (day);
				__args [3] = new JniArgumentValue (hourOfDay);
				__args [4] = new JniArgumentValue (minute);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getDate.(IIIII)Ljava/util/Date;", __args);
				// Wraps the Date returned by Java, taking ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']/method[@name='getDateString' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.lang.String']]"
		[Register ("getDateString", "(Ljava/util/Date;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetDateString (global::Java.Util.Date date, string format)
		{
			// The format reference is created before the try, so it exists for the whole call and
			// is freed in finally.
			IntPtr native_format = JNIEnv.NewString (format);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null date goes to Java as IntPtr.Zero, the same as in the other Date-taking
				// methods.
				__args [0] = new JniArgumentValue (date is null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				__args [1] = new JniArgumentValue (native_format);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getDateString.(Ljava/util/Date;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup runs in finally, so it happens whether or not the call throws: the
				// format reference is deleted, and the date is kept alive up to that point.
				JNIEnv.DeleteLocalRef (native_format);
				GC.KeepAlive (date);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']/method[@name='getMilliSecStringToDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMilliSecStringToDate", "(Ljava/lang/String;)Ljava/util/Date;", "")]
		public static unsafe global::Java.Util.Date GetMilliSecStringToDate (string dateStr)
		{
			// The input string becomes a local reference owned by this method until finally.
			IntPtr native_dateStr = JNIEnv.NewString (dateStr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dateStr);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getMilliSecStringToDate.(Ljava/lang/String;)Ljava/util/Date;", __args);
				// The Date result is wrapped; the method's return type is java.util.Date even
				// though the input is a string.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the input string reference after the call has returned or thrown.
				JNIEnv.DeleteLocalRef (native_dateStr);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']/method[@name='getWebAPIDateStringInMilliSecs' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getWebAPIDateStringInMilliSecs", "(Ljava/lang/String;)J", "")]
		public static unsafe long GetWebAPIDateStringInMilliSecs (string dateString)
		{
			// One string in and a jlong out; only the input string needs releasing afterwards.
			IntPtr native_dateString = JNIEnv.NewString (dateString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dateString);
				// The jlong result is returned unchanged.
				var __rm = _members.StaticMethods.InvokeInt64Method ("getWebAPIDateStringInMilliSecs.(Ljava/lang/String;)J", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_dateString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']/method[@name='getWebAPIDateStringToMilliseconds' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getWebAPIDateStringToMilliseconds", "(Ljava/lang/String;)J", "")]
		public static unsafe long GetWebAPIDateStringToMilliseconds (string lastUpdated)
		{
			// Same shape as GetWebAPIDateStringInMilliSecs, but it calls a different Java method.
			IntPtr native_lastUpdated = JNIEnv.NewString (lastUpdated);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_lastUpdated);
				// Forwards to getWebAPIDateStringToMilliseconds; the long it returns comes back as
				// is.
				var __rm = _members.StaticMethods.InvokeInt64Method ("getWebAPIDateStringToMilliseconds.(Ljava/lang/String;)J", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_lastUpdated);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']/method[@name='getWebAPIDateValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getWebAPIDateValue", "(Ljava/lang/String;)Ljava/util/Date;", "")]
		public static unsafe global::Java.Util.Date GetWebAPIDateValue (string lastUpdated)
		{
			// Same input string pattern, but the Java method returns a Date object instead of a
			// long.
			IntPtr native_lastUpdated = JNIEnv.NewString (lastUpdated);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_lastUpdated);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getWebAPIDateValue.(Ljava/lang/String;)Ljava/util/Date;", __args);
				// Wraps the returned Date and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_lastUpdated);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']/method[@name='getWebAPIShortDateStringInMilliSecs' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getWebAPIShortDateStringInMilliSecs", "(Ljava/lang/String;Ljava/lang/String;)J", "")]
		public static unsafe long GetWebAPIShortDateStringInMilliSecs (string dateString, string dateFormat)
		{
			// Both strings become local references before the try; finally deletes each one after
			// the call.
			IntPtr native_dateString = JNIEnv.NewString (dateString);
			IntPtr native_dateFormat = JNIEnv.NewString (dateFormat);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// dateString goes in slot 0 and dateFormat in slot 1, matching the signature
				// order.
				__args [0] = new JniArgumentValue (native_dateString);
				__args [1] = new JniArgumentValue (native_dateFormat);
				var __rm = _members.StaticMethods.InvokeInt64Method ("getWebAPIShortDateStringInMilliSecs.(Ljava/lang/String;Ljava/lang/String;)J", __args);
				return __rm;
			} finally {
				// The two references are independent, and each is deleted explicitly.
				JNIEnv.DeleteLocalRef (native_dateString);
				JNIEnv.DeleteLocalRef (native_dateFormat);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']/method[@name='hasLocalDateExpired' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("hasLocalDateExpired", "(J)Z", "")]
		public static unsafe bool HasLocalDateExpired (long utcMS)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long is sent as a jlong. The jboolean result converts to bool directly, with
				// no reference to release.
				__args [0] = new JniArgumentValue (utcMS);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("hasLocalDateExpired.(J)Z", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']/method[@name='isDateNewer' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("isDateNewer", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsDateNewer (string dateStr1, string dateStr2)
		{
			// Two input references, owned here and freed in finally.
			IntPtr native_dateStr1 = JNIEnv.NewString (dateStr1);
			IntPtr native_dateStr2 = JNIEnv.NewString (dateStr2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Order matters: dateStr1 is slot 0 and dateStr2 is slot 1. Swapping the arguments
				// changes which date the Java method treats as the first.
				__args [0] = new JniArgumentValue (native_dateStr1);
				__args [1] = new JniArgumentValue (native_dateStr2);
				// Returns the Java boolean result directly.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isDateNewer.(Ljava/lang/String;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_dateStr1);
				JNIEnv.DeleteLocalRef (native_dateStr2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='DateUtils']/method[@name='milliSecondsToLocalDateTime' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String']]"
		[Register ("milliSecondsToLocalDateTime", "(JZLjava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string MilliSecondsToLocalDateTime (long dateInMilliseconds, bool isUTCDate, string dateFormat)
		{
			// Only dateFormat needs a reference; the long and bool travel as JNI primitives.
			IntPtr native_dateFormat = JNIEnv.NewString (dateFormat);
			try {
				// Three slots of mixed JNI types, jlong, jboolean and a string reference, in the
				// order of (JZLjava/lang/String;).
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (dateInMilliseconds);
				__args [1] = new JniArgumentValue (isUTCDate);
				__args [2] = new JniArgumentValue (native_dateFormat);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("milliSecondsToLocalDateTime.(JZLjava/lang/String;)Ljava/lang/String;", __args);
				// Converts the returned Java string and releases its local reference.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the format reference on every exit path.
				JNIEnv.DeleteLocalRef (native_dateFormat);
			}
		}

	}
}
