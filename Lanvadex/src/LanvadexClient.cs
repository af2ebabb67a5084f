/*
 * Wraps a native sync library behind static calls: LanvadexClient forwards every call to one
 * shared LanvadexClientImplementation, whose constructor loads the native libraries before any
 * import is used. Each operation encodes its string arguments as zero-terminated UTF-8 and calls
 * the native function, passing the temp directory path where the import takes one. It then copies
 * and frees any native error-details string and throws LanvadexExceptionInstance on a result code
 * it does not accept. Progress callbacks go through a GCHandle-backed progress_handler_hook_info
 * whose pointer native code hands back to a static bridge, which finds the managed callback and
 * invokes it; the handle is freed once the native call returns.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

using Java.Lang;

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

namespace Lanvadex
{
	/// <summary>
	/// Operations that LanvadexClient exposes; LanvadexClientImplementation supplies them over the
	/// native library.
	/// </summary>
	interface ILanvadexClientImplementation
	{
		void Sync (string fileName, string cipherKey, string serverUrl, string dbfile, string authScheme, string user, string password);
		void Sync (string fileName, string cipherKey, string serverUrl, string dbfile, string authScheme, string user, string password, LanvadexClient.callback_progress_handler callback);
		/// <summary>
		/// jsOptions is sent as UTF-8 options text, and syncId receives the value native code
		/// writes, or -1 if it writes none.
		/// </summary>
		void Sync (string fileName, string cipherKey, string serverUrl, string dbfile, string authScheme, string user, string password, string jsOptions, out int syncId, LanvadexClient.callback_progress_handler callback);
		bool SyncQuarantine(string fileName, string cipherKey, long qid, string serverUrl, string dbfile, string authScheme, string user, string password);
		long QuarantineSinceLastSync(string fileName, string cipherKey);
		void DeleteQuarantine(string fileName, string cipherKey, long qid);
		void Cancel(int cancellationToken);
	}

	public static class LanvadexClient
	{
		/// <summary>
		/// Created once when LanvadexClient is first used; its constructor loads the native
		/// libraries, so every static call below runs after loading.
		/// </summary>
		static LanvadexClientImplementation zci = new LanvadexClientImplementation();

		/// <summary>
		/// cancellation_token is the value to pass to Cancel to stop this sync; phase is a
		/// LanvadexPhase value.
		/// </summary>
		public delegate void callback_progress_handler(int cancellation_token, int phase, ulong bytesSoFar, ulong bytesTotal);

		/// <summary>
		/// Runs a sync without progress reporting and throws LanvadexException on any nonzero
		/// native result.
		/// </summary>
		public static void Sync (string fileName, string cipherKey, string serverUrl, string dbfile, string authScheme, string user, string password)
		{
			zci.Sync(fileName, cipherKey, serverUrl, dbfile, authScheme, user, password);
		}
			
		public static void Sync (string fileName, string cipherKey, string serverUrl, string dbfile, string authScheme, string user, string password, callback_progress_handler callback)
		{
			zci.Sync(fileName, cipherKey, serverUrl, dbfile, authScheme, user, password, callback);
		}

		public static void Sync (string fileName, string cipherKey, string serverUrl, string dbfile, string authScheme, string user, string password, string jsOptions, out int syncId, callback_progress_handler callback)
		{
			zci.Sync(fileName, cipherKey, serverUrl, dbfile, authScheme, user, password, jsOptions, out syncId, callback);
		}
			
		public static bool SyncQuarantine (string fileName, string cipherKey, long qid, string serverUrl, string dbfile, string authScheme, string user, string password)
		{
			return zci.SyncQuarantine(fileName, cipherKey, qid, serverUrl, dbfile, authScheme, user, password);
		}

		public static long QuarantineSinceLastSync (string fileName, string cipherKey)
		{
			return zci.QuarantineSinceLastSync(fileName, cipherKey);
		}
			
		public static void DeleteQuarantine (string fileName, string cipherKey, long qid)
		{
			zci.DeleteQuarantine(fileName, cipherKey, qid);
		}

		/// <summary>
		/// Asks native code to stop the sync holding this token, which is the value passed as the
		/// first argument of its progress callback.
		/// </summary>
		public static void Cancel(int cancellationToken)
		{
			zci.Cancel (cancellationToken);
		}
	}

	/// <summary>
	/// Holds a managed callback behind a GCHandle so native code can carry it as an opaque pointer
	/// and hand it back to the progress bridge; free must run once the native call ends, or the
	/// handle keeps this object alive.
	/// </summary>
	class progress_handler_hook_info
	{

        LanvadexClient.callback_progress_handler _func;
        object _user_data;
        GCHandle _h;

		internal progress_handler_hook_info(LanvadexClient.callback_progress_handler func, object v)
		{
            _func = func;
            _user_data = v;
            // A normal handle keeps this object reachable while native code holds ptr, and
            // GCHandle.FromIntPtr turns that pointer back into it.
            _h = GCHandle.Alloc(this);
		}

        internal System.IntPtr ptr
        {
            get { return (System.IntPtr)_h; }
        }
        
        internal static progress_handler_hook_info from_ptr(System.IntPtr p)
        {
            // Returns null when the handle's target is not a progress_handler_hook_info.
            return GCHandle.FromIntPtr(p).Target as progress_handler_hook_info;
        }
            
        internal void call(int cancel_token, int phase, ulong bytesSoFar, ulong bytesTotal)
        {
            // Once free has cleared _func, later calls do nothing.
            if (_func != null)
                _func(cancel_token, phase, bytesSoFar, bytesTotal);
        }

        internal void free()
        {
            _func = null;
            _user_data = null;
            // Releases the handle, so the pointer from ptr no longer refers to this object.
            _h.Free();
        }

	}

	/// <summary>
	/// Concrete exception built from a native result code, its UTF-8 error string and the optional
	/// details text, which may be null.
	/// </summary>
	[Serializable]
	sealed class LanvadexExceptionInstance : LanvadexException
	{
        int _rc;
        string _errstr;
        string _details;
        
        public override string ToString()
        {
			// Example: rc 456, error string "x" and details "d" give "456 (x): d", then a CRLF,
			// then the base exception text.
			return string.Format("{0} ({1}): {2}\r\n{3}", _rc, _errstr, _details, base.ToString());
        }
        
		public override string Message
		{
			get
			{
				// Leaves out the details; ErrorDetails and ToString carry them.
				return string.Format ("{0}: {1}", _rc, _errstr);
			}
		}
 
 		public override int ErrorCode
 		{
 			get
 			{
 				return _rc;
 			}
 		}

 		public override string ErrorString
 		{
 			get
 			{
 				return _errstr;
 			}
 		}

 		public override string ErrorDetails
 		{
 			get
 			{
 				return _details;
 			}
 		}

		internal LanvadexExceptionInstance(int rc, string errstr, string details)
		{
			_rc = rc;
			_errstr = errstr;
			_details = details;
		}
	}

	/// <summary>
	/// Each method follows the same steps: encode the arguments, call native code, copy and free
	/// the details buffer, then turn the result code into a return value or an exception.
	/// </summary>
	class LanvadexClientImplementation : ILanvadexClientImplementation
	{
		/// <summary>
		/// Library name for every import below; it is loaded in the constructor together with
		/// lanvadex_sqlite_functions.
		/// </summary>
		const string MY_DLL = "lanvadex_client_api";

        [DllImport(MY_DLL, CallingConvention = CallingConvention.Cdecl)]
        static extern void lanvadex_cancel(int cancellationToken);

        /// <summary>
        /// Every byte[] argument is a zero-terminated UTF-8 string from utils.to_utf8, or null;
        /// pszErrorDetails receives a native buffer that is released with lanvadex_free.
        /// </summary>
        [DllImport(MY_DLL, CallingConvention = CallingConvention.Cdecl)]
        static extern int lanvadex_sync(byte[] zFilename, byte[] zCipherKey, byte[] zServerUrl, byte[] zDbFile, byte[] zAuthScheme, byte[] zUser, byte[] zPassword, byte[] zTempDir, [Out] out System.IntPtr pszErrorDetails);

		[DllImport(MY_DLL, CallingConvention = CallingConvention.Cdecl)]
        static extern int lanvadex_sync2(byte[] zFilename, byte[] zCipherKey, byte[] zServerUrl, byte[] zDbFile, byte[] zAuthScheme, byte[] zUser, byte[] zPassword, byte[] zTempDir, callback_progress_handler progress, System.IntPtr dataobject, [Out] out System.IntPtr pszErrorDetails);

		/// <summary>
		/// progress may be null with dataobject set to IntPtr.Zero; otherwise dataobject is the
		/// hook handle that the bridge reads back from its last argument.
		/// </summary>
		[DllImport(MY_DLL, CallingConvention = CallingConvention.Cdecl)]
        static extern int lanvadex_sync3(byte[] zFilename, byte[] zCipherKey, byte[] zServerUrl, byte[] zDbFile, byte[] zAuthScheme, byte[] zUser, byte[] zPassword, byte[] zTempDir, callback_progress_handler progress, System.IntPtr dataobject, byte[] zJsSyncOptions, ref int syncId, [Out] out System.IntPtr pszErrorDetails);

        [DllImport(MY_DLL, CallingConvention = CallingConvention.Cdecl)]
        static extern int lanvadex_sync_quarantine(byte[] zFilename, byte[] zCipherKey, long qid, byte[] zServerUrl, byte[] zDbFile, byte[] zAuthScheme, byte[] zUser, byte[] zPassword, byte[] zTempDir, out System.IntPtr pszErrorDetails);

        [DllImport(MY_DLL, CallingConvention = CallingConvention.Cdecl)]
        static extern int lanvadex_quarantine_since_last_sync(byte[] zFilename, byte[] zCipherKey, byte[] zTempDir, out long pi_qid, out System.IntPtr pszErrorDetails);

        [DllImport(MY_DLL, CallingConvention = CallingConvention.Cdecl)]
        static extern int lanvadex_delete_quarantine(byte[] zFilename, byte[] zCipherKey, long qid, out System.IntPtr pszErrorDetails);

        [DllImport(MY_DLL, CallingConvention = CallingConvention.Cdecl)]
        static extern System.IntPtr lanvadex_errstr(int rc);

        [DllImport(MY_DLL, CallingConvention = CallingConvention.Cdecl)]
        static extern void lanvadex_free(System.IntPtr p);

		/// <summary>
		/// Native-facing form of the progress callback; the extra pointer is the
		/// progress_handler_hook_info handle that was passed as dataobject.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate void callback_progress_handler(int cancellationToken, int phase, ulong bytesSoFar, ulong bytesTotal, System.IntPtr p);


        /// <summary>
        /// Keeps one delegate instance reachable from this object, so the function pointer
        /// marshaled to native code is backed by a live delegate.
        /// </summary>
        callback_progress_handler progress_handler_hook_bridge = progress_handler_hook_bridge_impl;

		public LanvadexClientImplementation()
		{
			// Loads the libraries on the application's synchronization context and blocks until
			// done, so the P/Invoke calls below find them loaded. lanvadex_sqlite_functions is
			// loaded first.
			Android.App.Application.SynchronizationContext.Send((object c) => {
				JavaSystem.LoadLibrary("lanvadex_sqlite_functions");
				JavaSystem.LoadLibrary(MY_DLL);
				}, null);
		}

        public void Sync (string fileName, string cipherKey, string serverUrl, string dbfile, string authScheme, string user, string password)
        {
            // Passes a null callback, so no hook is allocated and native code gets no progress
            // function.
            this.Sync(fileName, cipherKey, serverUrl, dbfile, authScheme, user, password, null);
        }

        /// <summary>
        /// Static bridge that recovers the managed callback from the handle pointer p and forwards
        /// the four progress values to it.
        /// </summary>
        static void progress_handler_hook_bridge_impl(int cancellationToken, int phase, ulong bytesSoFar, ulong bytesTotal, System.IntPtr p)
        {
            progress_handler_hook_info info = progress_handler_hook_info.from_ptr(p);
            if (info != null)
                info.call(cancellationToken, phase, bytesSoFar, bytesTotal);
        }

        public void Sync (string fileName, string cipherKey, string serverUrl, string dbfile, string authScheme, string user, string password, LanvadexClient.callback_progress_handler callback)
        {
			int syncId = 0;
			// An empty jsOptions is sent as a single zero byte rather than as null, and the
			// returned sync id is discarded.
			Sync(fileName, cipherKey, serverUrl, dbfile, authScheme, user, password, "", out syncId, callback);
	    }

		public void Sync (string fileName, string cipherKey, string serverUrl, string dbfile, string authScheme, string user, string password, string jsOptions, out int pSyncId, LanvadexClient.callback_progress_handler callback)
		{
            System.IntPtr pszErr = System.IntPtr.Zero;

            System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();

            // Stays -1 unless native code writes an id through the ref argument.
            int syncId = -1;
            int rc = 0;
            progress_handler_hook_info info = null;
			// Without a callback no GCHandle is allocated, and both the progress function and
			// dataobject are passed as null.
			if (null != callback)
				info = new progress_handler_hook_info(callback, null);

            // The temp directory from Path.GetTempPath goes to native code along with the caller's
            // arguments.
            rc = lanvadex_sync3(
			                utils.to_utf8(enc, fileName),
			                utils.to_utf8(enc, cipherKey),
			                utils.to_utf8(enc, serverUrl),
			                utils.to_utf8(enc, dbfile),
			                utils.to_utf8(enc, authScheme),
			                utils.to_utf8(enc, user),
			                utils.to_utf8(enc, password),
			                utils.to_utf8(enc, System.IO.Path.GetTempPath()),
			                (callback ==  null) ? null : progress_handler_hook_bridge, (callback == null) ? System.IntPtr.Zero : info.ptr,
			                (jsOptions == null) ? null : utils.to_utf8(enc, jsOptions),
			                ref syncId,
			                out pszErr
			);

			// Copies the id native code reported, or -1 if none, before the result code is
			// checked.
			pSyncId = syncId;

            string errdetails = null;
            // The details buffer belongs to native code and goes back through lanvadex_free once
            // copied; this is done before any throw so nothing leaks.
            if (System.IntPtr.Zero != pszErr)
            {
                errdetails = utils.from_utf8(enc, pszErr, -1);
                lanvadex_free(pszErr);
            }

            // Freed only after lanvadex_sync3 returns, since native code may use the pointer until
            // then.
            if (null != info)
            {
                info.free();
                info = null;
            }

            if (0 != rc)
            {
				// lanvadex_errstr's result is not passed to lanvadex_free, unlike the details
				// buffer.
				throw new LanvadexExceptionInstance (rc, utils.from_utf8(new System.Text.UTF8Encoding(), lanvadex_errstr(rc), -1), errdetails);
            }
		}

		public bool SyncQuarantine (string fileName, string cipherKey, long qid, string serverUrl, string dbfile, string authScheme, string user, string password)
		{
            System.IntPtr pszErr = System.IntPtr.Zero;

            System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();

            int rc = 0;

            // Uses the same argument encoding as Sync, plus the quarantine id, and passes no
            // progress function or options.
            rc = lanvadex_sync_quarantine(
			                utils.to_utf8(enc, fileName),
			                utils.to_utf8(enc, cipherKey),
			                qid,
			                utils.to_utf8(enc, serverUrl),
			                utils.to_utf8(enc, dbfile),
			                utils.to_utf8(enc, authScheme),
			                utils.to_utf8(enc, user),
			                utils.to_utf8(enc, password),
			                utils.to_utf8(enc, System.IO.Path.GetTempPath()),
			                out pszErr
			);

            string errdetails = null;
            if (System.IntPtr.Zero != pszErr)
            {
                errdetails = utils.from_utf8(enc, pszErr, -1);
                lanvadex_free(pszErr);
            }

			// Partial counts as success: rc 0 returns false, Partial returns true, and any other
			// code throws with the native error string and details.
			switch (rc)
			{
				case 0:
				case (int)global::Lanvadex.LanvadexResult.Partial:
					return (0 != rc);
				default:
					throw new LanvadexExceptionInstance (rc, utils.from_utf8(new System.Text.UTF8Encoding(), lanvadex_errstr(rc), -1), errdetails);
			}
		}
			
		/// <summary>
		/// Returns the id native code reports through qid; a nonzero result throws instead.
		/// </summary>
		public long QuarantineSinceLastSync (string fileName, string cipherKey)
		{
            System.IntPtr pszErr = System.IntPtr.Zero;

            System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();

            int rc = 0;

			long qid = 0;

            rc = lanvadex_quarantine_since_last_sync(
			                utils.to_utf8(enc, fileName),
			                utils.to_utf8(enc, cipherKey),
			                utils.to_utf8(enc, System.IO.Path.GetTempPath()),
			                out qid,
			                out pszErr
			);

            string errdetails = null;
            if (System.IntPtr.Zero != pszErr)
            {
                errdetails = utils.from_utf8(enc, pszErr, -1);
                lanvadex_free(pszErr);
            }

			if (0 != rc)
			{
				throw new LanvadexExceptionInstance (rc, utils.from_utf8(new System.Text.UTF8Encoding(), lanvadex_errstr(rc), -1), errdetails);
			}

			return qid;
		}
			
		/// <summary>
		/// Removes quarantine entry qid; it takes no server arguments or temp directory and throws
		/// on a nonzero result.
		/// </summary>
		public void DeleteQuarantine (string fileName, string cipherKey, long qid)
		{
            System.IntPtr pszErr = System.IntPtr.Zero;

            System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();

            int rc = 0;

            rc = lanvadex_delete_quarantine(
			                utils.to_utf8(enc, fileName),
			                utils.to_utf8(enc, cipherKey),
			                qid,
			                out pszErr
			);

            string errdetails = null;
            if (System.IntPtr.Zero != pszErr)
            {
                errdetails = utils.from_utf8(enc, pszErr, -1);
                lanvadex_free(pszErr);
            }

			if (0 != rc)
			{
				throw new LanvadexExceptionInstance (rc, utils.from_utf8(new System.Text.UTF8Encoding(), lanvadex_errstr(rc), -1), errdetails);
			}
		}
			
		public void Cancel(int cancellationToken)
		{
			lanvadex_cancel(cancellationToken);
		}

		/// <summary>
		/// Converts between .NET strings and the zero-terminated UTF-8 buffers the native API uses.
		/// </summary>
		internal static class utils
		{
			/// <summary>
			/// Null maps to null; otherwise the array holds the encoded bytes plus a trailing zero,
			/// so "é" becomes 2 bytes in a 3-byte array and "" becomes a single zero byte.
			/// </summary>
			internal static byte[] to_utf8(System.Text.UTF8Encoding enc, string sourceText)
			{
				if (null == sourceText)
				{
					return null;
				}
				else
				{
					byte[] wr;
					int len = enc.GetByteCount(sourceText);
					wr = new byte[len+1];
		            len = enc.GetBytes(sourceText, 0, sourceText.Length, wr, 0);
					wr[len] = 0;
					return wr;
				}
			}

			/// <summary>
			/// nativestringlen is a byte count, 0 for an empty string, or -1 to scan for the
			/// terminator; a zero pointer gives null.
			/// </summary>
			internal static string from_utf8(System.Text.UTF8Encoding enc, System.IntPtr nativestring, int nativestringlen)
			{
				if (System.IntPtr.Zero == nativestring)
				{
					return null;
				}
				if (0 == nativestringlen)
				{
					return "";
				}
				if (-1 == nativestringlen)
				{
					// Counts the bytes before the first zero: for "ab" followed by a zero, offsets
					// 0 and 1 are nonzero and offset 2 stops the loop with length 2.
					do
					{
						nativestringlen++;
					} while (0 != System.Runtime.InteropServices.Marshal.ReadByte(nativestring, nativestringlen));
				}
				byte[] rgb = new byte[nativestringlen];
				System.Runtime.InteropServices.Marshal.Copy(nativestring, rgb, 0, nativestringlen);
				string s = enc.GetString(rgb, 0, nativestringlen);
				return s;
			}
		}
    }
}
