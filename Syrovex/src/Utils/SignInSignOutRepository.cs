/*
 * Keeps the details of the sign-in or sign-out in progress in one lazily created shared object
 * that callers fetch through GetInstance. SetData copies an OperativeDetailModel into it, and the
 * two photo properties shrink large images on assignment, according to the app settings read at
 * that moment. Reset writes placeholder values back into the same object, and Clear does this
 * through Reset, so references held elsewhere see the cleared state rather than a new object.
 * UserGuid, LoginDeviceId, the camera heights and IsSignInItem are not touched by Reset and carry
 * over until SetData or a caller overwrites them.
 */
using Syrovex.Database.Tables;

using Syrovex.Models;
using System;
using System.Collections.Generic;

namespace Syrovex.Utils
{
    public class SignInSignOutRepository
    {
        private static SignInSignOutRepository _signInSignOutRepository;
        private byte[] _signInOutPhoto;
        private byte[] _profilePhoto;

        /// <summary>
        /// Builds the instance on the first call. Every later call returns that same object, since
        /// the static field is assigned nowhere else.
        /// </summary>
        public static SignInSignOutRepository GetInstance()
        {
            if (_signInSignOutRepository == null)
                _signInSignOutRepository = new SignInSignOutRepository();

            return _signInSignOutRepository;
        }

        public string FirstName { get; set; }
        public string SecondName { get; set; }
        /// <summary>
        /// Holds the model's text form of the user GUID alongside the typed Guid in UserGuid. Reset
        /// empties this one but leaves UserGuid unchanged.
        /// </summary>
        public string UserGuidHex { get; set; }
        public Guid UserGuid { get; set; }
        public string ZoneName { get; set; }
        public int ZoneId { get; set; }
        public string SupplierName { get; set; }
        public string TokenNumber { get; set; }
        public int TokenTypeId { get; set; }
        public int RetryCount { get; set; }
        public int UserTypeId { get; set; }
        public int VisitTypeId { get; set; }
        public int UserID { get; set; }
        public string CardNumber { get; set; }
        public int ClientID { get; set; }
        /// <summary>
        /// The stored bytes can differ from the bytes assigned, because the setter may replace them
        /// with a resized copy.
        /// </summary>
        public byte[] SignInOutPhoto
        {
            get => _signInOutPhoto;
            set
            {
                var settings = AppSettingsRepository.GetInstance();
                // Resizes only when resizing is switched on and the image is larger than the byte
                // threshold. For example, with a threshold of 200000, a 350000-byte image is
                // resized to the configured size (one value passed for both width and height) at
                // the configured quality, while a 150000-byte image or null is stored as given.
                // Settings are read on every assignment, so a settings change applies to the next
                // photo set.
                if (settings.ResizeTimelogImage && value != null && value.Length > settings.ReszieImageMaxThreshold)
                {
                    _signInOutPhoto = CommonUtil.ResizeImage(value, settings.ResizeTimelogImageWidthHeight,
                        settings.ResizeTimelogImageWidthHeight, settings.ResizeTimelogImageQuality);
                }
                else
                {
                    _signInOutPhoto = value;
                }
            }
        }

        public byte[] ProfilePhoto
        {
            get => _profilePhoto;
            set
            {
                var settings = AppSettingsRepository.GetInstance();
                // Uses the same switch and byte threshold as the sign-in/out photo, but with the
                // profile size and quality settings.
                if (settings.ResizeTimelogImage && value != null && value.Length > settings.ReszieImageMaxThreshold)
                {
                    _profilePhoto = CommonUtil.ResizeImage(value, settings.ResizeProfileImageWidthHeight,
                        settings.ResizeProfileImageWidthHeight, settings.ResizeProfileImageQuality);
                }
                else
                {
                    _profilePhoto = value;
                }
            }
        }
        public int SupplierID { get; set; }
        public int TradeID { get; set; }
        public bool IsPinActive { get; set; }
        public bool Failed { get; set; }
        public bool IsBypassFacialRecognitionThreshold { get; set; }
        public string LoginDate { get; set; }
        public int LoginDeviceId { get; set; }
        public string Mobile { get; set; }
        public string OperativeName { get; set; }
        public string TradeName { get; set; }
        public string CompanyName { get; set; }
        public bool IsUpdateHealthAndSafety { get; set; }
        public bool IsUpdateDataProtection { get; set; }
        public bool IsUpdateJobSafety { get; set; }
        public bool IsUpdateVisitType { get; set; }
        public IEnumerable<UserPPEModel> SelectedPPEList { get; set; }
        public BreeamTemplateModel breeamTemplateModel { get; set; }
        /// <summary>
        /// Both camera heights are set only by SetData, from IsSignInItem, and keep their values
        /// through Reset.
        /// </summary>
        public int CamHeight { get; set; }
        public int CamHeightAndroid { get; set; }
        public int LoginZoneId { get; set; }
        public int LogoutZoneId { get; set; }
        public int WBSId { get; set; }
        public int? TimeLogsLocationWBSId { get; set; }
        public bool IsSignInItem { get; set; }
        public bool IsDualAuth { get; set; }
        public byte[] Signature { get; set; }
        public int FPMatchQuality { get; set; }
        public int? LocationOverride { get; set; }
        public int? ClientIdOverride { get; set; }

        private SignInSignOutRepository()
        {

        }

        /// <summary>
        /// Clears the session in place. The photos are assigned through their setters, where null
        /// skips resizing and is stored as is. LoginZoneId, LogoutZoneId and WBSId go to 0, while
        /// most other IDs go to -1.
        /// </summary>
        public void Reset()
        {
            FirstName = "";
            SecondName = "";
            UserGuidHex = "";
            ZoneName = "";
            SupplierName = "";
            TokenNumber = "";
            TokenTypeId = -1;
            VisitTypeId = -1;
            RetryCount = -1;
            ZoneId = -1;
            UserID = -1;
            CardNumber = "";
            ClientID = -1;
            SignInOutPhoto = null;
            SupplierID = -1;
            TradeID = -1;
            UserTypeId = -1;
            IsPinActive = false;
            Failed = false;
            IsBypassFacialRecognitionThreshold = false;
            LoginDate = "";
            OperativeName = "";
            CompanyName = "";
            LoginZoneId = 0;
            LogoutZoneId = 0;
            WBSId = 0;
            TradeName = "";
            IsUpdateJobSafety = false;
            IsUpdateHealthAndSafety = false;
            IsUpdateDataProtection = false;
            SelectedPPEList = null;
            breeamTemplateModel = null;
            Signature = null;
            TimeLogsLocationWBSId = null;
            LocationOverride = null;
            ClientIdOverride = null;
            ProfilePhoto = null;
            Mobile = "";
            CardNumber = "";
            IsDualAuth = false;
            FPMatchQuality = -1;
        }

        public void SetData(OperativeDetailModel model)
        {
            SupplierID = model.supplier_id;
            UserID = model.user_id;
            ClientID = model.client_id;
            IsPinActive = model.is_active;

            FirstName = model.first_name;
            SecondName = model.last_name;
            UserGuidHex = model.user_guid;
            UserGuid = model.UserGuid;
            SupplierName = model.supplier_name;
            TokenNumber = model.token_number;
            TokenTypeId = model.token_type_id;
            RetryCount = model.retry_count;

            UserTypeId = model.user_type_id;
            VisitTypeId = model.visit_type_id;

            TradeID = model.trade_id;

            // Both photos pass through their setters here, so a large model image may be stored as
            // a resized copy rather than as the model's own array.
            ProfilePhoto = model.photo;
            SignInOutPhoto = model.login_image;
            LoginDate = model.login_date;
            LoginDeviceId = model.login_device_id;
            Mobile = model.mobile;
            TradeName = model.trade_name;
            ZoneName = model.zone_name;
            ZoneId = model.zone_id;
            // For example, a sign-in item gives CamHeight 370 and CamHeightAndroid 70, while a
            // sign-out item gives 315 and 0.
            CamHeight = model.IsSignInItem ? 370 : 315; // to cater for smaller cam height
            CamHeightAndroid = model.IsSignInItem ? 70 : 0; // to cater for smaller cam height
            OperativeName = model.OperativeName;
            CompanyName = model.CompanyName;
            IsSignInItem = model.IsSignInItem;
            IsDualAuth = model.IsDualAuth;
            CardNumber = model.CardNumber;
            IsBypassFacialRecognitionThreshold = model.is_bypass_facial_recognition_threshold;
        }
        /// <summary>
        /// Resets the shared instance in place, so every holder of it sees the cleared session.
        /// </summary>
        public void Clear()
        {
            Reset();
        }
    }
}
