/*
 * Holds settable evacuation state: the type, the authorising user with a signature, the user ids
 * to insert and two flags, with a Reset call.
 */
using System.Collections.Generic;

namespace Syrovex.Services
{
    public interface IEvacuationService
    {
        int EvacuationTypeId { get; set; }
        string EvacuationTypeName { get; set; }
        int EvacuationAuthUserId { get; set; }
        string EvacuationAuthUserName { get; set; }
        byte[] EvacuationAuthUserSignature { get; set; }
        List<int> EvacuationUserIdsToInsert { get; set; }
        bool IsToolBox { get; set; }
        bool IsUseSignInUser { get; set; }

        void Reset();
    }
}
