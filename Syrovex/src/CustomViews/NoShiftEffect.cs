/*
 * Routing effect that Xamarin.Forms resolves to a platform effect registered under the given full
 * name.
 */
using Xamarin.Forms;

namespace Syrovex.CustomViews
{
    public class NoShiftEffect : RoutingEffect
    {
        public NoShiftEffect() : base("MyCompany.NoShiftEffect") { }
    }
}
