/*
 * Picks the row layout for a list of enrolment items: every row gets the detailed cell when the
 * shared enrolment repository grants admin more-detail access, otherwise the reduced cell.
 */
using Syrovex.Utils;
using Xamarin.Forms;

namespace Syrovex.CustomCells
{
    class EnrolOperativesTemplateSelector : DataTemplateSelector
    {
        private readonly DataTemplate enrolLessDetailDataTemplate;
        private readonly DataTemplate enrolMoreDetailDataTemplate;

        public EnrolOperativesTemplateSelector()
        {
            enrolLessDetailDataTemplate = new DataTemplate(typeof(EnrolLessDataViewCell));
            enrolMoreDetailDataTemplate = new DataTemplate(typeof(EnrolMoreDataViewCell));
        }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // The item is ignored, so all rows use one layout, chosen by the flag's value whenever
            // a row's template is selected.
            return UserEnrolmentRepository.GetInstance().IsAdminAccessToViewMoreUserDetails ? enrolMoreDetailDataTemplate : enrolLessDetailDataTemplate;
        }
    }
}
