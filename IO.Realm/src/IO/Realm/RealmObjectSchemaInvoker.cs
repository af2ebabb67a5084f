/*
 * Gives the abstract RealmObjectSchema type a concrete implementation that forwards every schema
 * operation to the Java object behind the wrapper through JNI. Each override follows the same
 * path: it turns string and array arguments into JNI local references, packs all arguments into a
 * stack buffer, calls the Java method by name and signature through the shared _members table, and
 * wraps the returned Java reference as a managed RealmObjectSchema. Cleanup in finally blocks
 * releases the temporary references and keeps managed arguments alive until the call has returned.
 * No state is shared between calls except the static _members table.
 */
namespace IO.Realm
{
	/// <summary>
	/// Binds this class to the Java type io/realm/RealmObjectSchema, and DoNotGenerateAcw tells the
	/// build not to generate an Android callable wrapper for it, so it only wraps Java instances
	/// that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("io/realm/RealmObjectSchema", DoNotGenerateAcw=true)]
	internal class RealmObjectSchemaInvoker : global::IO.Realm.RealmObjectSchema {

		/// <summary>
		/// Wraps an existing Java handle; transfer decides whether the wrapper copies, takes over
		/// or leaves the incoming JNI reference, so callers must pass the ownership mode that
		/// matches how they got the handle.
		/// </summary>
		public RealmObjectSchemaInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is this invoker class itself
		/// because of the typeof argument given when _members is built.
		/// </summary>
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// One static table shared by all instances; it holds the Java class name and serves the
		/// method lookups that every override below makes through InstanceMethods.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/realm/RealmObjectSchema", typeof (RealmObjectSchemaInvoker));

		/// <summary>
		/// Exposes the shared table so the binding runtime resolves members of this wrapper against
		/// io/realm/RealmObjectSchema.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::Android.Runtime.Register ("addField", "(Ljava/lang/String;Ljava/lang/Class;[Lio/realm/FieldAttribute;)Lio/realm/RealmObjectSchema;", "GetAddField_Ljava_lang_String_Ljava_lang_Class_arrayLio_realm_FieldAttribute_Handler")]
		public override unsafe global::IO.Realm.RealmObjectSchema AddField (string p0, global::Java.Lang.Class p1, params global::IO.Realm.FieldAttribute[] p2)
		{
			// The key joins the Java method name and its JNI signature with a dot; it must match
			// the Java declaration exactly, or the method lookup fails at run time.
			const string __id = "addField.(Ljava/lang/String;Ljava/lang/Class;[Lio/realm/FieldAttribute;)Lio/realm/RealmObjectSchema;";
			// Creates a JNI local reference holding a Java copy of the name; it is released in the
			// finally block whether the call succeeds or throws.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// Builds a Java array from the managed FieldAttribute values so it can be passed as
			// the third argument.
			global::System.IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray<global::IO.Realm.FieldAttribute> (p2);
			try {
				// Three slots, one per Java parameter in signature order: slot 0 is the name
				// string, slot 1 the Class handle or zero, slot 2 the attribute array.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// A null managed Class becomes a zero handle, which Java receives as null;
				// otherwise the handle of the wrapped Java object is passed.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				// Invokes the Java method virtually on this object's Java instance, so an override
				// in a Java subclass is the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the new wrapper, which
				// takes charge of it, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local references are limited per native frame; deleting them here stops repeated
				// calls, for example in a loop adding many fields, from piling them up.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				if (p2 != null) {
					// Copies the Java array contents back into the managed params array after the
					// call, then frees the Java array.
					global::Android.Runtime.JNIEnv.CopyArray<global::IO.Realm.FieldAttribute> (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				// Keeps the Class wrapper reachable until the call ends; otherwise the garbage
				// collector could collect it after its handle was read and release the Java
				// reference while Java still uses it.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Same pattern with one argument: the field name is the only Java parameter.
		/// </summary>
		[global::Android.Runtime.Register ("addIndex", "(Ljava/lang/String;)Lio/realm/RealmObjectSchema;", "GetAddIndex_Ljava_lang_String_Handler")]
		public override unsafe global::IO.Realm.RealmObjectSchema AddIndex (string p0)
		{
			const string __id = "addIndex.(Ljava/lang/String;)Lio/realm/RealmObjectSchema;";
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The result is whatever RealmObjectSchema the Java method returns; a caller can
				// chain further calls on it.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Single string argument, passed as a local reference and released after the call.
		/// </summary>
		[global::Android.Runtime.Register ("addPrimaryKey", "(Ljava/lang/String;)Lio/realm/RealmObjectSchema;", "GetAddPrimaryKey_Ljava_lang_String_Handler")]
		public override unsafe global::IO.Realm.RealmObjectSchema AddPrimaryKey (string p0)
		{
			const string __id = "addPrimaryKey.(Ljava/lang/String;)Lio/realm/RealmObjectSchema;";
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// One of two overloads that differ only in the second parameter; this one takes a schema
		/// object instead of a Class, and the signature string picks the matching Java method.
		/// </summary>
		[global::Android.Runtime.Register ("addRealmListField", "(Ljava/lang/String;Lio/realm/RealmObjectSchema;)Lio/realm/RealmObjectSchema;", "GetAddRealmListField_Ljava_lang_String_Lio_realm_RealmObjectSchema_Handler")]
		public override unsafe global::IO.Realm.RealmObjectSchema AddRealmListField (string p0, global::IO.Realm.RealmObjectSchema p1)
		{
			const string __id = "addRealmListField.(Ljava/lang/String;Lio/realm/RealmObjectSchema;)Lio/realm/RealmObjectSchema;";
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// RealmObjectSchema is itself a Java object wrapper, so its Handle is read
				// directly without a cast; null maps to a zero handle.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : p1.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the schema argument alive until Java has finished with its handle.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The Class overload of the list field call; it is chosen by the managed argument type at
		/// compile time.
		/// </summary>
		[global::Android.Runtime.Register ("addRealmListField", "(Ljava/lang/String;Ljava/lang/Class;)Lio/realm/RealmObjectSchema;", "GetAddRealmListField_Ljava_lang_String_Ljava_lang_Class_Handler")]
		public override unsafe global::IO.Realm.RealmObjectSchema AddRealmListField (string p0, global::Java.Lang.Class p1)
		{
			const string __id = "addRealmListField.(Ljava/lang/String;Ljava/lang/Class;)Lio/realm/RealmObjectSchema;";
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The cast to Java.Lang.Object reaches the Handle of the Class wrapper, the same
				// way AddField does.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Like the schema overload of AddRealmListField, but it binds to the single-object field
		/// method of the Java type.
		/// </summary>
		[global::Android.Runtime.Register ("addRealmObjectField", "(Ljava/lang/String;Lio/realm/RealmObjectSchema;)Lio/realm/RealmObjectSchema;", "GetAddRealmObjectField_Ljava_lang_String_Lio_realm_RealmObjectSchema_Handler")]
		public override unsafe global::IO.Realm.RealmObjectSchema AddRealmObjectField (string p0, global::IO.Realm.RealmObjectSchema p1)
		{
			const string __id = "addRealmObjectField.(Ljava/lang/String;Lio/realm/RealmObjectSchema;)Lio/realm/RealmObjectSchema;";
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : p1.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Removal takes only the field name; the Java method handles a name that does not exist.
		/// </summary>
		[global::Android.Runtime.Register ("removeField", "(Ljava/lang/String;)Lio/realm/RealmObjectSchema;", "GetRemoveField_Ljava_lang_String_Handler")]
		public override unsafe global::IO.Realm.RealmObjectSchema RemoveField (string p0)
		{
			const string __id = "removeField.(Ljava/lang/String;)Lio/realm/RealmObjectSchema;";
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same single-string pattern as AddIndex, bound to the Java removal method.
		/// </summary>
		[global::Android.Runtime.Register ("removeIndex", "(Ljava/lang/String;)Lio/realm/RealmObjectSchema;", "GetRemoveIndex_Ljava_lang_String_Handler")]
		public override unsafe global::IO.Realm.RealmObjectSchema RemoveIndex (string p0)
		{
			const string __id = "removeIndex.(Ljava/lang/String;)Lio/realm/RealmObjectSchema;";
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// No parameters, so there is no argument buffer and no finally block.
		/// </summary>
		[global::Android.Runtime.Register ("removePrimaryKey", "()Lio/realm/RealmObjectSchema;", "GetRemovePrimaryKeyHandler")]
		public override unsafe global::IO.Realm.RealmObjectSchema RemovePrimaryKey ()
		{
			const string __id = "removePrimaryKey.()Lio/realm/RealmObjectSchema;";
			// A null argument pointer is passed because the Java signature takes no arguments.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Two string arguments, each converted to its own local reference.
		/// </summary>
		[global::Android.Runtime.Register ("renameField", "(Ljava/lang/String;Ljava/lang/String;)Lio/realm/RealmObjectSchema;", "GetRenameField_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe global::IO.Realm.RealmObjectSchema RenameField (string p0, string p1)
		{
			const string __id = "renameField.(Ljava/lang/String;Ljava/lang/String;)Lio/realm/RealmObjectSchema;";
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// Both references are created before the try block, so each one exists when the
			// finally block deletes it.
			global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Both local references are freed, in the order they were made.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Same single-string pattern, bound to the Java method that sets the class name.
		/// </summary>
		[global::Android.Runtime.Register ("setClassName", "(Ljava/lang/String;)Lio/realm/RealmObjectSchema;", "GetSetClassName_Ljava_lang_String_Handler")]
		public override unsafe global::IO.Realm.RealmObjectSchema SetClassName (string p0)
		{
			const string __id = "setClassName.(Ljava/lang/String;)Lio/realm/RealmObjectSchema;";
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The bool maps to the JNI boolean type Z in the signature.
		/// </summary>
		[global::Android.Runtime.Register ("setNullable", "(Ljava/lang/String;Z)Lio/realm/RealmObjectSchema;", "GetSetNullable_Ljava_lang_String_ZHandler")]
		public override unsafe global::IO.Realm.RealmObjectSchema SetNullable (string p0, bool p1)
		{
			const string __id = "setNullable.(Ljava/lang/String;Z)Lio/realm/RealmObjectSchema;";
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The bool is stored directly in its slot; it needs no reference or cleanup.
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same shape as SetNullable: a name plus a JNI boolean, bound to the Java setRequired
		/// method.
		/// </summary>
		[global::Android.Runtime.Register ("setRequired", "(Ljava/lang/String;Z)Lio/realm/RealmObjectSchema;", "GetSetRequired_Ljava_lang_String_ZHandler")]
		public override unsafe global::IO.Realm.RealmObjectSchema SetRequired (string p0, bool p1)
		{
			const string __id = "setRequired.(Ljava/lang/String;Z)Lio/realm/RealmObjectSchema;";
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Passes a callback object to Java; the argument is an interface, so the wrapper behind it
		/// must be a Java.Lang.Object for the cast below to work.
		/// </summary>
		[global::Android.Runtime.Register ("transform", "(Lio/realm/RealmObjectSchema$Function;)Lio/realm/RealmObjectSchema;", "GetTransform_Lio_realm_RealmObjectSchema_Function_Handler")]
		public override unsafe global::IO.Realm.RealmObjectSchema Transform (global::IO.Realm.RealmObjectSchema.IFunction p0)
		{
			// No string is converted, so the try block only needs to keep the callback alive.
			const string __id = "transform.(Lio/realm/RealmObjectSchema$Function;)Lio/realm/RealmObjectSchema;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to reach its handle; null becomes a
				// zero handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmObjectSchema> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the callback wrapper reachable until Java returns, so its Java peer is not
				// released while the transform runs.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
