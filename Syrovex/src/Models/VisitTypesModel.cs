/*
 * Describes a visit type with visit type and client ids, active and default flags, a name and a
 * colour string.
 */
using Xamarin.Forms;
using Prism.Mvvm;
namespace Syrovex.Models
{
    public class VisitTypesModel : BindableBase
    {
        public int visit_type_id { get; set; }

        public int client_id { get; set; }

        public bool is_active { get; set; }

        public string visit_name { get; set; }

        public bool is_default { get; set; }

        public string visit_name_colour { get; set; }

        private bool _isSelected = false;
        /// <summary>
        /// Only IsSelected goes through SetProperty, so the other properties raise no change
        /// notifications.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                SetProperty(ref _isSelected, value);
            }
        }

    }
}
