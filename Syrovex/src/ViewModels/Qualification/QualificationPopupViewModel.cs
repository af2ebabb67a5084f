/*
 * Loads the signed-in user's expired qualifications and those due to expire, and exposes them to a
 * popup as two bound lists with visibility flags and height requests. InitializeAsync first hides
 * the OK button when the popup is reached from the face recognition sign in/out page. It then runs
 * the expired query, which in turn awaits the due-to-expire query, so both lists are filled in
 * that order inside one try block. Both queries use the same user ID and archive settings, and
 * both lists are filtered by the same archive rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Syrovex.Database;
using Syrovex.Models;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Commands;
using Prism.Navigation;
using Xamarin.Forms;

namespace Syrovex.ViewModels.Qualification
{
    public class QualificationPopupViewModel : Base.BaseViewModel, IInitializeAsync
    {
        private readonly DatabaseManager _database;
        #region Instances

        /// <summary>
        /// Set true for any non-empty raw result, then cleared again if filtering leaves the list
        /// empty.
        /// </summary>
        private bool _isQualificationExpired;
        public bool IsQualificationExpired
        {
            get => _isQualificationExpired;
            set => SetProperty(ref _isQualificationExpired, value);
        }

        private List<UserQualificationsModel> _qualificationList;
        public List<UserQualificationsModel> QualificationList
        {
            get => _qualificationList;
            set => SetProperty(ref _qualificationList, value);
        }

        /// <summary>
        /// Sum of a fixed per-row height over QualificationList: 30 per item on tablets and 45
        /// otherwise, so three items on a phone give 135. It is set to 0 when there is nothing to
        /// show.
        /// </summary>
        private double _qualificationHeightRequest;
        public double QualificationHeightRequest
        {
            get => _qualificationHeightRequest;
            set => SetProperty(ref _qualificationHeightRequest, value);
        }

        private List<UserQualificationsModel> _qualificationDueToExpireList;
        public List<UserQualificationsModel> QualificationDueToExpireList
        {
            get => _qualificationDueToExpireList;
            set => SetProperty(ref _qualificationDueToExpireList, value);
        }

        /// <summary>
        /// Same per-row sum as QualificationHeightRequest, built over the due-to-expire list.
        /// </summary>
        private double _qualificationDueToExpireHeightRequest;
        public double QualificationDueToExpireHeightRequest
        {
            get => _qualificationDueToExpireHeightRequest;
            set => SetProperty(ref _qualificationDueToExpireHeightRequest, value);
        }

        private bool _isQualificationDueToExpired;
        public bool IsQualificationDueToExpired
        {
            get => _isQualificationDueToExpired;
            set => SetProperty(ref _isQualificationDueToExpired, value);
        }

        /// <summary>
        /// Defaults to true, and only InitializeAsync hides it, for one source page.
        /// </summary>
        private bool _isOkButtonVisible = true;
        public bool IsOkButtonVisible
        {
            get => _isOkButtonVisible;
            set => SetProperty(ref _isOkButtonVisible, value);
        }

        /// <summary>
        /// Gets or sets the ok command.
        /// </summary>
        /// <value>The ok command.</value>
        public DelegateCommand OkCommand { get; set; }

        #endregion
        #region Constructor
        public QualificationPopupViewModel(INavigationService navigationService,
                                           DatabaseManager databaseManager)
            : base(navigationService)
        {
            OkCommand = new DelegateCommand(OkClicked);
            _database = databaseManager;
        }

        #endregion
        #region Overrides
        public Task InitializeAsync(INavigationParameters parameters)
        {
            // NavigatedFromPage is optional. Without it, or with any other value, the OK button
            // stays visible.
            if (parameters.TryGetValue("NavigatedFromPage", out string value))
            {
                switch (value)
                {
                    case "FaceRecognitionSignInOutPage":
                        IsOkButtonVisible = false;
                        break;
                }
            }

            // The task is returned rather than awaited here, so a caller awaiting InitializeAsync
            // waits for both queries to finish.
            return GetExpiredOrDueToExpireQualifications();
        }

        private async Task GetExpiredOrDueToExpireQualifications()
        {
            try
            {
                // UserID comes from the sign-in/out singleton, and the two archive settings passed
                // to the query are the same ones the filtering below reads.
                var result = await _database.GetUserQualifications(SignInSignOutRepository.GetInstance().UserID,
                                                                    AppSettingsRepository.GetInstance().CheckQualificationsNonArchived,
                                                                    AppSettingsRepository.GetInstance().CheckQualificationsIncludingArchived);
                // A null result and an empty result both take the else branch, which hides the
                // expired section.
                if (result?.Count > 0)
                {
                    IsQualificationExpired = true;

                    // Archived items are kept only when CheckQualificationsIncludingArchived is
                    // true and CheckQualificationsNonArchived is non-zero. For example,
                    // IncludingArchived true with NonArchived 0 still keeps only non-archived
                    // items.
                    if (!AppSettingsRepository.GetInstance().CheckQualificationsIncludingArchived)
                    {
                        QualificationList = result.Where(x => x.is_archived == false).ToList();
                    }
                    else if (AppSettingsRepository.GetInstance().CheckQualificationsNonArchived == 0)
                    {
                        QualificationList = result.Where(x => x.is_archived == false).ToList();
                    }
                    else
                    {
                        // Copies the result into a new list object, while the items themselves are
                        // the ones the query returned.
                        QualificationList = new List<UserQualificationsModel>(result);
                    }

                    foreach (var item in QualificationList)
                    {
                        if (Device.Idiom == TargetIdiom.Tablet)
                        {
                            QualificationHeightRequest += 30;
                        }
                        else
                        {
                            QualificationHeightRequest += 45;
                        }

                        // Prefixes a bullet for display by changing the model's name itself, so
                        // the list shows it without a converter.
                        item.qualification_name = "• " + item.qualification_name;
                    }

                    // Filtering can remove every item from a non-empty result. In that case the
                    // section is hidden and its height cleared even though the query returned
                    // rows.
                    if (QualificationList.Count <= 0)
                    {
                        IsQualificationExpired = false;
                        QualificationHeightRequest = 0;
                    }
                }
                else
                {
                    QualificationHeightRequest = 0;
                    IsQualificationExpired = false;
                }

                // Awaited inside the try, so an exception from the due-to-expire query is also
                // caught and logged below.
                await GetDueToExpiredQualifications();
            }
            catch(Exception ex)
            {
                // Exceptions are logged and not rethrown, so InitializeAsync completes normally
                // and any list already set before the failure keeps its value.
                Logging.LogException(ex);
            }            
        }

        private async Task GetDueToExpiredQualifications()
        {
            // Same query as for expired items, with an extra true argument. Its result feeds only
            // the due-to-expire list.
            var dueToExpireResult = await _database.GetUserQualifications(
                SignInSignOutRepository.GetInstance().UserID,
                AppSettingsRepository.GetInstance().CheckQualificationsNonArchived,
                AppSettingsRepository.GetInstance().CheckQualificationsIncludingArchived,
                true);

            if (dueToExpireResult?.Count > 0)
            {
                IsQualificationDueToExpired = true;

                // Applies the same archive rule as the expired list: archived items stay only when
                // including archived is on and the non-archived setting is non-zero.
                if (!AppSettingsRepository.GetInstance().CheckQualificationsIncludingArchived)
                {
                    QualificationDueToExpireList = dueToExpireResult.Where(x => x.is_archived == false).ToList();
                }
                else if (AppSettingsRepository.GetInstance().CheckQualificationsNonArchived == 0)
                {
                    QualificationDueToExpireList = dueToExpireResult.Where(x => x.is_archived == false).ToList();
                }
                else
                {
                    QualificationDueToExpireList = new List<UserQualificationsModel>(dueToExpireResult);
                }

                // Covers a list that filtering has left empty, which hides the section in the same
                // way as an empty query result.
                if (QualificationDueToExpireList?.Count > 0)
                {
                    foreach (var item in QualificationDueToExpireList)
                    {
                        if (Device.Idiom == TargetIdiom.Tablet)
                        {
                            QualificationDueToExpireHeightRequest += 30;
                        }
                        else
                        {
                            QualificationDueToExpireHeightRequest += 45;
                        }

                        item.qualification_name = "• " + item.qualification_name;
                    }
                }
                else
                {
                    IsQualificationDueToExpired = false;
                    QualificationDueToExpireHeightRequest = 0;
                }
            }
            else
            {
                IsQualificationDueToExpired = false;
                QualificationDueToExpireHeightRequest = 0;
            }
        }
        #endregion
        #region Methods
        private void OkClicked()
        {
            // Closes the popup by navigating back. The returned task is not awaited.
            NavigationService.GoBackAsync();
        }
        #endregion
    }
}
