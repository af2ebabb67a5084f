/*
 * Holds registration details as plain strings, including DateTime, which is text rather than a
 * DateTime value.
 */
using System;
namespace Syrovex.Models
{
    public class RegistrationDetailsModel
    {
        public  string Name { get; set; }
        public  string Company { get; set; }
        public  string Mobile { get; set; }
        public  string SerialNumber { get; set; }
        public  string DateTime { get; set; }
    }
}
