using Syrovex.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Syrovex.Database.Interfaces
{
    /// <summary>
    /// Supplier lookups plus a generic insert.
    /// </summary>
    public interface ISupplierQueries
    {
        /// <summary>
        /// Inserting If Not Exist
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <returns></returns>
        Task<bool> InsertData<T>(T data);

        /// <summary>
        /// Reads every supplier stored locally.
        /// </summary>
        Task<List<SupplierModel>> GetSupplierList();

        /// <summary>
        /// Links the user to the given supplier.
        /// </summary>
        Task<bool> UpdateSupplier(int userId, int supplierId);
    }
}
