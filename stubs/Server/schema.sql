-- Stand-in server's tables: the tables and columns the app's SQL and row classes read (the sync hands them to the
-- device as they are made here), plus the server's own srv_* tables, which never go to a device.
-- Tables the device makes for itself (tblDeviceSyncLogs, tblBinaryImage_Uploads, tblFPSensor_Users) are not here.
-- The project's rows that the device makes (time logs, failed events, evacuations, the rows hanging on them) count their
-- keys (AUTOINCREMENT): the sync hands the device the counters, so its new rows never take the key of a row left out.

CREATE TABLE srv_sync_credentials (device_id INTEGER PRIMARY KEY, sync_un TEXT NOT NULL, sync_pw TEXT NOT NULL);
CREATE TABLE srv_preregistration_codes (code TEXT PRIMARY KEY, device_id INTEGER NOT NULL);
CREATE TABLE srv_registration_requests (request_id INTEGER PRIMARY KEY, device_unique_id TEXT, full_name TEXT, company_name TEXT, mobile_number TEXT, serial_id TEXT, request_date TEXT);
CREATE TABLE srv_device_status (device_id INTEGER PRIMARY KEY, sync_status INTEGER, sync_desc TEXT, cell TEXT, wifi TEXT, battery_percent INTEGER, latitude REAL, longitude REAL, force_sync TEXT, remote_cmd INTEGER NOT NULL DEFAULT 0, last_seen TEXT);
CREATE TABLE srv_sent_emails (email_id INTEGER PRIMARY KEY, email TEXT, subject TEXT, body TEXT, sent_date TEXT);
CREATE TABLE srv_verifications (verification_id INTEGER PRIMARY KEY, user_guid TEXT, client_id TEXT, kind TEXT, address TEXT, sent_date TEXT);
CREATE TABLE srv_app_releases (release_id INTEGER PRIMARY KEY, distribution_group TEXT NOT NULL, package_name TEXT, short_version TEXT, version TEXT);

CREATE TABLE tblClients (client_id INTEGER PRIMARY KEY, client_name TEXT, is_active INTEGER, ds_text TEXT, total_credit INTEGER, credit_usage INTEGER, aws_access_key TEXT, aws_secret_key TEXT);
CREATE TABLE tblAddressCountries (country_id INTEGER PRIMARY KEY, client_id INTEGER, country_name TEXT, country_code_alpha2 TEXT, is_verification INTEGER, is_active INTEGER, is_default INTEGER);
CREATE TABLE tblLocations (location_id INTEGER PRIMARY KEY, client_id INTEGER, is_active INTEGER, is_24hour INTEGER, job_ref TEXT, location_name TEXT, auto_signout_hours INTEGER, hs_text TEXT, use_BREEAM INTEGER, is_allow_email_mobile_verification INTEGER, gps_latitude REAL, gps_longitude REAL, gps_perimeter REAL, facial_recognition_threshold_percentage INTEGER, is_bypass_gps_facial_recognition INTEGER, is_bypass_facial_recognition_threshold INTEGER);
CREATE TABLE tblLocationZones (zone_id INTEGER PRIMARY KEY, location_id INTEGER, zone_name TEXT, is_active INTEGER);
CREATE TABLE tblWBSTypes (wbs_type_id INTEGER PRIMARY KEY, client_id INTEGER, wbs_name TEXT, is_active INTEGER);
CREATE TABLE tblLocationWBS (wbs_id INTEGER PRIMARY KEY, location_id INTEGER, zone_id INTEGER, wbs_type_id INTEGER, wbs_code TEXT, wbs_name TEXT, is_active INTEGER);
CREATE TABLE tblPPE (ppe_id INTEGER PRIMARY KEY, client_id INTEGER, ppe_item TEXT, is_active INTEGER);
CREATE TABLE tblLocationPPE (location_ppe_id INTEGER PRIMARY KEY, location_id INTEGER, ppe_id INTEGER);
CREATE TABLE tblDeviceConfig (device_config_id INTEGER PRIMARY KEY, client_id INTEGER, device_model_id INTEGER, global_config_settings TEXT);
CREATE TABLE tblDevices (device_id INTEGER PRIMARY KEY, device_unique_id TEXT, client_id INTEGER, location_id INTEGER, zone_id INTEGER, device_model_id INTEGER, is_active INTEGER, config_settings TEXT, os TEXT, software_version TEXT, software_version_url TEXT, software_version_url_encrypt TEXT, software_user_api_token TEXT, software_app_secret TEXT, software_update_group TEXT, ws_api TEXT, ws_subscription_key TEXT, admin_password TEXT, software_check_date TEXT, software_installed_date TEXT);
CREATE TABLE tblDeviceLogs (device_log_id INTEGER PRIMARY KEY, device_id INTEGER, event_id INTEGER, event_title TEXT, event_description TEXT, log_date TEXT);

CREATE TABLE tblSuppliers (supplier_id INTEGER PRIMARY KEY, client_id INTEGER, is_active INTEGER, supplier_name TEXT);
CREATE TABLE tblUserTypes (user_type_id INTEGER PRIMARY KEY, client_id INTEGER, is_active INTEGER, user_type_name TEXT, user_type_colour TEXT);
CREATE TABLE tblTrades (trade_id INTEGER PRIMARY KEY, client_id INTEGER, is_active INTEGER, trade_name TEXT);
CREATE TABLE tblVisitTypes (visit_type_id INTEGER PRIMARY KEY, client_id INTEGER, is_active INTEGER, visit_name TEXT, is_default INTEGER, visit_name_colour TEXT);
CREATE TABLE tblUserVerificationStatus (verification_status_id INTEGER PRIMARY KEY, status_name TEXT, color TEXT);
CREATE TABLE tblUsers (user_id INTEGER PRIMARY KEY, user_guid BLOB DEFAULT (randomblob(16)), client_id INTEGER, supplier_id INTEGER, is_active INTEGER, first_name TEXT, last_name TEXT, user_type_id INTEGER, visit_type_id INTEGER, trade_id INTEGER, mobile TEXT, email TEXT, mobile_country_id TEXT, photo BLOB, ext_user_id INTEGER, temp_user_guid TEXT, email_verification_status_id INTEGER, mobile_verification_status_id INTEGER, email_verified_date TEXT, mobile_verified_date TEXT, is_bypass_facial_recognition_threshold INTEGER);
CREATE TABLE tblUserLocations (user_location_id INTEGER PRIMARY KEY, user_id INTEGER, location_id INTEGER, hourly_rate TEXT, is_jobsafety INTEGER, is_inducted INTEGER, inducted_date TEXT, access_level_id TEXT, lastedit_date TEXT, creation_date TEXT, is_ds_accepted INTEGER, ds_ack_date TEXT, jobsafety_ack_date TEXT, oli_inducted INTEGER, oli_inducted_date TEXT);
CREATE TABLE tblUserPPE (user_ppe_id INTEGER PRIMARY KEY, user_id INTEGER, location_id INTEGER, ppe_id INTEGER);
CREATE TABLE tblUserTokens (user_token_id INTEGER PRIMARY KEY, user_id INTEGER, is_active INTEGER, revision_no INTEGER, token_type_id INTEGER, token_data BLOB, token_number TEXT, valid_from TEXT, valid_to TEXT, enrolled_device_id INTEGER, retry_count INTEGER, retry_count_date TEXT);
CREATE TABLE tblQualificationAuthorities (qualification_auth_id INTEGER PRIMARY KEY, client_id INTEGER, qualification_auth_name TEXT, is_active INTEGER);
CREATE TABLE tblQualifications (qualification_list_id INTEGER PRIMARY KEY, qualification_name TEXT, qualification_auth_id INTEGER, is_start_date_required INTEGER, is_end_date_required INTEGER, is_active INTEGER, is_ref_required INTEGER, is_verified_date INTEGER, is_remove_access_on_expiry INTEGER, is_firstaider INTEGER);
CREATE TABLE tblUserQualifications (qualification_id INTEGER PRIMARY KEY, user_id INTEGER, qualification_list_id INTEGER, qualification_refid TEXT, qualification_comment TEXT, qualification_startdate TEXT, qualification_enddate TEXT, is_archived INTEGER);
CREATE TABLE tblDocuments (document_id INTEGER PRIMARY KEY, document_file_name TEXT, document_file_extension TEXT, document_file_lastmodifieddate TEXT, document_mime_type TEXT, document_object BLOB, document_size INTEGER, date_modified TEXT, date_created TEXT);
CREATE TABLE tblUserQualificationDocs (qualification_doc_id INTEGER PRIMARY KEY, user_qualification_id INTEGER, document_id INTEGER);

CREATE TABLE tblEvacuationTypes (evac_type_id INTEGER PRIMARY KEY, client_id INTEGER, evac_type_name TEXT, is_active INTEGER, is_use_signin_users INTEGER, is_toolbox INTEGER);
CREATE TABLE tblEvacuation (evac_id INTEGER PRIMARY KEY AUTOINCREMENT, evac_type_id INTEGER, device_id INTEGER, location_id INTEGER, evac_date TEXT, evac_signature BLOB, user_id INTEGER);
CREATE TABLE tblEvacuationUsers (evac_user_id INTEGER PRIMARY KEY AUTOINCREMENT, evac_id INTEGER, user_id INTEGER);
CREATE TABLE tblFuelTypes (id INTEGER PRIMARY KEY, name TEXT, sort INTEGER);
CREATE TABLE tblJourneyType (id INTEGER PRIMARY KEY, name TEXT, passenger INTEGER, sort INTEGER, use_fuel_type INTEGER);
CREATE TABLE tblBREEAMTemplate (template_id INTEGER PRIMARY KEY, user_id INTEGER, location_id INTEGER, journey_type_id INTEGER, fuel_type_id INTEGER, mileage INTEGER, postcode TEXT, car_reg TEXT, travel_time INTEGER);
CREATE TABLE tblBREEAM (breeam_id INTEGER PRIMARY KEY AUTOINCREMENT, time_id_in INTEGER, time_id_out INTEGER, journey_type_id INTEGER, fuel_type_id INTEGER, mileage_in INTEGER, mileage_out INTEGER, postcode_in TEXT, postcode_out TEXT, car_reg TEXT, travel_time_in INTEGER, travel_time_out INTEGER);

CREATE TABLE tblTimeLogs (time_id INTEGER PRIMARY KEY AUTOINCREMENT, user_id INTEGER, supplier_id INTEGER, user_type_id INTEGER, trade_id INTEGER, visit_type_id INTEGER, location_id INTEGER, location_wbs_id INTEGER, login_date TEXT, logoff_date TEXT, login_device_id INTEGER, logoff_device_id INTEGER, is_login_manual_entry INTEGER, is_logoff_manual_entry INTEGER, is_failed_identification INTEGER);
CREATE TABLE tblTimeLogsGeoLocation (time_id INTEGER PRIMARY KEY, login_gps_longitude REAL, logoff_gps_longitude REAL, login_gps_latitude REAL, logoff_gps_latitude REAL, login_zone_id INTEGER, logoff_zone_id INTEGER, wbs_type_id INTEGER);
CREATE TABLE tblTimeLogsImages (time_id INTEGER PRIMARY KEY, login_image BLOB, logoff_image BLOB, login_blob_id TEXT, logoff_blob_id TEXT, login_blob_is_processed INTEGER, logoff_blob_is_processed INTEGER);
CREATE TABLE tblTimeLogsFacialRecognition (time_id INTEGER PRIMARY KEY, login_match INTEGER, login_is_threshold_bypassed INTEGER, login_is_gps_bypassed INTEGER, login_is_offline INTEGER, logoff_match INTEGER, logoff_is_threshold_bypassed INTEGER, logoff_is_gps_bypassed INTEGER, logoff_is_offline INTEGER);
CREATE TABLE tblTimeLogFailEvents (failed_ident_id INTEGER PRIMARY KEY AUTOINCREMENT, user_id INTEGER, supplier_id INTEGER, user_type_id INTEGER, trade_id INTEGER, visit_type_id INTEGER, location_id INTEGER, log_date TEXT, device_id INTEGER, is_manual_entry INTEGER, gps_longitude INTEGER, gps_latitude INTEGER, zone_id INTEGER, location_wbs_id INTEGER, is_login INTEGER, failed_ident_retry_count INTEGER, logged_by_user_id INTEGER, failed_token_type_id INTEGER, image BLOB, image_data TEXT, note TEXT, face_recognition_match_percent INTEGER, face_recognition_fail_reason TEXT, blob_id TEXT);
