using Com.Morpho.Morphosmart.Sdk;

namespace Syrovex.Models.FingerprintModels
{
    /// <summary>
    /// One finger's template as it is kept in tblUserTokens: the finger position (21 to 30), the
    /// template bytes and their revision number.
    /// </summary>
    public class FingerprintTemplate
    {
        private readonly int fingerPosition;
        private readonly byte[] template;
        private readonly int revisionNumber;

        public FingerprintTemplate(int fingerPosition, byte[] template, int revisionNumber)
        {
            this.fingerPosition = fingerPosition;
            this.template = template;
            this.revisionNumber = revisionNumber;
        }

        public int getFinger_position()
        {
            return fingerPosition;
        }

        public byte[] getTemplate()
        {
            return template;
        }

        public int getRevisionNumber()
        {
            return revisionNumber;
        }

        /// <summary>
        /// The template as the sensor stores it, in the format the sensor base is created with.
        /// </summary>
        public Template getMorphoTemplate()
        {
            Template morphoTemplate = new Template();
            morphoTemplate.TemplateType = global::Syrovex.Droid.Utils.FingerprintModels.FPUser.TEMPLATE_TYPE;
            morphoTemplate.SetData(template);
            return morphoTemplate;
        }
    }
}
