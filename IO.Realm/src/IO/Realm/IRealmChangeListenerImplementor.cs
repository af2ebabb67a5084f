/*
 * Adapts a managed EventHandler to the Java RealmChangeListener interface. Each Java onChange call
 * raises Handler with the sender given at construction and a RealmChangeEventArgs holding the
 * single argument.
 */
using System;
using Android.Runtime;

namespace IO.Realm
{
    [global::Android.Runtime.Register ("mono/io/realm/RealmChangeListenerImplementor")]
    sealed class IRealmChangeListenerImplementor : global::Java.Lang.Object, global::IO.Realm.IRealmChangeListener
    {

        object sender;

        public EventHandler<global::IO.Realm.RealmChangeEventArgs> Handler;

        public IRealmChangeListenerImplementor (object sender) : base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/io/realm/RealmChangeListenerImplementor", "()V"),
            JniHandleOwnership.TransferLocalRef)
        {
            // Completes construction of the Java peer created in the base call by running its
            // no-argument constructor.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }

#pragma warning disable 0169
        internal static bool __IsEmpty (IRealmChangeListenerImplementor value)
        {
            return value.Handler == null;
        }

#pragma warning restore 0169
        public void OnChange (global::Java.Lang.Object p0)
        {
            // A null Handler makes the call a no-op.
            var __h = Handler;
            if (__h != null)
                __h (sender, new global::IO.Realm.RealmChangeEventArgs (p0));
        }
    }
}
