/*
 * Reads, inserts and updates Breeam template rows per user, and the time rows tied to them.
 */
using Syrovex.Database.Tables;
using System.Threading.Tasks;

namespace Syrovex.Database.Interfaces
{
    public interface IBreeamTemplateQueries
    {
        Task<BreeamTemplateModel> GetBreeamTemplateModel(int userId);

        /// <summary>
        /// The update takes both the in and out time ids, while InsertBreeamTimeModel takes only
        /// the in id.
        /// </summary>
        Task<bool> UpdateBreeamTimeModel(int timeIdIn, int timeIdOut, BreeamTemplateModel breeamModel);

        Task<bool> InsertBreeamTimeModel(int timeIdIn, BreeamTemplateModel breeamModel);

        Task<bool> UpdateBreeamTemplateModel(int userId, string paramQuery);

        Task<bool> InsertBreeamTemplate(BreeamTemplateModel breeamTemplateData);
    }
}
