/*
 * Describes a supplier mapped to the SQLite table tblSuppliers, with supplier and client ids, an
 * active flag and a name.
 */
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Table;
using SQLite;
using Xamarin.Forms;
using Prism.Mvvm;
namespace Syrovex.Models
{
    [Table("tblSuppliers")]
    public class SupplierModel : BindableBase
    {
        public int supplier_id { get; set; }

        public int client_id { get; set; }

        public bool is_active { get; set; }

        public string supplier_name { get; set; }

        private bool _isSelected = false;
        /// <summary>
        /// Only IsSelected goes through SetProperty, so it is the only property that notifies
        /// bindings when it changes.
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
