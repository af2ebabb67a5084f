/*
 * Picks the list cell layout for operatives from the device idiom and an admin setting, never from
 * the item. With the setting on, phones get the phone detailed cell and other idioms get the
 * detailed cell. Without it, every device gets the brief cell.
 */
using Syrovex.Utils;
using Xamarin.Forms;

namespace Syrovex.CustomCells
{
    public class OperativesTemplateSelector : DataTemplateSelector
    {
        private readonly DataTemplate lessDetailDataTemplate;
        private readonly DataTemplate moreDetailDataTemplate;
        private readonly DataTemplate moreDetailDataPhoneTemplate;

        /// <summary>
        /// The three templates are built once, and the same instances are returned for every item.
        /// </summary>
        public OperativesTemplateSelector()
        {
            lessDetailDataTemplate = new DataTemplate(typeof(LessDataViewCell));
            moreDetailDataTemplate = new DataTemplate(typeof(MoreDataViewCell));
            moreDetailDataPhoneTemplate = new DataTemplate(typeof(MoreDataPhoneViewCell));
        }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (Xamarin.Forms.Device.Idiom == TargetIdiom.Phone)
            {
                // Read from the settings singleton on each call, so a change to the setting
                // affects only cells selected after it.
                if (AppSettingsRepository.GetInstance().IsAdminAccessForViewMoreDetailSigninList)
                {
                    return moreDetailDataPhoneTemplate;
                }

                return lessDetailDataTemplate;
            }
            else
            {
                if (AppSettingsRepository.GetInstance().IsAdminAccessForViewMoreDetailSigninList)
                {
                    return moreDetailDataTemplate;
                }

                return lessDetailDataTemplate;
            }
            
        }
    }
}
