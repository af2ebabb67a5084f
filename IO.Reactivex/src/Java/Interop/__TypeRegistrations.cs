/*
 * Registers a table with Java.Interop's TypeManager that turns Java class names from five
 * io/reactivex internal packages into .NET types. RegisterPackages hands over each package prefix
 * together with a lookup delegate. The first time a class under a prefix is looked up, that
 * package's delegate builds its "javaName:managedName" table and passes it, with the class name,
 * to Lookup. Lookup asks TypeManager for the matching managed name and resolves it through
 * Type.GetType. All later calls reuse the tables, which are kept in static fields.
 */
namespace Java.Interop {
	class __TypeRegistrations {
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		public static void RegisterPackages()
		{
			// The two arrays pair by position, so the package at each index is served by the
			// delegate at the same index. Adding, removing or reordering a package means changing
			// both arrays together.
			global::Java.Interop.TypeManager.RegisterPackages (
					new string[]{
							"io/reactivex/internal/operators/completable",
							"io/reactivex/internal/operators/flowable",
							"io/reactivex/internal/operators/observable",
							"io/reactivex/internal/operators/single",
							"io/reactivex/internal/schedulers",
					},
					new global::System.Converter<string,global::System.Type>[]{
							lookup_io_reactivex_internal_operators_completable_package,
							lookup_io_reactivex_internal_operators_flowable_package,
							lookup_io_reactivex_internal_operators_observable_package,
							lookup_io_reactivex_internal_operators_single_package,
							lookup_io_reactivex_internal_schedulers_package,
					}
			);
		}

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			// TypeManager.LookupTypeMapping searches the entries for javaType and gives back the
			// part after the colon, or null when the class is not listed.
			string t = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			// An unlisted Java class returns null at once, so Type.GetType is never handed null.
			if (t == null)
				return null;
			// If the managed name matches no loadable type, Type.GetType(string) returns null, so
			// callers also see null in that case.
			return global::System.Type.GetType (t);
		}

		/// <summary>
		/// This stays null until the first completable lookup fills it. After that the same array
		/// is reused.
		/// </summary>
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static string[] package_io_reactivex_internal_operators_completable_mappings;

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static global::System.Type lookup_io_reactivex_internal_operators_completable_package (string klass)
		{
			// The table is built on first use, so only packages that are actually looked up
			// allocate their strings. Managed names are not a mechanical rename of Java names:
			// CompletableDelay$Delay$OnComplete maps to CompletableDelay/Delay/OnCompleteThread,
			// so every pair must be listed explicitly.
			if (package_io_reactivex_internal_operators_completable_mappings == null) {
				package_io_reactivex_internal_operators_completable_mappings = new string[]{
					"io/reactivex/internal/operators/completable/CompletableDelay$Delay$OnComplete:IO.Reactivex.Internal.Operators.Completable.CompletableDelay/Delay/OnCompleteThread",
					"io/reactivex/internal/operators/completable/CompletableDelay$Delay$OnError:IO.Reactivex.Internal.Operators.Completable.CompletableDelay/Delay/OnErrorThread",
					"io/reactivex/internal/operators/completable/CompletableOnErrorComplete$OnError:IO.Reactivex.Internal.Operators.Completable.CompletableOnErrorComplete/OnErrorCompletableObserver",
				};
			}
			return Lookup (package_io_reactivex_internal_operators_completable_mappings, klass);
		}

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static string[] package_io_reactivex_internal_operators_flowable_mappings;

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static global::System.Type lookup_io_reactivex_internal_operators_flowable_package (string klass)
		{
			// Nesting depth can differ between the two sides.
			// FlowableDelaySubscriptionOther$DelaySubscriber$DelaySubscription maps to
			// FlowableDelaySubscriptionOther/DelaySubscription, which skips the DelaySubscriber
			// level.
			if (package_io_reactivex_internal_operators_flowable_mappings == null) {
				package_io_reactivex_internal_operators_flowable_mappings = new string[]{
					"io/reactivex/internal/operators/flowable/FlowableDelay$DelaySubscriber$OnComplete:IO.Reactivex.Internal.Operators.Flowable.FlowableDelay/DelaySubscriber/OnCompleteThread",
					"io/reactivex/internal/operators/flowable/FlowableDelay$DelaySubscriber$OnError:IO.Reactivex.Internal.Operators.Flowable.FlowableDelay/DelaySubscriber/OnErrorThread",
					"io/reactivex/internal/operators/flowable/FlowableDelay$DelaySubscriber$OnNext:IO.Reactivex.Internal.Operators.Flowable.FlowableDelay/DelaySubscriber/OnNextThread",
					"io/reactivex/internal/operators/flowable/FlowableDelaySubscriptionOther$DelaySubscriber$DelaySubscription:IO.Reactivex.Internal.Operators.Flowable.FlowableDelaySubscriptionOther/DelaySubscription",
					"io/reactivex/internal/operators/flowable/FlowableSubscribeOn$SubscribeOnSubscriber$Request:IO.Reactivex.Internal.Operators.Flowable.FlowableSubscribeOn/SubscribeOnSubscriber/RequestThread",
				};
			}
			return Lookup (package_io_reactivex_internal_operators_flowable_mappings, klass);
		}

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static string[] package_io_reactivex_internal_operators_observable_mappings;

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static global::System.Type lookup_io_reactivex_internal_operators_observable_package (string klass)
		{
			// Here the managed names use a Runnable suffix: ObservableDelay$DelayObserver$OnNext
			// becomes ObservableDelay/DelayObserver/NextRunnable.
			if (package_io_reactivex_internal_operators_observable_mappings == null) {
				package_io_reactivex_internal_operators_observable_mappings = new string[]{
					"io/reactivex/internal/operators/observable/ObservableDelay$DelayObserver$OnComplete:IO.Reactivex.Internal.Operators.Observable.ObservableDelay/DelayObserver/CompleteRunnable",
					"io/reactivex/internal/operators/observable/ObservableDelay$DelayObserver$OnError:IO.Reactivex.Internal.Operators.Observable.ObservableDelay/DelayObserver/ErrorRunnable",
					"io/reactivex/internal/operators/observable/ObservableDelay$DelayObserver$OnNext:IO.Reactivex.Internal.Operators.Observable.ObservableDelay/DelayObserver/NextRunnable",
				};
			}
			return Lookup (package_io_reactivex_internal_operators_observable_mappings, klass);
		}

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static string[] package_io_reactivex_internal_operators_single_mappings;

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static global::System.Type lookup_io_reactivex_internal_operators_single_package (string klass)
		{
			// Both entries drop the Java Delay level, for example SingleDelay$Delay$OnSuccess
			// becomes SingleDelay/OnSuccess.
			if (package_io_reactivex_internal_operators_single_mappings == null) {
				package_io_reactivex_internal_operators_single_mappings = new string[]{
					"io/reactivex/internal/operators/single/SingleDelay$Delay$OnError:IO.Reactivex.Internal.Operators.Single.SingleDelay/OnError",
					"io/reactivex/internal/operators/single/SingleDelay$Delay$OnSuccess:IO.Reactivex.Internal.Operators.Single.SingleDelay/OnSuccess",
				};
			}
			return Lookup (package_io_reactivex_internal_operators_single_mappings, klass);
		}

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static string[] package_io_reactivex_internal_schedulers_mappings;

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static global::System.Type lookup_io_reactivex_internal_schedulers_package (string klass)
		{
			// Only one schedulers class is listed, so any other class under this prefix gets null
			// from Lookup.
			if (package_io_reactivex_internal_schedulers_mappings == null) {
				package_io_reactivex_internal_schedulers_mappings = new string[]{
					"io/reactivex/internal/schedulers/SchedulerWhen$CreateWorkerFunction$WorkerCompletable:IO.Reactivex.Internal.Schedulers.SchedulerWhen/WorkerCompletable",
				};
			}
			return Lookup (package_io_reactivex_internal_schedulers_mappings, klass);
		}
	}
}
