/*
 * Pairs a name with a value; the constructor sets both, and both stay writable afterwards.
 */
namespace Syrovex.Models
{
    public class DeviceInfoModel
    {
        public DeviceInfoModel(string name, string value)
        {
            DName = name;
            DValue = value;
        }

        public string DName { get; set; }
        public string DValue { get; set; }
    }
}
