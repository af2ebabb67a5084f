using Syrovex.Database.Tables;
using System.Threading.Tasks;

namespace Syrovex.Database.Interfaces
{
    /// <summary>
    /// Time log rows and their geo-location, image, failure and face-recognition extras.
    /// </summary>
    public interface ITimeLogQueries
    {
        Task<bool> InsertTimeLog(TimeLogsModel model);

        /// <summary>
        /// Links the coordinates and zone to an existing time log row by timeId.
        /// </summary>
        Task<bool> InsertTimeLogGeoLocation(double latitude, double longitude, int timeId, int zoneId);

        /// <summary>
        /// loginDate is passed as a string, so its format has to match the stored value.
        /// </summary>
        Task<TimeLogsModel> GetTimeLogsData(string loginDate, int userId);

        /// <summary>
        /// Update partner of the insert above, keyed by timeId and zoneId.
        /// </summary>
        Task<bool> UpdateTimeLogGeoLocation(double latitude, double longitude, int timeId, int zoneId);

        /// <summary>
        /// Adds the row if absent, otherwise updates it for that time id.
        /// </summary>
        Task<bool> AddOrUpdateTimeLogGeoLocationWBSTypeId(int time_id, int wbs_type_id);

        /// <summary>
        /// isWBS makes the update include the WBS fields.
        /// </summary>
        Task<bool> UpdateTimeLog(TimeLogsModel model, bool isWBS);

        /// <summary>
        /// Retrieve timelogs_images by timelogs id
        /// </summary>
        /// <param name="timeId">TimeLogId</param>
        /// <returns></returns>
        Task<TimeLogsImagesModel> GetTimeLogsImage(int timeId);

        /// <summary>
        /// Insert TimeLogs Image
        /// </summary>
        /// <param name="imagesModel">Model with atrribute from timelogsimages</param>
        /// <returns></returns>
        Task InsertTimeLogImage(TimeLogsImagesModel imagesModel);

        /// <summary>
        /// Update timeLogs Image
        /// </summary>
        /// <param name="imagesModel">Model with atrribute from timelogsimages</param>
        /// <returns></returns>
        Task UpdateTimeLogImage(TimeLogsImagesModel imagesModel);

        /// <summary>
        /// Insert into the TimeLogFailEvents Database
        /// </summary>
        /// <param name="timeLogFailedEvent"> The Model that will insert In the DataBase</param>
        /// <returns></returns>
        Task<bool> InsertTimeLogFailedEvent(TimeLogFailEventsTable timeLogFailedEvent);

        /// <summary>
        /// Updates the time log facial recognition data
        /// </summary>
        /// <param name="model">Model to update</param>
        /// <returns></returns>
        Task UpdateTimeLogFacialRecognition(TimeLogsFacialRecognitionModel model);

        /// <summary>
        /// Get latest Id from TimeLogs Table for user
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        Task<int> GetLatestTimeLogIdByUserId(int userId);

        /// <summary>
        /// Get Time Logs Facial Recognition Model
        /// </summary>
        /// <param name="timeId">TimeLogId</param>
        /// <returns></returns>
        Task<TimeLogsFacialRecognitionModel> GetTblTimeLogsFacialRecognition(int timeId);
    }
}
