using Prism.Mvvm;

namespace Syrovex.Models
{
    /// <summary>
    /// Used for holding name and id of most configs, values
    /// </summary>
    public class NameIdModel : BindableBase
    {
        /// <summary>
        /// Name and id stay plain; only IsSelected notifies the UI.
        /// </summary>
        public int id { get; set; }
        public string name { get; set; }


        bool _isSelected = false;
        public bool IsSelected
        {
            get { return _isSelected; }
            set => SetProperty(ref _isSelected, value);
        }
    }
}
