/*
 * Builds a two-level, expandable list of locations and their zones for a Xamarin.Forms view. Each
 * ExpendableParentModel wraps one LocationApiResultModel and is itself the collection of its
 * visible child rows. It keeps a wrapper for every zone in a private list and copies them into
 * itself only while expanded, so collapsing clears the visible rows without losing each child's
 * selection state. ExpendableChildModel wraps one ZonesModel and exposes bindable name, id,
 * selection icon and text colour. Both colours are looked up from application resources on every
 * read.
 */
using Newtonsoft.Json;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Syrovex.Models
{
    public class ExpendableChildModel : Prism.Mvvm.BindableBase
    {
        private bool _isSelected = false;

        public ZonesModel Zone { get; }


        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                SetProperty(ref _isSelected, value);
                // SelectIcon has no backing field and depends on IsSelected, so its change is
                // announced by name; without this a bound check icon would not update. This line
                // runs even when SetProperty found no change.
                RaisePropertyChanged("SelectIcon");
            }
        }

        public string SelectIcon
        {
            get
            {
                // An empty string means no image is shown for an unselected zone.
                if (IsSelected)
                {
                    return "check_green.png";
                }
                else
                {
                    return "";
                }
            }
        }

        public Color ZoneTextColor
        {
            get
            {



                // Both resource keys are expected in Application.Current.Resources and must hold
                // Color values for these casts to succeed.
                Color textColor = (Color)Application.Current.Resources["GrayColor"];
                Color selectedtextColor = (Color)Application.Current.Resources["GreenBackgroundColor"];

                // Only the zone flagged IsCurrent gets the green colour; every other zone is gray.
                return Zone.IsCurrent ? selectedtextColor : textColor;
            }
        }



        public string ZoneName
        {
            get
            {
                return Zone.zone_name;
            }
        }

        public int TypeID
        {
            get
            {
                return Zone.zone_id;
            }
        }

        public ExpendableChildModel(ZonesModel zone)
        {
            Zone = zone;
        }


    }

    /// <summary>
    /// The parent row is the collection itself: items added to it are the rows currently shown
    /// under the location, while childs keeps the full list.
    /// </summary>
    public class ExpendableParentModel : ObservableCollection<ExpendableChildModel>
    {
        /// <summary>
        /// Filled once in the constructor with one wrapper per zone, and never cleared. It is the
        /// source copied in on expand and the list ResetChildSelection walks, even while collapsed.
        /// </summary>
        ObservableCollection<ExpendableChildModel> childs = new ObservableCollection<ExpendableChildModel>();
        private bool _expanded;

        public LocationApiResultModel Location { get; set; }
        public ExpendableParentModel(LocationApiResultModel location, bool expanded = false)
        {
            Location = location;
            _expanded = expanded;

            // Location and its Zones must be non-null here. HasChild separately treats a null
            // Zones as having no children.
            foreach (var item in location.Zones)
            {
                childs.Add(new ExpendableChildModel(item));
            }

            // Starting expanded fills the visible rows at once. _expanded was set directly, so the
            // constructor raises no Expanded notifications.
            if (expanded)
            {
                foreach (var item in childs)
                {
                    Add(item);
                }
            }
        }

        /// <summary>
        /// Leaves Location null. HasChild, StateIcon, Name and LocationTextColor read Location, so
        /// it must be assigned before they are used.
        /// </summary>
        public ExpendableParentModel()
        {
        }



        /// <summary>
        /// Walks childs rather than the visible collection, so selection is cleared on every zone
        /// even while the parent is collapsed.
        /// </summary>
        public void ResetChildSelection()
        {
            foreach (var item in childs)
            {
                item.IsSelected = false;
            }
        }
        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                // Setting the same value does nothing, so children are never appended twice. For
                // example, setting Expanded to true twice in a row skips the second call instead
                // of duplicating every zone row.
                if (_expanded != value)
                {
                    _expanded = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Expanded"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("StateIcon"));
                    // StateIcon and this parent's SelectIcon are both computed from Expanded, so
                    // they are announced alongside it.
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SelectIcon"));

                    if (_expanded)
                    {
                        foreach (var item in childs)
                        {
                            Add(item);
                        }
                    }
                    else
                    {
                        // Removes only the visible rows. The wrappers stay in childs with their
                        // IsSelected values for the next expand.
                        this.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// With no zones there is no arrow at all; otherwise the arrow points up while expanded and
        /// down while collapsed.
        /// </summary>
        public string StateIcon
        {
            get
            {
                if (HasChild)
                {
                    if (Expanded)
                    {
                        return "up_arrow.png";
                    }
                    else
                    {
                        return "down_arrow.png";
                    }

                }
                else return "";
            }
        }

        /// <summary>
        /// The parent shows a check whenever it is expanded, regardless of which children are
        /// selected.
        /// </summary>
        public string SelectIcon
        {
            get
            {
                if (Expanded)
                {
                    return "check_green.png";
                }
                else
                {
                    return "";
                }
            }
        }

        public bool HasChild
        {
            get
            {
                // A null Zones and an empty Zones both count as no children.
                if (Location.Zones != null && Location.Zones.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
        }

        public Color LocationTextColor
        {
            get
            {
                Color textColor = (Color)Application.Current.Resources["GrayColor"];
                Color selectedtextColor = (Color)Application.Current.Resources["GreenBackgroundColor"];

                return Location.IsCurrent ? selectedtextColor : textColor;
            }
        }

        public string Name
        {
            get
            {
                return Location.location_name;
            }
        }
    }
}
