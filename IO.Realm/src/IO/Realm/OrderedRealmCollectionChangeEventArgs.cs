/*
 * Carries the two values from an ordered collection change callback to an EventHandler: the first
 * Java argument as P0 and the change set as P1, both returned exactly as passed.
 */
using System;
using Android.Runtime;

namespace IO.Realm
{
    public class OrderedRealmCollectionChangeEventArgs : global::System.EventArgs
    {
        global::Java.Lang.Object p0;
        global::IO.Realm.IOrderedCollectionChangeSet p1;

        public OrderedRealmCollectionChangeEventArgs (global::Java.Lang.Object p0, global::IO.Realm.IOrderedCollectionChangeSet p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        public Java.Lang.Object P0 {
            get { return p0; }
        }

        public IO.Realm.IOrderedCollectionChangeSet P1 {
            get { return p1; }
        }
    }
}
