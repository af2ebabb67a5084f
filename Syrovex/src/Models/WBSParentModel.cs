/*
 * Models one zone as an expandable group in a grouped list, where the collection holds the zone's
 * WBS child items only while expanded. The constructor builds all children once into a private
 * list. Expanding adds each of them to the visible collection, and collapsing clears it, so the
 * private list stays the source of the children. ResetChildSelection works over the private list,
 * so hidden children are cleared too. The group's icon and colour follow the expanded state and
 * are re-announced whenever that state changes.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using Syrovex.Database.Tables;
using Xamarin.Forms;

namespace Syrovex.Models
{
    public class WBSParentModel : ObservableCollection<WBSChildModel>
    {
        private bool _expanded;
        /// <summary>
        /// Holds every child whether or not it is shown; the base collection is only the visible
        /// subset.
        /// </summary>
        private readonly ObservableCollection<WBSChildModel> childs = new ObservableCollection<WBSChildModel>();

        /// <summary>
        /// zone must be non-null, since its WBSList is read here.
        /// </summary>
        public WBSParentModel(ZonesModel zone, bool expanded = false)
        {
            Zone = zone;
            _expanded = expanded;

            // A null Zone.WBSList gives a group with no children.
            if (zone.WBSList != null)
            foreach (var wbs in zone.WBSList)
            {
                childs.Add(new WBSChildModel(wbs));
            }

            // Starting expanded shows the children at once; otherwise the group starts empty and
            // fills on the first expand.
            if (expanded)
            {
                foreach(var child in childs)
                {
                    Add(child);
                }
            }
        }

        /// <summary>
        /// Zone stays null here. Set it before reading Name, HasChild or StateIcon, because each of
        /// them reads it.
        /// </summary>
        public WBSParentModel()
        {
        }

        public void ResetChildSelection()
        {
            foreach(var child in childs)
            {
                child.IsSelected = false;
            }
        }

        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                // Returning early on an unchanged value also stops a repeated expand from adding
                // the children a second time.
                if (_expanded == value)
                    return;

                _expanded = value;
                // StateIcon and SelectColor are derived from Expanded, so they are announced
                // together with it.
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Expanded)));
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(StateIcon)));
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(SelectColor)));

                // Children come from the list built at construction, so items added to
                // Zone.WBSList later never appear. Collapsing clears only the visible collection.
                if (_expanded)
                {
                    foreach (var item in childs)
                        Add(item);
                }
                else
                {
                    Clear();
                }
            }
        }

        public string StateIcon
        {
            get
            {
                // For example, a collapsed zone with two WBS rows gives down_arrow.png. Expanding
                // it gives up_arrow.png, and a zone with no rows gives an empty string.
                if(HasChild)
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
                else

                return "";
            }
        }

        public Xamarin.Forms.Color SelectColor
        {
            get
            {
                // The expanded and collapsed colours come from the application resources on each
                // read.
                if (Expanded)
                {
                    return (Color)App.Current.Resources["SelectionColor"];
                }
                else
                {
                    return (Color)App.Current.Resources["TextColor2"];
                }
            }
        }


        public bool HasChild
        {
            get
            {
                // Reads Zone.WBSList directly, so a null list and an empty list both count as
                // having no children.
                if(Zone.WBSList!=null&&Zone.WBSList.Count>0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public string Name
        {
            get
            {
                return Zone.zone_name;
            }
        }

        public ZonesModel Zone
        {
            get;
            set;
        }
    }
}
