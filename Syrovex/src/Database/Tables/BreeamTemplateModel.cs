/*
 * Maps one row of tblBREEAMTemplate through sqlite-net's Table attribute. mileage and travel_time
 * are nullable, so an unanswered value stays null instead of becoming 0.
 */
using SQLite;

namespace Syrovex.Database.Tables
{
    /// <summary>
    /// The operative's saved travel answers (carbon capture), reused at the next sign-in.
    /// </summary>
    [Table("tblBREEAMTemplate")]
    public class BreeamTemplateModel
    {
        public int user_id { get; set; }

        public int location_id { get; set; }

        public int journey_type_id { get; set; }

        public int fuel_type_id { get; set; }

        public int? mileage { get; set; }

        public string postcode { get; set; }

        public string car_reg { get; set; }

        public int? travel_time { get; set; }

        /// <summary>
        /// Copies every column from model onto this existing instance. model must not be null, and
        /// anything holding a reference to this object sees the new values.
        /// </summary>
        public void copyBreeamTemplateModel(BreeamTemplateModel model)
        {
            user_id = model.user_id;
            location_id = model.location_id;
            journey_type_id = model.journey_type_id;
            fuel_type_id = model.fuel_type_id;
            mileage = model.mileage;
            postcode = model.postcode;
            car_reg = model.car_reg;
            travel_time = model.travel_time;
        }
    }
}
