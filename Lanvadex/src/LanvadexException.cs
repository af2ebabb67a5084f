/*
 * Base exception for native API failures. Its constructors are internal, so only this assembly
 * creates instances, and the three error properties throw NotImplementedException unless a
 * subclass overrides them, as LanvadexExceptionInstance does.
 */
using System;

using Android.App;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;

using Java.Lang;
using Java.Lang.Reflect;

namespace Lanvadex
{
    public class LanvadexException : System.Exception
    {
		internal LanvadexException()
		{
		}

		internal LanvadexException(string message) : base(message)
		{
		}

        /// <summary>
        /// Native result code, matching a LanvadexResult value where one is defined.
        /// </summary>
        public virtual int ErrorCode
        {
			get
			{
				throw new System.NotImplementedException("This property should be overridden in the implementation.");
			}
        }
        /// <summary>
        /// Text the native library gives for ErrorCode; ErrorDetails holds the optional extra
        /// details and may be null.
        /// </summary>
        public virtual string ErrorString
        {
			get
			{
				throw new System.NotImplementedException("This property should be overridden in the implementation.");
			}
        }
        public virtual string ErrorDetails
        {
			get
			{
				throw new System.NotImplementedException("This property should be overridden in the implementation.");
			}
        }
    }
}
