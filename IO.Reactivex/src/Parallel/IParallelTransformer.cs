using System;
using Android.Runtime;

namespace IO.Reactivex.Parallel
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.reactivex.parallel']/interface[@name='ParallelTransformer']"
	[Register ("io/reactivex/parallel/ParallelTransformer", "", "IO.Reactivex.Parallel.IParallelTransformerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"Upstream", "Downstream"})]
	public interface IParallelTransformer : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex.parallel']/interface[@name='ParallelTransformer']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='io.reactivex.parallel.ParallelFlowable&lt;Upstream&gt;']]"
		[global::Android.Runtime.Register ("apply", "(Lio/reactivex/parallel/ParallelFlowable;)Lio/reactivex/parallel/ParallelFlowable;", "GetApply_Lio_reactivex_parallel_ParallelFlowable_Handler:IO.Reactivex.Parallel.IParallelTransformerInvoker, Naxam.RxJava2.Droid")]
		global::IO.Reactivex.Parallel.ParallelFlowable Apply (global::IO.Reactivex.Parallel.ParallelFlowable p0);

	}
}
