/*
 * Adapts a managed EventHandler to the Java OrderedRealmCollectionChangeListener interface.
 * Constructing it creates the Java peer object. Each Java onChange call then raises Handler with
 * the stored sender and an OrderedRealmCollectionChangeEventArgs that wraps both arguments.
 */
using System;
using Android.Runtime;

namespace IO.Realm
{
    [global::Android.Runtime.Register ("mono/io/realm/OrderedRealmCollectionChangeListenerImplementor")]
    sealed class IOrderedRealmCollectionChangeListenerImplementor : global::Java.Lang.Object, global::IO.Realm.IOrderedRealmCollectionChangeListener
    {
        object sender;

        public EventHandler<global::IO.Realm.OrderedRealmCollectionChangeEventArgs> Handler;

        public IOrderedRealmCollectionChangeListenerImplementor (object sender) : base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/io/realm/OrderedRealmCollectionChangeListenerImplementor", "()V"),
            JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java no-argument constructor on the instance begun in the base call; sender
			// is assigned only after that.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
		}

#pragma warning disable 0169
        /// <summary>
        /// True when no handler is attached, in which case OnChange does nothing.
        /// </summary>
        internal static bool __IsEmpty (IOrderedRealmCollectionChangeListenerImplementor value)
        {
            return value.Handler == null;
        }

#pragma warning restore 0169
        public void OnChange (global::Java.Lang.Object p0, global::IO.Realm.IOrderedCollectionChangeSet p1)
        {
            // Handler is read once so that a concurrent reset to null between the check and the
            // call cannot throw.
            var __h = Handler;
            if (__h != null)
                __h (sender, new global::IO.Realm.OrderedRealmCollectionChangeEventArgs (p0, p1));
        }
    }
}
