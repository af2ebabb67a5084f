/*
 * Declares an empty view model with only a parameterless constructor.
 */
namespace Syrovex.ViewModels
{
    public class BottomBarViewViewModel
    {
        public BottomBarViewViewModel()
        {
        }
    }
}
