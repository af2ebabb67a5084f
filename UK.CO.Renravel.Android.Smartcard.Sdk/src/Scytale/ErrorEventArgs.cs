/*
 * Carries the Java exception passed to the error listener's OnError to managed event handlers as
 * event data.
 */
using System;
using Java.Lang;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Scytale {
    public class ErrorEventArgs : EventArgs {

        public ErrorEventArgs ( Java.Lang.Exception p0)
        {
            P0 = p0;
        }

        public Java.Lang.Exception P0 { get; private set; }
    }
}
