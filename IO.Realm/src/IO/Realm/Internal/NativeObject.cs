/*
 * Declares the managed forms of a Java native-object type: an abstract class holding the Nullptr
 * constant, an interface with two long getters, and an obsolete class that exists only to fail at
 * compile time.
 */
#pragma warning disable 1591

namespace IO.Realm.Internal {
	using System;
	using global::Android.Runtime;

	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='NativeObject']"
	[Register ("io/realm/internal/NativeObject", DoNotGenerateAcw=true)]
	public abstract class NativeObject : Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='NativeObject']/field[@name='NULLPTR']"
		[Register ("NULLPTR")]
		public const long Nullptr = 0L;

		/// <summary>
		/// The internal constructor means only this assembly can derive from the class.
		/// </summary>
		internal NativeObject ()
		{
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm.internal']/interface[@name='NativeObject']"
	[Register ("io/realm/internal/NativeObject", "", "IO.Realm.Internal.INativeObjectInvoker")]
	public partial interface INativeObject : IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Each getter is bound to a Java method returning a long ("()J"), and calls from Java are
		/// served by the named INativeObjectInvoker handlers.
		/// </summary>
		long NativeFinalizerPtr {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/interface[@name='NativeObject']/method[@name='getNativeFinalizerPtr' and count(parameter)=0]"
			[Register ("getNativeFinalizerPtr", "()J", "GetGetNativeFinalizerPtrHandler:IO.Realm.Internal.INativeObjectInvoker, BRARIVELDependencyDll")] get;
		}

		long NativePtr {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/interface[@name='NativeObject']/method[@name='getNativePtr' and count(parameter)=0]"
			[Register ("getNativePtr", "()J", "GetGetNativePtrHandler:IO.Realm.Internal.INativeObjectInvoker, BRARIVELDependencyDll")] get;
		}
	}

	/// <summary>
	/// Obsolete with error set to true, so any use fails to compile. The private constructor also
	/// blocks both instances and subclasses.
	/// </summary>
	[Register ("io/realm/internal/NativeObject", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'NativeObject' type. This type will be removed in a future release.", true)]
	public abstract class NativeObjectConsts : global::IO.Realm.Internal.NativeObject {
		private NativeObjectConsts ()
			: base ()
		{
		}
	}
}
