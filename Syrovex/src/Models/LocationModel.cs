/*
 * Selectable location entry for a list. Id, Name and ClientId are plain properties, and only
 * IsSelected raises change notifications, through Prism's SetProperty.
 */
using Prism.Mvvm;

namespace Syrovex.Models
{
    /// <summary>
    /// Location model for selecting Location
    /// </summary>
    public class LocationModel : BindableBase
    {
        bool _isSelected;
        public int Id { get; set; }
        public string Name { get; set; }
        public int ClientId { get; set; }

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }
    }

}
