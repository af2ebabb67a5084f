namespace Syrovex.Models
{
    /// <summary>
    /// A row of tblClients: the data protection text and the enrolment credit.
    /// </summary>
    public class ClientsModel
    {
        public string ds_text { get; set; }

        public int total_credit { get; set; }

        public int credit_usage { get; set; }
    }
}
