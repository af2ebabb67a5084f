/*
 * Abstract managed peer for the Java RealmProxyMediator, which ties Realm model classes to their
 * schema, copying, JSON import, insertion and instance-creation code. Each abstract member is
 * bound to a Java method by name and JNI signature, so a subclass must implement all of them. The
 * Java collection types in those signatures (Map, Set, Collection, List) appear here as the
 * matching .NET interfaces.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='RealmProxyMediator']"
	[global::Android.Runtime.Register ("io/realm/internal/RealmProxyMediator", DoNotGenerateAcw=true)]
	public abstract partial class RealmProxyMediator : global::Java.Lang.Object {

		/// <summary>
		/// One static peer table serves class_ref, ThresholdClass and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/RealmProxyMediator", typeof (RealmProxyMediator));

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

		protected RealmProxyMediator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Getter for getExpectedObjectSchemaInfoMap, which returns a Java Map seen here as a
		/// dictionary from model class to its schema info.
		/// </summary>
		public abstract global::System.Collections.Generic.IDictionary<global::Java.Lang.Class, global::IO.Realm.Internal.OsObjectSchemaInfo> ExpectedObjectSchemaInfoMap {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='RealmProxyMediator']/method[@name='getExpectedObjectSchemaInfoMap' and count(parameter)=0]"
			[Register ("getExpectedObjectSchemaInfoMap", "()Ljava/util/Map;", "")] get;
		}

		/// <summary>
		/// Returns a Java Set, exposed as a collection of model classes.
		/// </summary>
		public abstract global::System.Collections.Generic.ICollection<global::Java.Lang.Class> ModelClasses {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='RealmProxyMediator']/method[@name='getModelClasses' and count(parameter)=0]"
			[Register ("getModelClasses", "()Ljava/util/Set;", "")] get;
		}

		/// <summary>
		/// In the signature, "Z" is the update flag, and the trailing Map and Set carry the cache
		/// and the import flags; the result type is RealmModel in Java but Java.Lang.Object here.
		/// </summary>
		[Register ("copyOrUpdate", "(Lio/realm/Realm;Lio/realm/RealmModel;ZLjava/util/Map;Ljava/util/Set;)Lio/realm/RealmModel;", "")]
		public abstract global::Java.Lang.Object CopyOrUpdate (global::IO.Realm.Realm realm, global::Java.Lang.Object @object, bool update, global::System.Collections.Generic.IDictionary<global::IO.Realm.IRealmModel, global::IO.Realm.Internal.IRealmObjectProxy> cache, global::System.Collections.Generic.ICollection<global::IO.Realm.ImportFlag> flags);

		/// <summary>
		/// Takes a model class and the schema info and returns a ColumnInfo.
		/// </summary>
		[Register ("createColumnInfo", "(Ljava/lang/Class;Lio/realm/internal/OsSchemaInfo;)Lio/realm/internal/ColumnInfo;", "")]
		public abstract global::IO.Realm.Internal.ColumnInfo CreateColumnInfo (global::Java.Lang.Class clazz, global::IO.Realm.Internal.OsSchemaInfo osSchemaInfo);

		/// <summary>
		/// "I" is the int maxDepth, and the Map argument is the cache of RealmObjectProxyCacheData
		/// keyed by model.
		/// </summary>
		[Register ("createDetachedCopy", "(Lio/realm/RealmModel;ILjava/util/Map;)Lio/realm/RealmModel;", "")]
		public abstract global::Java.Lang.Object CreateDetachedCopy (global::Java.Lang.Object realmObject, int maxDepth, global::System.Collections.Generic.IDictionary<global::IO.Realm.IRealmModel, global::IO.Realm.Internal.RealmObjectProxyCacheData> cache);

		/// <summary>
		/// The final "Z" maps to update, and the JSON arrives as an org.json JSONObject.
		/// </summary>
		[Register ("createOrUpdateUsingJsonObject", "(Ljava/lang/Class;Lio/realm/Realm;Lorg/json/JSONObject;Z)Lio/realm/RealmModel;", "")]
		public abstract global::Java.Lang.Object CreateOrUpdateUsingJsonObject (global::Java.Lang.Class clazz, global::IO.Realm.Realm realm, global::Org.Json.JSONObject json, bool update);

		/// <summary>
		/// Reads from an Android JsonReader stream rather than from an already parsed object.
		/// </summary>
		[Register ("createUsingJsonStream", "(Ljava/lang/Class;Lio/realm/Realm;Landroid/util/JsonReader;)Lio/realm/RealmModel;", "")]
		public abstract global::Java.Lang.Object CreateUsingJsonStream (global::Java.Lang.Class clazz, global::IO.Realm.Realm realm, global::Android.Util.JsonReader reader);

		/// <summary>
		/// Protected, so only subclasses see it; it takes a Java class and returns a Java String
		/// surfaced as a string.
		/// </summary>
		[Register ("getSimpleClassNameImpl", "(Ljava/lang/Class;)Ljava/lang/String;", "")]
		protected abstract string GetSimpleClassNameImpl (global::Java.Lang.Class clazz);

		/// <summary>
		/// This overload takes one model and a Map from model to Java Long; the other Insert is
		/// told apart by its Collection signature.
		/// </summary>
		[Register ("insert", "(Lio/realm/Realm;Lio/realm/RealmModel;Ljava/util/Map;)V", "")]
		public abstract void Insert (global::IO.Realm.Realm realm, global::IO.Realm.IRealmModel @object, global::System.Collections.Generic.IDictionary<global::IO.Realm.IRealmModel, global::Java.Lang.Long> cache);

		/// <summary>
		/// Inserts a whole Collection of models, with no cache argument.
		/// </summary>
		[Register ("insert", "(Lio/realm/Realm;Ljava/util/Collection;)V", "")]
		public abstract void Insert (global::IO.Realm.Realm realm, global::System.Collections.Generic.ICollection<global::IO.Realm.IRealmModel> objects);

		/// <summary>
		/// Same argument shape as the single-object Insert, bound to insertOrUpdate.
		/// </summary>
		[Register ("insertOrUpdate", "(Lio/realm/Realm;Lio/realm/RealmModel;Ljava/util/Map;)V", "")]
		public abstract void InsertOrUpdate (global::IO.Realm.Realm realm, global::IO.Realm.IRealmModel @object, global::System.Collections.Generic.IDictionary<global::IO.Realm.IRealmModel, global::Java.Lang.Long> cache);

		/// <summary>
		/// Collection form of InsertOrUpdate.
		/// </summary>
		[Register ("insertOrUpdate", "(Lio/realm/Realm;Ljava/util/Collection;)V", "")]
		public abstract void InsertOrUpdate (global::IO.Realm.Realm realm, global::System.Collections.Generic.ICollection<global::IO.Realm.IRealmModel> objects);

		/// <summary>
		/// "Z" is acceptDefaultValue, and the trailing List carries the excluded field names as
		/// strings; baseRealm is typed as a plain Java Object in the signature.
		/// </summary>
		[Register ("newInstance", "(Ljava/lang/Class;Ljava/lang/Object;Lio/realm/internal/Row;Lio/realm/internal/ColumnInfo;ZLjava/util/List;)Lio/realm/RealmModel;", "")]
		public abstract global::Java.Lang.Object NewInstance (global::Java.Lang.Class clazz, global::Java.Lang.Object baseRealm, global::IO.Realm.Internal.IRow row, global::IO.Realm.Internal.ColumnInfo columnInfo, bool acceptDefaultValue, global::System.Collections.Generic.IList<string> excludeFields);
	}
}
