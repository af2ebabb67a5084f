/*
 * Two tap handlers, one for a list row and one for its user image, each given that row's
 * OperativeDetailModel.
 */
using Syrovex.Models;

namespace Syrovex.Events
{
    public interface IListItemTappedCallback
    {
        void OnListItemClicked(OperativeDetailModel itemModel);

        void OnUserImageClicked(OperativeDetailModel itemModel);
    }
}
