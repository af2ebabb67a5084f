/*
 * Describes one PPE item with a mandatory flag and a selection flag. Only the selection goes
 * through SetProperty, so only changes to it notify bound views.
 */
using Xamarin.Forms;
using Prism.Mvvm;
namespace Syrovex.Models
{
    public class PPEModel:BindableBase
    {
        public int ppe_id { get; set; }

        public string ppe_item { get; set; }

        public bool ppeMandatory { get; set; }

        private bool _isPPESelected = false;
        public bool isPPESelected
        {
            get => _isPPESelected;
            set
            {
                SetProperty(ref _isPPESelected, value);
            }
        }

    }
}
