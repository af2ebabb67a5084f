/*
 * Carries the single argument of a Java change callback to an EventHandler, returned unchanged by
 * P0.
 */
using System;
using Android.Runtime;

namespace IO.Realm
{
    public class RealmChangeEventArgs : global::System.EventArgs
    {
        global::Java.Lang.Object p0;

        public RealmChangeEventArgs (global::Java.Lang.Object p0)
        {
            this.p0 = p0;
        }

        public global::Java.Lang.Object P0 {
            get { return p0; }
        }
    }
}
