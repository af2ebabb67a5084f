/*
 * Presents the state of one sign-in or sign-out as properties backed entirely by a repository
 * object from SignInSignOutRepository.GetInstance(), with the service storing nothing itself.
 * Identity values such as the names, UserID, UserGuid and the profile photo are read-only here, so
 * they can only reach the repository by other routes such as the forwarded SetData. Location,
 * zone, supplier, visit-type, induction-update and PPE values can be set by callers. Reset is
 * passed straight through.
 */
using Syrovex.Database.Tables;
using Syrovex.Models;
using Syrovex.Utils;
using System;
using System.Collections.Generic;

namespace Syrovex.Services
{
    public class SignInSignOutService : ISignInSignOutService
    {
        /// <summary>
        /// Sole holder of the sign-in/out data; readonly, set once in the constructor.
        /// </summary>
        private readonly SignInSignOutRepository _signInSignOutRepository;

        public SignInSignOutService()
        {
            _signInSignOutRepository = SignInSignOutRepository.GetInstance();
        }

        /// <summary>
        /// This service has no setters for these read-only properties, so callers cannot change
        /// them through it; their values are whatever the repository holds, for example after
        /// SetData.
        /// </summary>
        public bool IsSignInItem => _signInSignOutRepository.IsSignInItem;
        public string FirstName => _signInSignOutRepository.FirstName;
        public string SecondName => _signInSignOutRepository.SecondName;
        public string CompanyName { get => _signInSignOutRepository.CompanyName; set => _signInSignOutRepository.CompanyName = value; }
        public int ClientId { get => _signInSignOutRepository.ClientID; set => _signInSignOutRepository.ClientID = value; }
        public int UserID => _signInSignOutRepository.UserID;
        /// <summary>
        /// Returns the repository's ProfilePhoto, which is stored separately from SignInOutPhoto
        /// below.
        /// </summary>
        public byte[] Photo => _signInSignOutRepository.ProfilePhoto;
        public byte[] SignInOutPhoto { get => _signInSignOutRepository.SignInOutPhoto; set => _signInSignOutRepository.SignInOutPhoto = value; }
        /// <summary>
        /// UserGuid is read-only, while UserGuidHex below is settable and stored apart from it;
        /// this service never derives one from the other, so keeping the two consistent is up to
        /// the caller.
        /// </summary>
        public Guid UserGuid => _signInSignOutRepository.UserGuid;
        public int WBSId { get => _signInSignOutRepository.WBSId; set => _signInSignOutRepository.WBSId = value; }
        /// <summary>
        /// These three are nullable, unlike WBSId and ClientId, so readers must allow for no value
        /// having been stored.
        /// </summary>
        public int? TimeLogsLocationWBSId { get => _signInSignOutRepository.TimeLogsLocationWBSId; set => _signInSignOutRepository.TimeLogsLocationWBSId = value; }
        public int? LocationOverride { get => _signInSignOutRepository.LocationOverride; set => _signInSignOutRepository.LocationOverride = value; }
        public int? ClientIdOverride { get => _signInSignOutRepository.ClientIdOverride; set => _signInSignOutRepository.ClientIdOverride = value; }
        /// <summary>
        /// Held as a string rather than a date, so its format is whatever the caller assigns.
        /// </summary>
        public string LoginDate { get => _signInSignOutRepository.LoginDate; set => _signInSignOutRepository.LoginDate = value; }
        public string ZoneName { get => _signInSignOutRepository.ZoneName; set => _signInSignOutRepository.ZoneName = value; }
        public int LoginZoneId { get => _signInSignOutRepository.LoginZoneId; set => _signInSignOutRepository.LoginZoneId = value; }
        public int LogoutZoneId { get => _signInSignOutRepository.LogoutZoneId; set => _signInSignOutRepository.LogoutZoneId = value; }
        public int SupplierId { get => _signInSignOutRepository.SupplierID; set => _signInSignOutRepository.SupplierID = value; }
        public string SupplierName { get => _signInSignOutRepository.SupplierName; set => _signInSignOutRepository.SupplierName = value; }
        public int LoginDeviceId { get => _signInSignOutRepository.LoginDeviceId; set => _signInSignOutRepository.LoginDeviceId = value; }
        public string Mobile { get => _signInSignOutRepository.Mobile; set => _signInSignOutRepository.Mobile = value; }
        public bool IsUpdateVisitType { get => _signInSignOutRepository.IsUpdateVisitType; set => _signInSignOutRepository.IsUpdateVisitType = value; }
        public int VisitTypeId { get => _signInSignOutRepository.VisitTypeId; set => _signInSignOutRepository.VisitTypeId = value; }
        public int UserTypeId { get => _signInSignOutRepository.UserTypeId; set => _signInSignOutRepository.UserTypeId = value; }
        public int TradeId { get => _signInSignOutRepository.TradeID; set => _signInSignOutRepository.TradeID = value; }
        /// <summary>
        /// Maps to the repository's lowercase breeamTemplateModel member, so searching the
        /// repository for BreeamTemplate will not find it.
        /// </summary>
        public BreeamTemplateModel BreeamTemplate { get => _signInSignOutRepository.breeamTemplateModel; set => _signInSignOutRepository.breeamTemplateModel = value; }
        public bool IsUpdateDataProtection { get => _signInSignOutRepository.IsUpdateDataProtection; set => _signInSignOutRepository.IsUpdateDataProtection = value; }
        public bool IsUpdateHealthAndSafety { get => _signInSignOutRepository.IsUpdateHealthAndSafety; set => _signInSignOutRepository.IsUpdateHealthAndSafety = value; }
        public bool IsUpdateJobSafety { get => _signInSignOutRepository.IsUpdateJobSafety; set => _signInSignOutRepository.IsUpdateJobSafety = value; }
        public IEnumerable<UserPPEModel> SelectedPPE { get => _signInSignOutRepository.SelectedPPEList; set => _signInSignOutRepository.SelectedPPEList = value; }
        public int FPMatchQuality { get => _signInSignOutRepository.FPMatchQuality; set => _signInSignOutRepository.FPMatchQuality = value; }
        public int TokenTypeId { get => _signInSignOutRepository.TokenTypeId; set => _signInSignOutRepository.TokenTypeId = value; }
        public string UserGuidHex { get => _signInSignOutRepository.UserGuidHex; set => _signInSignOutRepository.UserGuidHex = value; }

        /// <summary>
        /// Forwarded unchanged; this is one route by which model data can reach the read-only
        /// properties above.
        /// </summary>
        public void SetData(OperativeDetailModel model)
        {
            _signInSignOutRepository.SetData(model);
        }

        public void Reset()
        {
            _signInSignOutRepository.Reset();
        }
    }
}
