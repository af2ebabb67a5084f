/*
 * Holds one sign-in or sign-out item as properties. These are the user's identity and photos,
 * zone, location and client overrides, and supplier, visit, user type and trade ids. They also
 * include update flags, selected PPE, match quality and token type, with SetData taking an
 * OperativeDetailModel.
 */
using Syrovex.Database.Tables;
using Syrovex.Models;
using System;
using System.Collections.Generic;

namespace Syrovex.Services
{
    public interface ISignInSignOutService
    {
        /// <summary>
        /// IsSignInItem and the members from FirstName to Photo have getters only in this
        /// interface, except CompanyName and ClientId, which are settable.
        /// </summary>
        bool IsSignInItem { get; }
        string FirstName { get; }
        string SecondName { get; }
        string CompanyName { get; set; }
        int ClientId { get; set; }
        int UserID { get; }
        Guid UserGuid { get; }
        byte[] Photo { get; }
        byte[] SignInOutPhoto { get; set; }
        int WBSId { get; set; }

        /// <summary>
        /// Nullable, unlike WBSId, so an unset value stays distinct from zero; the same holds for
        /// both overrides below.
        /// </summary>
        int? TimeLogsLocationWBSId { get; set; }
        int? LocationOverride { get; set; }
        int? ClientIdOverride { get; set; }
        string LoginDate { get; set; }
        string ZoneName { get; set; }
        int LoginZoneId { get; set; }
        int LogoutZoneId { get; set; }
        int SupplierId { get; set; }
        string SupplierName { get; set; }
        int LoginDeviceId { get; set; }
        string Mobile { get; set; }
        bool IsUpdateVisitType { get; set; }
        int VisitTypeId { get; set; }
        int UserTypeId { get; set; }
        int TradeId { get; set; }
        BreeamTemplateModel BreeamTemplate { get; set; }
        bool IsUpdateDataProtection { get; set; }
        bool IsUpdateHealthAndSafety { get; set; }
        bool IsUpdateJobSafety { get; set; }
        IEnumerable<UserPPEModel> SelectedPPE { get; set; }
        int FPMatchQuality { get; set; }
        int TokenTypeId { get; set; }
        string UserGuidHex { get; set; }

        void SetData(OperativeDetailModel model);
        void Reset();
    }
}
