/*
 * Saves a person being enrolled into the local database, reading every entered value from the
 * shared enrolment service and writing some saved ids back into it. The methods are separate calls
 * keyed by ids: the user insert stores whichever supplier id it is given, and the location, token
 * and card methods act on a given user id. Most inserts go through the generic InsertData call and
 * read the generated key back off the same table object after a successful insert, with -1
 * standing for a failed insert. Saving a card chains document rows, a lookup-or-create of the
 * qualification, a user qualification row with its document links, and finally a card token.
 */
using Syrovex.Database;
using Syrovex.Database.Interfaces;
using Syrovex.Database.Tables;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Utils;
using MvvmHelpers;
using Prism;
using Prism.Services;
using System;
using System.Threading.Tasks;

namespace LantaTra
{
    public class EnrolmentHelper : IEnrolmentHelper
    {
        /// <summary>
        /// Source of all entered enrolment data; SupplierId and TempUserGuid are also written back
        /// into it, so later calls see the saved values.
        /// </summary>
        private readonly IUserEnrolmentService _userEnrolmentService;
        private readonly IUserQueries _userQueries;
        private readonly ITypeQueries _typeQueries;
        private readonly ITokenQueries _tokenQueries;
        private readonly ISupplierQueries _supplierQueries;

        public EnrolmentHelper(IUserEnrolmentService userEnrolmentService, IUserQueries userQueries, ITypeQueries typeQueries, ITokenQueries tokenQueries, ISupplierQueries supplierQueries)
        {
            this._userEnrolmentService = userEnrolmentService;
            this._userQueries = userQueries;
            this._typeQueries = typeQueries;
            this._tokenQueries = tokenQueries;
            this._supplierQueries = supplierQueries;
        }

        /// <summary>
        /// Returns the supplier id already held by the enrolment service when it is zero or more;
        /// only a negative id causes a new active supplier row for the current client, named from
        /// the service. After a successful insert the generated id is written back to the service,
        /// so a second call reuses it instead of inserting again. A failed insert gives -1, and
        /// after a logged exception the id read at the start is returned.
        /// </summary>
        public async Task<int> SaveAndGetSupplierID()
        {
            int supplierId = _userEnrolmentService.SupplierId;
            try
            {
                if (supplierId < 0)
                {
                    SupplierTable supplierTable = new SupplierTable
                    {
                        client_id = AppSettingsRepository.GetInstance().LocationDetails.client_id,
                        is_active = true,
                        supplier_name = _userEnrolmentService.SupplierName,
                    };
                    bool successfulInsert = await _supplierQueries.InsertData<SupplierTable>(supplierTable);
                    if (successfulInsert)
                    {
                        // InsertData fills the generated key into supplierTable, so the new id is
                        // read from that object once the insert reports success.
                        supplierId = supplierTable.supplier_id;
                        _userEnrolmentService.SupplierId = supplierId;
                    }
                    else
                    {
                        supplierId = -1;
                    }
                }
            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return supplierId;
        }

        /// <summary>
        /// With a user id of zero or more, only the stored photo is replaced with the captured one
        /// and that same id is returned. Otherwise a new active user row is built from the entered
        /// details, the given supplier id and the default visit type, and its generated user_id is
        /// returned, or -1 when the insert fails. After a logged exception the id read at the start
        /// is returned.
        /// </summary>
        public async Task<int> SaveAndGetUserID(int supplierId)
        {
            int userId = _userEnrolmentService.UserID;
            try
            {
                if (userId >= 0)
                {
                    await _userQueries.UpdateUserPhoto(userId, _userEnrolmentService.CapturePhoto);
                }
                else
                {
                    UserTable userModel = new UserTable
                    {
                        first_name = _userEnrolmentService.FirstName,
                        last_name = _userEnrolmentService.LastName,
                        mobile = _userEnrolmentService.Mobile,
                        email = _userEnrolmentService.Email,
                        mobile_country_id = _userEnrolmentService.MobileCountryId,
                        photo = _userEnrolmentService.CapturePhoto,
                        client_id = AppSettingsRepository.GetInstance().LocationDetails.client_id,
                        is_active = true,
                        supplier_id = supplierId,
                        user_type_id = _userEnrolmentService.UserTypeId,
                        trade_id = _userEnrolmentService.TradeId,
                        visit_type_id = await _typeQueries.GetDefaultVisitTypeId(),
                        ext_user_id = 0,
                        temp_user_guid = Guid.NewGuid().ToString(),
                    };
                    // The new GUID is handed to the service before the insert runs, so the service
                    // holds it even when the insert then fails.
                    _userEnrolmentService.TempUserGuid = userModel.temp_user_guid;

                    bool successfulInsert = await _supplierQueries.InsertData<UserTable>(userModel);
                    if (successfulInsert)
                    {
                        // As with the supplier insert, the generated key is read back from the
                        // object passed to InsertData.
                        userId = userModel.user_id;
                    }
                    else
                    {
                        userId = -1;
                    }
                }

            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return userId;
        }

        /// <summary>
        /// A sign-in location override wins when set; with a null override the device's configured
        /// location_id is used instead. The chosen location and the user id go to
        /// UpdateDataProtectionVisible, whose result is returned.
        /// </summary>
        public async Task<bool> UpdateUserLocation(int userId)
        {
            int locationId = SignInSignOutRepository.GetInstance().LocationOverride == null ? AppSettingsRepository.GetInstance().LocationDetails.location_id : (int)SignInSignOutRepository.GetInstance().LocationOverride;
            return await _userQueries.UpdateDataProtectionVisible(locationId, userId);
        }

        /// <summary>
        /// Writes an active first-revision token of type 41 for this user on the given device, with
        /// no token data and valid from the current time at seven fractional digits, and returns
        /// whether the insert worked.
        /// </summary>
        public async Task<bool> InsertUserManualToken(int userId, int deviceId)
        {
            TableUserTokens model = new TableUserTokens
            {
                user_id = userId,
                is_active = 1,
                revision_no = 1,
                token_type_id = 41,
                enrolled_device_id = deviceId,
                valid_from = AppDateTime.GetCurrentDateTimeString("yyyy-MM-dd HH:mm:ss.fffffff"),
            };
            bool isInserted = await _tokenQueries.InsertUserTokens(model);
            return isInserted;
        }

        /// <summary>
        /// Same shape as the manual token but with type 2 and the given bytes stored as the token
        /// data.
        /// </summary>
        public async Task<bool> InsertUserSignatureToken(int userId, int deviceId, byte[] data)
        {
            TableUserTokens model = new TableUserTokens
            {
                user_id = userId,
                is_active = 1,
                revision_no = 1,
                token_type_id = 2,
                token_data = data,
                enrolled_device_id = deviceId,
                valid_from = AppDateTime.GetCurrentDateTimeString("yyyy-MM-dd HH:mm:ss.fffffff"),
            };
            bool isInserted = await _tokenQueries.InsertUserTokens(model);
            return isInserted;
        }

        /// <summary>
        /// A qualification authority id above zero is required; otherwise the user sees an alert
        /// and false comes back before anything is written. The card's Bottom text names the
        /// qualification, which is looked up or created, and a user qualification row is added only
        /// when that id is positive. The return value comes from the token step alone, so a failed
        /// qualification insert does not change it.
        /// </summary>
        public async Task<bool> SaveBRARIVELCardData(IPageDialogService pageDialogService, int userId)
        {
            bool hasSaved = false;

            //BRARIVEL qualification authority
            int qualificationAuthID = await _tokenQueries.GetQualificationAuthID();
            if (qualificationAuthID <= 0)
            {
                await pageDialogService.DisplayAlertAsync("Error", "Please add BRARIVEL qualification authority in the web portal first", "OK");
                return false;
            }

            // These stay 0 when card drawing is off. They are only linked when ShouldDrawBRARIVELCard
            // is set.
            int frontCardDocId = 0;
            int backCardDocId = 0;

            // When card drawing is on, both card images are stored as documents before any
            // qualification work, and a failure of either ends the method with false.
            if (AppSettingsRepository.GetInstance().ShouldDrawBRARIVELCard)
            {
                //saveBRARIVELCard in tblDocument
                frontCardDocId = await SaveBRARIVELCardInDocument((_userEnrolmentService.CardModel.CardRegNo) + " BRARIVEL Card FRONT", _userEnrolmentService.CardModel.FrontImage);
                backCardDocId = await SaveBRARIVELCardInDocument((_userEnrolmentService.CardModel.CardRegNo) + " BRARIVEL Card BACK", _userEnrolmentService.CardModel.BackImage);
                // Both document inserts run before this check, so when only the back fails, the
                // front document row has already been written.
                if (frontCardDocId < 0 || backCardDocId < 0)
                {
                    Logging.LogEvent("SaveBRARIVELCardData : unable to save tblDocument frontCardDocId = " + frontCardDocId + " backCardDocId = " + backCardDocId);
                    return false;
                }
            }
            //get or save qualifications
            int qualificationsID = await GetOrSaveQualificationsId(qualificationAuthID, _userEnrolmentService.CardModel.Bottom);
            //save user qualifications
            int userQualificationsID = -1;
            if (qualificationsID > 0)
            {
                UserQualificationsTable userQualificationsTable = new UserQualificationsTable
                {
                    user_id = userId,
                    qualification_list_id = qualificationsID,
                    qualification_refid = _userEnrolmentService.CardModel.CardRegNo,
                    qualification_comment = "image/jpeg",
                    qualification_enddate = string.IsNullOrEmpty(_userEnrolmentService.CardModel.ExpiryDate) ? null : AppDateTime.GetCurrentDateTimeString(AppDateTime.GetFormatedDateTime(_userEnrolmentService.CardModel.ExpiryDate), "yyyy-MM-dd"),
                    is_archived = false,
                };
                bool isInserted = await _supplierQueries.InsertData<UserQualificationsTable>(userQualificationsTable);

                if (isInserted)
                {
                    userQualificationsID = userQualificationsTable.qualification_id;
                }

                // Document links need both a saved user qualification and card drawing on, since
                // the document ids stay 0 when drawing is off.
                if (userQualificationsID > 0 && AppSettingsRepository.GetInstance().ShouldDrawBRARIVELCard)
                {
                    //save user qualifications docs
                    await SaveUserQualificationDocs(userQualificationsID, frontCardDocId);
                    await SaveUserQualificationDocs(userQualificationsID, backCardDocId);
                }
            }


            //BRARIVEL token
            if (AppSettingsRepository.GetInstance().BRARIVELSettings == 3)
            {
                hasSaved = await InsertUserBRARIVELToken(userId, 50);

            }
            else if (AppSettingsRepository.GetInstance().BRARIVELSettings == 5)
            {
                hasSaved = await InsertUserBRARIVELToken(userId, 52);
            }
            else
            {
                hasSaved = true;
            }
            return hasSaved;
        }

        /// <summary>
        /// Writes an active first-revision token of the given type on this device, numbered with
        /// the card's registration number. It is valid until the card's expiry, formatted to full
        /// timestamp precision, or has no end when no expiry was read. A failed insert is logged,
        /// and the insert result is returned either way.
        /// </summary>
        public async Task<bool> InsertUserBRARIVELToken(int userId, int typeId)
        {
            string expireDate = !string.IsNullOrEmpty(_userEnrolmentService.CardModel.ExpiryDate) ? AppDateTime.GetCurrentDateTimeString(AppDateTime.GetFormatedDateTime(_userEnrolmentService.CardModel.ExpiryDate), "yyyy-MM-dd HH:mm:ss.fffffff") : null;
            UserTokensTable model = new UserTokensTable
            {
                user_id = userId,
                is_active = 1,
                revision_no = 1,
                token_type_id = typeId,
                enrolled_device_id = LocalPropertiesStorage.GetDeviceId(),
                token_number = _userEnrolmentService.CardModel.CardRegNo,
                valid_to = expireDate,
            };
            bool isInserted = await _supplierQueries.InsertData<UserTokensTable>(model);
            if (!isInserted)
            {
                Logging.LogEvent("SaveBRARIVELCardData : unable to insert brarivel token in tblUserToken for token type = " + typeId);
            }
            return isInserted;
        }

        /// <summary>
        /// Passes the face template photo held in the enrolment service, the user id and this
        /// device's id to SubstituteOrCreateFacialRecognitionToken, and returns its result.
        /// </summary>
        public async Task<bool> InsertFaceTemplateToken(int userId)
        {
            return await _tokenQueries.SubstituteOrCreateFacialRecognitionToken(_userEnrolmentService.FaceTemplatePhoto, userId, LocalPropertiesStorage.GetDeviceId());
        }

        /// <summary>
        /// Passes the Mifare card model held in the enrolment service, the user id and this
        /// device's id to SubstituteOrCreateMifareToken, and returns its result.
        /// </summary>
        public async Task<bool> InsertMifareToken(int userId)
        {
            return await _tokenQueries.SubstituteOrCreateMifareToken(_userEnrolmentService.MifareCardModel, userId, LocalPropertiesStorage.GetDeviceId());
        }

        /// <summary>
        /// Stores the image bytes as a .jpg document, using the array length as its size and the
        /// current time for all three timestamps. It returns the generated document_id, or -1 when
        /// the insert fails. A null array throws at doc.Length, and the exception reaches the
        /// caller.
        /// </summary>
        private async Task<int> SaveBRARIVELCardInDocument(string name, byte[] doc)
        {
            DocumentsTable documentsTable = new DocumentsTable
            {
                document_file_name = name,
                document_file_extension = ".jpg",
                document_file_lastmodifieddate = AppDateTime.GetCurrentDateTimeString("yyyy-MM-dd HH:mm:ss.fffffff"),
                document_mime_type = "image/jpeg",
                document_object = doc,
                document_size = doc.Length,
                date_modified = AppDateTime.GetCurrentDateTimeString("yyyy-MM-dd HH:mm:ss.fffffff"),
                date_created = AppDateTime.GetCurrentDateTimeString("yyyy-MM-dd HH:mm:ss.fffffff"),
            };
            bool isInserted = await _supplierQueries.InsertData<DocumentsTable>(documentsTable);
            if (isInserted)
            {
                return documentsTable.document_id;
            }
            return -1;
        }

        /// <summary>
        /// Returns the existing qualification list id for this authority and name when one is
        /// found. Otherwise it inserts an active qualification with every requirement flag off and
        /// returns the new id. A failed insert or a logged exception gives -1, which the caller
        /// treats as no qualification.
        /// </summary>
        private async Task<int> GetOrSaveQualificationsId(int qualificationAuthID, string name)
        {
            try
            {
                var qualificationName = name;
                QualificationsTable qualification = await _tokenQueries.GetQualification(qualificationAuthID, qualificationName);
                if (qualification != null)
                {
                    return qualification.qualification_list_id;
                }
                QualificationsTable qualificationsTable = new QualificationsTable
                {
                    qualification_name = name,
                    qualification_auth_id = qualificationAuthID,
                    is_start_date_required = false,
                    is_end_date_required = false,
                    is_active = true,
                    is_ref_required = false,
                    is_verified_date = false,
                    is_remove_access_on_expiry = false,
                    is_firstaider = false,
                };
                bool isInserted = await _supplierQueries.InsertData<QualificationsTable>(qualificationsTable);
                if (isInserted)
                {
                    return qualificationsTable.qualification_list_id;
                }
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return -1;
        }

        /// <summary>
        /// Links one stored document to a user qualification and returns the new link id or -1; the
        /// caller does not look at the result.
        /// </summary>
        private async Task<int> SaveUserQualificationDocs(int userQualificationId, int docId)
        {
            UserQualificationDocsTable qualificationsTable = new UserQualificationDocsTable
            {
                user_qualification_id = userQualificationId,
                document_id = docId,
            };
            bool isInserted = await _supplierQueries.InsertData<UserQualificationDocsTable>(qualificationsTable);
            if (isInserted)
            {
                return qualificationsTable.qualification_doc_id;
            }
            return -1;
        }
    }
}
