/*
 * Describes a WBS type with id, name, client id and active flag. Only IsSelected notifies bindings
 * when it changes.
 */
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Table;
using Xamarin.Forms;
using Prism.Mvvm;
namespace Syrovex.Models
{
    public class WBSTypeModel : BindableBase
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public int ClientId { get; set; }

        public bool IsActive { get; set; }

        private bool _isSelected = false;

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }
    }

}
