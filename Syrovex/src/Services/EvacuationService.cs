/*
 * Exposes evacuation details (type, auth user, user IDs to insert and two mode flags) through
 * IEvacuationService by delegating every member to the object returned by
 * EvacuationRepository.GetInstance(). This class stores nothing itself, so separate
 * EvacuationService objects read and write whatever that repository holds, and Reset is passed to
 * the repository unchanged.
 */
using Syrovex.Utils;
using System.Collections.Generic;

namespace Syrovex.Services
{
    public class EvacuationService : IEvacuationService
    {
        private readonly EvacuationRepository _evacuationRepository;

        public EvacuationService()
        {
            // Fetched once per service instance, with no injection; every property below goes
            // through this reference.
            _evacuationRepository = EvacuationRepository.GetInstance();
        }

        public int EvacuationTypeId
        {
            get => _evacuationRepository.EvacuationTypeId;
            set => _evacuationRepository.EvacuationTypeId = value;
        }

        public string EvacuationTypeName
        {
            get => _evacuationRepository.EvacuationTypeName;
            set => _evacuationRepository.EvacuationTypeName = value;
        }

        /// <summary>
        /// Public names spell out Evacuation, while the repository members use the shorter Evac
        /// prefix (EvacAuthUserId, EvacAuthUserName, EvacAuthUserSignature, EvacUserIdsToInsert).
        /// </summary>
        public int EvacuationAuthUserId
        {
            get => _evacuationRepository.EvacAuthUserId;
            set => _evacuationRepository.EvacAuthUserId = value;
        }

        public string EvacuationAuthUserName
        {
            get => _evacuationRepository.EvacAuthUserName;
            set => _evacuationRepository.EvacAuthUserName = value;
        }

        public byte[] EvacuationAuthUserSignature
        {
            get => _evacuationRepository.EvacAuthUserSignature;
            set => _evacuationRepository.EvacAuthUserSignature = value;
        }

        /// <summary>
        /// The setter hands the given list reference to the repository with no null or duplicate
        /// check.
        /// </summary>
        public List<int> EvacuationUserIdsToInsert
        {
            get => _evacuationRepository.EvacUserIdsToInsert;
            set => _evacuationRepository.EvacUserIdsToInsert = value;
        }

        public bool IsToolBox
        {
            get => _evacuationRepository.IsToolBox;
            set => _evacuationRepository.IsToolBox = value;
        }

        public bool IsUseSignInUser
        {
            get => _evacuationRepository.IsUseSignInUser;
            set => _evacuationRepository.IsUseSignInUser = value;
        }

        /// <summary>
        /// The only operation this class offers; what it clears is decided entirely by the
        /// repository.
        /// </summary>
        public void Reset()
        {
            _evacuationRepository.Reset();
        }
    }
}
