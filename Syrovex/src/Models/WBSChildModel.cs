/*
 * Wraps a LocationWBSTable row as a selectable list item. It exposes the row's name and id, plus a
 * colour that follows the selection state.
 */
using Syrovex.Database.Tables;
using Xamarin.Forms;
using Prism.Mvvm;

namespace Syrovex.Models
{
    public class WBSChildModel : BindableBase
    {
        private bool _isSelected = false;

        /// <summary>
        /// WBSName and TypeID read from this row on every get.
        /// </summary>
        public WBSChildModel(LocationWBSTable wbs)
        {
            WBSTable = wbs;
        }

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                SetProperty(ref _isSelected, value);
                // SelectColor is computed from IsSelected, so it must be announced here or a bound
                // view keeps the old colour.
                RaisePropertyChanged(nameof(SelectColor));
            }
        }

        public Color SelectColor
        {
            get
            {
                // Both colours are looked up in the application resources each time the property
                // is read.
                return IsSelected ? (Color)App.Current.Resources["SelectionColor"] : (Color)App.Current.Resources["TextColor"];
            }
        }

        public string WBSName
        {
            get
            {
                return WBSTable.wbs_name;
            }
        }

        public int TypeID
        {
            get
            {
                return WBSTable.wbs_id;
            }
        }

        public LocationWBSTable WBSTable { get; }
    }
}
