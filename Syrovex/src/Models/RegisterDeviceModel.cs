/*
 * Holds device registration fields: unique, serial and device ids, model info, a pre-registration
 * code, the registrant's name, company and mobile number, and an IsEncrypted flag.
 */
namespace Syrovex.Models
{
    public class RegisterDeviceModel
    {
        public  string Unique_device_id { get; set; }
        public  string Pre_registration_code { get; set; }
        public  string Full_name { get; set; }
        public  string Company_name { get; set; }
        public  string Mobile_number { get; set; }
        public  string Serial_id { get; set; }

        public  string Device_id { get; set; }
        public  string Device_model_info { get; set; }
        public  bool IsEncrypted { get; set; }

    }
}
