/*
 * Shows device log text. On navigation the current log is read into Logs, the available log file
 * names fill a picker, and the first name is selected. Later picker selections, or the load
 * command, read the chosen file and replace Logs. A ready flag set only at the end of
 * OnNavigatedTo blocks file loads until then, so the first automatic selection just records the
 * index and the current log stays on screen.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Syrovex.Services;
using Syrovex.ViewModels.Base;
using Prism.Commands;
using Prism.Navigation;

namespace Syrovex.ViewModels
{
    public class DeviceLogsPageViewModel : BaseNavigationViewModel
    {
        #region Property

        private string _logs;
        public string Logs { get { return _logs; } set => SetProperty(ref _logs, value); }

        /// <summary>
        /// A value of -1 means nothing is selected. The setter calls the loader on every
        /// assignment, even when the index has not changed.
        /// </summary>
        private int _pickerSelectedIndex = -1;
        public int PickerSelectedIndex { get { return _pickerSelectedIndex; }
            set {
                SetProperty(ref _pickerSelectedIndex, value);
                LoadLogFileFromPickerIndex(_pickerSelectedIndex);
            } }

        private ObservableCollection<string> _fileNameList;
        public ObservableCollection<string> FileNameList
        {
            get { return _fileNameList; }
            set
            {
                SetProperty(ref _fileNameList, value);
            }
        }

        public ICommand LoadLogsCommand { get; set; }

        /// <summary>
        /// Stays false until OnNavigatedTo finishes; while false, LoadLogFileFromPickerIndex does
        /// nothing.
        /// </summary>
        private bool _isReady = false;
        #endregion Property

        #region Constructor

        public DeviceLogsPageViewModel(INavigationService navigationService, ILocalLogsService localLogsService) : base(navigationService, localLogsService)
        {
            LoadLogsCommand = new DelegateCommand(LoadLogsClicked);
        }
        #endregion Constructor

        #region Method
        /// <summary>
        /// Reads the file and replaces Logs only when fileName is non-null and isDisplay is true;
        /// otherwise it returns an empty string and leaves Logs as it was. Each line is followed by
        /// Environment.NewLine, so lines "a" and "b" become "a", newline, "b", newline.
        /// </summary>
        private async Task<string> ReadFileAndDisplay(string fileName, bool isDisplay = false)
        {
            string fileData = "";
            if (fileName != null && isDisplay)
            {
                StringBuilder builder = new StringBuilder();

                IEnumerable<string> data = await LocalLogsService.ReadLogFile(fileName);
                foreach (string line in data)
                {
                    builder.Append(line);
                    builder.Append(Environment.NewLine);
                }

                fileData = builder.ToString();

                Logs = fileData;
            }
            return fileData;
        }

        private void LoadLogsClicked()
        {
            LoadLogFileFromPickerIndex(PickerSelectedIndex);
        }

        /// <summary>
        /// Loads only after the page is ready and for an index from 0 to Count - 1; -1 or any index
        /// past the end of the list is ignored.
        /// </summary>
        private async void LoadLogFileFromPickerIndex(int keyFileNameIndex)
        {
            if (_isReady && keyFileNameIndex >= 0 && FileNameList.Count > 0 && keyFileNameIndex < FileNameList.Count)
            {
                string fileName = FileNameList[keyFileNameIndex];

                await ReadFileAndDisplay(fileName, true);
            }
        }

        /// <summary>
        /// Holds IsBusy while the current log and file names are read. It selects index 0 before
        /// setting the ready flag, so that first selection does not replace the current log.
        /// </summary>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            IsBusy = true;

            StringBuilder builder = new StringBuilder();

            //get current log
            IEnumerable<string> data = await LocalLogsService.ReadCurrentLogFile();
            foreach (string line in data)
            {
                builder.Append(line);
                builder.Append(Environment.NewLine);
            }

            Logs = builder.ToString();

            //get all other log files
            List<string> lstFileName = LocalLogsService.GetAllLogFileName();
            FileNameList = new ObservableCollection<string>(lstFileName);

            //select the first log file
            if (FileNameList.Count > 0)
            {
                PickerSelectedIndex = 0;
            }

            IsBusy = false;
            _isReady = true;
        }
        #endregion Method
    }
}
