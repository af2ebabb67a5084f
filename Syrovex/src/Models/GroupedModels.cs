using Syrovex.Database.Tables;
using System.Collections.ObjectModel;

namespace Syrovex.Models
{
    /// <summary>
    /// Admin option list, this is for displaying list in order, like Printer management, sync data,..
    /// </summary>
    public class GroupedAdminOptionsModel : ObservableCollection<NameIdModel>
    {
        public string Heading { get; set; }
        /// <summary>
        /// Returns this object, so edits through it change the group directly.
        /// </summary>
        public ObservableCollection<NameIdModel> AdminOptionList { get => this; }
    }
    /// <summary>
    /// Evacuation types list, this is for displaying Evacuation list in order, like Fire Drill, Bomb Threat..
    /// </summary>
    public class GroupedEvacTypesModel : ObservableCollection<EvacuationTypesTable>
    {
        public string Heading { get; set; }
        /// <summary>
        /// Returns this object, the same way as AdminOptionList.
        /// </summary>
        public ObservableCollection<EvacuationTypesTable> EvacTypeList { get => this; }
    }
}
