/*
 * Lets the user pick an operative by name or id in order to sign in or sign out. Initialize reads
 * the "Page" navigation parameter to choose the mode, and the mode decides which user query a
 * search runs. Every change to SearchText goes through a reactive pipeline that throttles it, runs
 * the query, and passes only the newest result to UpdateList on the main thread. In sign-out mode,
 * OnNavigatedTo loads a list straight away. Tapping an operative stores it in the sign-in/out
 * service and then moves on to PIN entry or identification.
 */
using System;
using System.Threading.Tasks;
using Syrovex.Database.Interfaces;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.ViewModels.Base;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Essentials;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using Xamarin.Forms;
using Syrovex.Utils;

namespace Syrovex.ViewModels
{
	public class SignInOutPageViewModel : BaseNavigationViewModel, IInitialize
	{
		private readonly IUserQueries _userQueries;
		private readonly ISignInSignOutService _signInOutService;

		private string _searchedText = "";
		public string SearchText
		{
			get => _searchedText;
			set
			{
				// Only a changed value switches on the loading state, so assigning the same text
				// again leaves the current list and message alone.
				if (!_searchedText.Equals(value))
				{
					IsDataNotReady = true;
					IsLoading = true;
					LoadingMessage = "";
				}
				SetProperty(ref _searchedText, value);
			}
		}

		/// <summary>
		/// Only Initialize sets this, so it stays false when no "Page" parameter arrives and the
		/// page then behaves as sign-out.
		/// </summary>
		private bool _isSignInPage;
		private ObservableCollection<OperativeDetailModel> _signInOutItemList;
		public ObservableCollection<OperativeDetailModel> SignInOutItemList
		{
			get => _signInOutItemList;
			set => SetProperty(ref _signInOutItemList, value);
		}

		public Command<OperativeDetailModel> UserListItemTappedCommand { get; set; }


		public SignInOutPageViewModel(INavigationService navigationService, IPageDialogService pageDialogService, IAppSettingsService appSettingsService, IUserQueries userQueries, ISignInSignOutService signInSignOutService)
			: base(navigationService: navigationService, pageDialogService: pageDialogService, appSettingsService: appSettingsService)
		{
			_userQueries = userQueries;
			_signInOutService = signInSignOutService;

			SignInOutItemList = new ObservableCollection<OperativeDetailModel>();

			UserListItemTappedCommand = new Command<OperativeDetailModel>(OnOperativeSelected);

			// The subscription starts before Initialize sets the mode, but the query reads
			// _isSignInPage only when each search actually runs.
			RxSearchEvent();
		}

		public void Initialize(INavigationParameters parameters)
		{
			HeaderText = "What is your name?";

			try
			{
				var pg = parameters["Page"]?.ToString();
				if (pg != null)
				{
					// Any value other than exactly "Sign in" selects sign-out mode.
					if ("Sign in".Equals(pg))
					{
						_isSignInPage = true;
						SubTitle = "Sign in - Your Name";
					}
					else
					{
						_isSignInPage = false;
						SubTitle = "Sign out - Your Name";
					}
				}
				ErrorMessage("Search operatives by name or id");
			}
			catch (Exception ex)
			{
				AppCenterLogging.LogCrash(ex);
			}
		}

		private async void SetUserLogOutList()
		{
			StartLoading(true);
			// This uses the same empty-text sign-out query that the search pipeline runs when
			// SearchText is empty.
			SignInOutItemList = await _userQueries.GetManualSignOutList("");
			if (SignInOutItemList.Count > 0)
			{
				StartLoading(false);
			}
			else
			{
				ErrorMessage("No operatives found");
			}
		}

		private void RxSearchEvent()
		{
			// Throttle waits until SearchText has stopped changing for 700 ms, so typing "a" then
			// "ab" within that window sends a single query for "ab".
			Observable
			.FromEventPattern<PropertyChangedEventArgs>(this, "PropertyChanged")
			.Where(x => x.EventArgs.PropertyName == "SearchText")
			.Throttle(TimeSpan.FromMilliseconds(700)) // filter out key-repeats that occur before 700ms
			.Select(_ => Observable.FromAsync(
					async (CancellationToken arg) =>
					{
						ObservableCollection<OperativeDetailModel> myList;
						try
						{
							myList = await GetOperativeDetailModels(SearchText)
								  .ConfigureAwait(false);
						}
						catch (Exception ex)
						{
							AppCenterLogging.LogCrash(ex);
							myList = new ObservableCollection<OperativeDetailModel>();
						}

						// Switch cancels this token once a newer search starts, so the result of
						// an outdated search is dropped.
						if (arg.IsCancellationRequested)
						{
							return new ObservableCollection<OperativeDetailModel>();
						}
						return myList;
					}))
			.Switch() // switch to new observable and cancel previous
			.Subscribe(list => Device.BeginInvokeOnMainThread(() => UpdateList(list)));
		}

		private async Task<ObservableCollection<OperativeDetailModel>> GetOperativeDetailModels(String searchStr)
		{
			var operatives = new ObservableCollection<OperativeDetailModel>();

			if (_isSignInPage)
			{
				// In sign-in mode, empty text returns an empty list without a query, while
				// sign-out mode queries even when the text is empty.
				if (!string.IsNullOrEmpty(searchStr))
				{
					operatives = await _userQueries.GetManualSignInList(searchStr);
				}
			}
			else
			{
				operatives = await _userQueries.GetManualSignOutList(searchStr);
			}
			return operatives;
		}

		private void UpdateList(ObservableCollection<OperativeDetailModel> operativeDetailModels)
		{
			SignInOutItemList = operativeDetailModels;

			if (SignInOutItemList.Count > 0)
			{
				StartLoading(false);
			}
			else
			{
				// An empty result shows "No operatives found" only after real text was searched;
				// otherwise it shows the search prompt again.
				if (!string.IsNullOrEmpty(SearchText))
				{
					ErrorMessage("No operatives found");
				}
				else
				{
					ErrorMessage("Search operatives by name or id");
				}
			}
		}

		public override void OnNavigatedTo(INavigationParameters parameters)
		{
			base.OnNavigatedTo(parameters);
			// The sign-in page starts empty and fills only as the user types.
			if (!_isSignInPage)
			{
				SetUserLogOutList();
			}
		}

		public async void OnOperativeSelected(OperativeDetailModel itemModel)
		{
			// A supplier_id below zero is treated as a failed lookup: the event is logged, an
			// alert is shown, and navigation returns to root.
			if (itemModel.supplier_id > -1)
			{
				// The operative is stored before navigating so the next page can read it from the
				// service.
				_signInOutService.SetData(itemModel);

				// With a PIN, the mode is passed on as "Page" to PIN entry; without one, the
				// identification page opens with no parameters.
				if (!string.IsNullOrEmpty(itemModel.Pin))
				{
					NavigationParameters parameters;
					if (_isSignInPage)
					{
						parameters = new NavigationParameters { { "Page", "Sign in" } };
					}
					else
					{
						parameters = new NavigationParameters { { "Page", "Sign out" } };
					}
					await NavigateToPage("PinNumberInputPage", parameters);
				}
				else
				{

					await NavigateToPage("IdentificationPage", null);
				}
			}
			else
			{
				Logging.LogEvent("PIN: Error in getting User info userId=" + itemModel.user_id + " supplierId=" + itemModel.supplier_id);
				await PageDialogService.DisplayAlertAsync("Alert", "Error Retrieving User Information. Please try again", "OK");
				await NavigateBackToRoot();
			}
		}
	}
}
