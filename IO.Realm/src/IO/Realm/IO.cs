using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm']/class[@name='CompactOnLaunchCallback']"
	[Register("io/realm/CompactOnLaunchCallback", "", "IO.Realm.ICompactOnLaunchCallbackInvoker")]
	public partial interface ICompactOnLaunchCallback : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='CompactOnLaunchCallback']/method[@name='shouldCompact' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("shouldCompact", "(JJ)Z", "GetShouldCompact_JJHandler:IO.Realm.ICompactOnLaunchCallbackInvoker, BRARIVELDependencyDll")]
		bool ShouldCompact (long p0, long p1);
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm']/class[@name='ObjectChangeSet']"
	[Register("io/realm/ObjectChangeSet", "", "IO.Realm.IObjectChangeSetInvoker")]
	public partial interface IObjectChangeSet : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='ObjectChangeSet']/method[@name='getChangedFields' and count(parameter)=0]"
		[Register ("getChangedFields", "()[Ljava/lang/String;", "GetGetChangedFieldsHandler:IO.Realm.IObjectChangeSetInvoker, BRARIVELDependencyDll")]
		string[] GetChangedFields ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='ObjectChangeSet']/method[@name='isDeleted' and count(parameter)=0]"
		bool IsDeleted {
			// The Register attribute sits on the getter, not the property, because JNI binds the
			// Java method isDeleted with signature ()Z. The third string names the connector
			// method, then the invoker type and the assembly "BRARIVELDependencyDll". Renaming any of
			// them breaks calls from Java into a managed implementation.
			[Register ("isDeleted", "()Z", "GetIsDeletedHandler:IO.Realm.IObjectChangeSetInvoker, BRARIVELDependencyDll")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='ObjectChangeSet']/method[@name='isFieldChanged' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isFieldChanged", "(Ljava/lang/String;)Z", "GetIsFieldChanged_Ljava_lang_String_Handler:IO.Realm.IObjectChangeSetInvoker, BRARIVELDependencyDll")]
		bool IsFieldChanged (string p0);
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm']/class[@name='OrderedCollectionChangeSet']"
	[Register("io/realm/OrderedCollectionChangeSet", "", "IO.Realm.IOrderedCollectionChangeSetInvoker")]
	public partial interface IOrderedCollectionChangeSet : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='OrderedCollectionChangeSet']/method[@name='getError' and count(parameter)=0]"
		Java.Lang.Throwable Error {
			// This change set reaches managed code as the second argument of
			// IOrderedRealmCollectionChangeListener.OnChange. The descriptor
			// ()Ljava/lang/Throwable; must match the Java getter exactly, and the result comes
			// back as a Java Throwable wrapper rather than a .NET exception.
			[Register ("getError", "()Ljava/lang/Throwable;", "GetGetErrorHandler:IO.Realm.IOrderedCollectionChangeSetInvoker, BRARIVELDependencyDll")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='OrderedCollectionChangeSet']/method[@name='getChangeRanges' and count(parameter)=0]"
		[Register ("getChangeRanges", "()[Lio/realm/OrderedCollectionChangeSet$Range;", "GetGetChangeRangesHandler:IO.Realm.IOrderedCollectionChangeSetInvoker, BRARIVELDependencyDll")]
		IO.Realm.OrderedCollectionChangeSetRange[] GetChangeRanges ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='OrderedCollectionChangeSet']/method[@name='getChanges' and count(parameter)=0]"
		[Register ("getChanges", "()[I", "GetGetChangesHandler:IO.Realm.IOrderedCollectionChangeSetInvoker, BRARIVELDependencyDll")]
		int[] GetChanges ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='OrderedCollectionChangeSet']/method[@name='getDeletionRanges' and count(parameter)=0]"
		[Register ("getDeletionRanges", "()[Lio/realm/OrderedCollectionChangeSet$Range;", "GetGetDeletionRangesHandler:IO.Realm.IOrderedCollectionChangeSetInvoker, BRARIVELDependencyDll")]
		IO.Realm.OrderedCollectionChangeSetRange[] GetDeletionRanges ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='OrderedCollectionChangeSet']/method[@name='getDeletions' and count(parameter)=0]"
		[Register ("getDeletions", "()[I", "GetGetDeletionsHandler:IO.Realm.IOrderedCollectionChangeSetInvoker, BRARIVELDependencyDll")]
		int[] GetDeletions ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='OrderedCollectionChangeSet']/method[@name='getInsertionRanges' and count(parameter)=0]"
		[Register ("getInsertionRanges", "()[Lio/realm/OrderedCollectionChangeSet$Range;", "GetGetInsertionRangesHandler:IO.Realm.IOrderedCollectionChangeSetInvoker, BRARIVELDependencyDll")]
		IO.Realm.OrderedCollectionChangeSetRange[] GetInsertionRanges ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='OrderedCollectionChangeSet']/method[@name='getInsertions' and count(parameter)=0]"
		[Register ("getInsertions", "()[I", "GetGetInsertionsHandler:IO.Realm.IOrderedCollectionChangeSetInvoker, BRARIVELDependencyDll")]
		int[] GetInsertions ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='OrderedCollectionChangeSet']/method[@name='isCompleteResult' and count(parameter)=0]"
		bool IsCompleteResult {
			// Java boolean getters named isX are bound as read-only properties. The JNI name keeps
			// the "is" prefix, so the Java name must stay "isCompleteResult" even though the
			// property drops nothing.
			[Register ("isCompleteResult", "()Z", "GetIsCompleteResultHandler:IO.Realm.IOrderedCollectionChangeSetInvoker, BRARIVELDependencyDll")]
			get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='OrderedCollectionChangeSet']/method[@name='getState' and count(parameter)=0]"
		IO.Realm.OrderedCollectionChangeSetState State {
			// In the descriptor, "$" marks a nested Java class: OrderedCollectionChangeSet$State
			// is bound as the flat managed type OrderedCollectionChangeSetState. The same rule
			// maps the $Range arrays above to OrderedCollectionChangeSetRange.
			[Register ("getState", "()Lio/realm/OrderedCollectionChangeSet$State;", "GetGetStateHandler:IO.Realm.IOrderedCollectionChangeSetInvoker, BRARIVELDependencyDll")]
			get;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm']/interface[@name='OrderedRealmCollectionChangeListener']"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711", Justification="'EventHandler' suffix is appropriate for this interface.")]
	[Register ("io/realm/OrderedRealmCollectionChangeListener", "", "IO.Realm.IOrderedRealmCollectionChangeListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface IOrderedRealmCollectionChangeListener : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/interface[@name='OrderedRealmCollectionChangeListener']/method[@name='onChange' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='io.realm.OrderedCollectionChangeSet']]"
		[Register ("onChange", "(Ljava/lang/Object;Lio/realm/OrderedCollectionChangeSet;)V", "GetOnChange_Ljava_lang_Object_Lio_realm_OrderedCollectionChangeSet_Handler:IO.Realm.IOrderedRealmCollectionChangeListenerInvoker, BRARIVELDependencyDll")]
		void OnChange (global::Java.Lang.Object p0, global::IO.Realm.IOrderedCollectionChangeSet p1);
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm']/class[@name='RealmAsyncTask']"
	[Register("io/realm/RealmAsyncTask", "", "IO.Realm.IRealmAsyncTaskInvoker")]
	public partial interface IRealmAsyncTask : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmAsyncTask']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler:IO.Realm.IRealmAsyncTaskInvoker, BRARIVELDependencyDll")]
		void Cancel ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmAsyncTask']/method[@name='isCancelled' and count(parameter)=0]"
		bool IsCancelled {
			// Cancel and IsCancelled both resolve through IRealmAsyncTaskInvoker in the same
			// assembly. A managed class implementing this interface must keep both, because Java
			// can call either one.
			[Register ("isCancelled", "()Z", "GetIsCancelledHandler:IO.Realm.IRealmAsyncTaskInvoker, BRARIVELDependencyDll")]
			get;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm']/interface[@name='RealmChangeListener']"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711", Justification="'EventHandler' suffix is appropriate for this interface.")]
	[Register ("io/realm/RealmChangeListener", "", "IO.Realm.IRealmChangeListenerInvoker")]
	 [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface IRealmChangeListener : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/interface[@name='RealmChangeListener']/method[@name='onChange' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onChange", "(Ljava/lang/Object;)V", "GetOnChange_Ljava_lang_Object_Handler:IO.Realm.IRealmChangeListenerInvoker, BRARIVELDependencyDll")]
		void OnChange (global::Java.Lang.Object p0);
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm']/class[@name='RealmCollection']"
	[Register("io/realm/RealmCollection", "", "IO.Realm.IRealmCollectionInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"E"})]
	public partial interface IRealmCollection : IO.Realm.Internal.IManagableObject, IJavaObject, IDisposable, IJavaPeerable, global::Java.Util.ICollection, global::Java.Lang.IIterable {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmCollection']/method[@name='average' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("average", "(Ljava/lang/String;)D", "GetAverage_Ljava_lang_String_Handler:IO.Realm.IRealmCollectionInvoker, BRARIVELDependencyDll")]
		double Average (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmCollection']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("contains", "(Ljava/lang/Object;)Z", "GetContains_Ljava_lang_Object_Handler:IO.Realm.IRealmCollectionInvoker, BRARIVELDependencyDll")]
		bool Contains (Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmCollection']/method[@name='deleteAllFromRealm' and count(parameter)=0]"
		[Register ("deleteAllFromRealm", "()Z", "GetDeleteAllFromRealmHandler:IO.Realm.IRealmCollectionInvoker, BRARIVELDependencyDll")]
		bool DeleteAllFromRealm ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmCollection']/method[@name='load' and count(parameter)=0]"
		[Register ("load", "()Z", "GetLoadHandler:IO.Realm.IRealmCollectionInvoker, BRARIVELDependencyDll")]
		bool Load ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmCollection']/method[@name='max' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("max", "(Ljava/lang/String;)Ljava/lang/Number;", "GetMax_Ljava_lang_String_Handler:IO.Realm.IRealmCollectionInvoker, BRARIVELDependencyDll")]
		Java.Lang.Number Max (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmCollection']/method[@name='maxDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("maxDate", "(Ljava/lang/String;)Ljava/util/Date;", "GetMaxDate_Ljava_lang_String_Handler:IO.Realm.IRealmCollectionInvoker, BRARIVELDependencyDll")]
		Java.Util.Date MaxDate (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmCollection']/method[@name='min' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("min", "(Ljava/lang/String;)Ljava/lang/Number;", "GetMin_Ljava_lang_String_Handler:IO.Realm.IRealmCollectionInvoker, BRARIVELDependencyDll")]
		Java.Lang.Number Min (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmCollection']/method[@name='minDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("minDate", "(Ljava/lang/String;)Ljava/util/Date;", "GetMinDate_Ljava_lang_String_Handler:IO.Realm.IRealmCollectionInvoker, BRARIVELDependencyDll")]
		Java.Util.Date MinDate (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmCollection']/method[@name='sum' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("sum", "(Ljava/lang/String;)Ljava/lang/Number;", "GetSum_Ljava_lang_String_Handler:IO.Realm.IRealmCollectionInvoker, BRARIVELDependencyDll")]
		Java.Lang.Number Sum (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmCollection']/method[@name='where' and count(parameter)=0]"
		[Register ("where", "()Lio/realm/RealmQuery;", "GetWhereHandler:IO.Realm.IRealmCollectionInvoker, BRARIVELDependencyDll")]
		IO.Realm.RealmQuery Where ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmCollection']/method[@name='isLoaded' and count(parameter)=0]"
		bool IsLoaded {
			// Load is a method that returns a bool, while isLoaded is bound as a property. Both
			// bind by the exact Java names "load" and "isLoaded" with signature ()Z.
			[Register ("isLoaded", "()Z", "GetIsLoadedHandler:IO.Realm.IRealmCollectionInvoker, BRARIVELDependencyDll")]
			get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmCollection']/method[@name='isManaged' and count(parameter)=0]"
		bool IsManaged {
			// Declared on IRealmCollection itself with its own connector, so Java calls to
			// isManaged on a managed implementation dispatch through IRealmCollectionInvoker and
			// not through the IManagableObject base.
			[Register ("isManaged", "()Z", "GetIsManagedHandler:IO.Realm.IRealmCollectionInvoker, BRARIVELDependencyDll")]
			get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmCollection']/method[@name='isValid' and count(parameter)=0]"
		bool IsValid {
			// Like the other getters here, the JNI binding needs the Java name isValid and the
			// descriptor ()Z to stay exactly as registered.
			[Register ("isValid", "()Z", "GetIsValidHandler:IO.Realm.IRealmCollectionInvoker, BRARIVELDependencyDll")]
			get;
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm']/class[@name='RealmMigration']"
	[Register("io/realm/RealmMigration", "", "IO.Realm.IRealmMigrationInvoker")]
	public partial interface IRealmMigration : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmMigration']/method[@name='migrate' and count(parameter)=3 and parameter[1][@type='io.realm.DynamicRealm'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register ("migrate", "(Lio/realm/DynamicRealm;JJ)V", "GetMigrate_Lio_realm_DynamicRealm_JJHandler:IO.Realm.IRealmMigrationInvoker, BRARIVELDependencyDll")]
		void Migrate (DynamicRealm p0, long p1, long p2);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm']/interface[@name='RealmObjectChangeListener']"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711", Justification="'EventHandler' suffix is appropriate for this interface.")]
	[Register ("io/realm/RealmObjectChangeListener", "", "IO.Realm.IRealmObjectChangeListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends io.realm.RealmModel"})]
	public partial interface IRealmObjectChangeListener : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/interface[@name='RealmObjectChangeListener']/method[@name='onChange' and count(parameter)=2 and parameter[1][@type='io.realm.RealmModel'] and parameter[2][@type='io.realm.ObjectChangeSet']]"
		[Register ("onChange", "(Lio/realm/RealmModel;Lio/realm/ObjectChangeSet;)V", "GetOnChange_Lio_realm_RealmModel_Lio_realm_ObjectChangeSet_Handler:IO.Realm.IRealmObjectChangeListenerInvoker, BRARIVELDependencyDll")]
		void OnChange (global::Java.Lang.Object p0, global::IO.Realm.IObjectChangeSet p1);
	}
}
