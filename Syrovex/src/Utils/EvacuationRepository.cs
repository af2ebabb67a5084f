/*
 * Holds the evacuation choices made across pages in one shared, lazily created instance: the
 * selected type, the authorising user with their signature, and the user ids to record. Reset
 * clears all of these.
 */
using System.Collections.Generic;

namespace Syrovex.Utils
{
    public class EvacuationRepository
    {

        private static EvacuationRepository _evacuationRepository;

        private EvacuationRepository() { }

        public static EvacuationRepository GetInstance()
        {
            if (_evacuationRepository == null)
            {
                _evacuationRepository = new EvacuationRepository();
            }
            return _evacuationRepository;
        }

        //Selected Evacuation
        public int EvacuationTypeId { get; set; }

        public string EvacuationTypeName { get; set; }

        //Selected Evacuation User
        public int EvacAuthUserId { get; set; }

        public string EvacAuthUserName { get; set; }

        public byte[] EvacAuthUserSignature { get; set; }

        /// <summary>
        /// This stays null until it is assigned and becomes null again after Reset, so readers must
        /// check for null before iterating.
        /// </summary>
        public List<int> EvacUserIdsToInsert { get; set; }

        public bool IsToolBox { get; set; } = false;

        public bool IsUseSignInUser { get; set; } = false;

        /// <summary>
        /// Reset returns every property to its initial state, except that the names become empty
        /// strings rather than null.
        /// </summary>
        public void Reset()
        {
            EvacuationTypeId = 0;
            EvacuationTypeName = "";

            EvacAuthUserId = 0;
            EvacAuthUserName = "";
            EvacAuthUserSignature = null;
            EvacUserIdsToInsert = null;
            IsToolBox = false;
            IsUseSignInUser = false;
        }
    }
}
