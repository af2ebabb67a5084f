-- Stand-in server's seed: one client with two projects (locations) and their zones, the device the client has
-- prepared for the pre-registration code below, four operatives with PIN tokens (the PIN is the user id), cards and
-- qualifications, and the type tables. Dates are made at each start, relative to the server's clock.

INSERT INTO tblClients VALUES (1, 'Northbank Construction Ltd', 1,
    'Northbank Construction Ltd keeps your name, photo, contact details and site attendance to run this site safely and to meet its legal duties. They are kept for six years after your last visit and never sold.',
    500, 37, NULL, NULL);
INSERT INTO tblAddressCountries VALUES (1, 1, 'United Kingdom', 'GB', 1, 1, 1), (2, 1, 'Ireland', 'IE', 1, 1, 0);

INSERT INTO tblLocations VALUES
    (1, 1, 1, 0, 'RT-2041', 'Riverside Tower', 14, 'Hard hats, hi-vis and safety boots must be worn at all times. Report to the site office before starting work. The assembly point is the north gate car park.', 1, 0, 51507900, -87700, 300, 80, 0, 0),
    (2, 1, 1, 1, 'CS-1187', 'Canal Street Depot', 12, 'Keep to the marked walkways. Forklifts operate in the yard.', 0, 0, 53476800, -2235200, 200, 80, 0, 0);
INSERT INTO tblLocationZones VALUES (1, 1, 'Zone A - Core', 1), (2, 1, 'Zone B - Podium', 1), (3, 2, 'Yard', 1);
INSERT INTO tblWBSTypes VALUES (1, 1, 'Groundworks', 1), (2, 1, 'Frame', 1), (3, 1, 'Fit-out', 1);
INSERT INTO tblLocationWBS VALUES (1, 1, 1, 2, 'A-100', 'Core walls', 1), (2, 1, 1, 3, 'A-200', 'Lift shafts', 1),
    (3, 1, 2, 1, 'B-100', 'Podium slab', 1), (4, 2, 3, 1, 'Y-100', 'Yard drainage', 1);
INSERT INTO tblPPE VALUES (1, 1, 'Hard hat', 1), (2, 1, 'Hi-vis vest', 1), (3, 1, 'Safety boots', 1), (4, 1, 'Gloves', 1), (5, 1, 'Eye protection', 1);
INSERT INTO tblLocationPPE (location_id, ppe_id) VALUES (1, 1), (1, 2), (1, 3), (2, 2), (2, 3);

INSERT INTO tblDeviceConfig VALUES (1, 1, 1, 'SyncFreq=15;ManualSignin=2;ShowVehicleReg=1;');
-- The device the client prepared for the code; pre-registration binds it to the device that sends the code.
-- Its config settings turn on the site card pages (BRARIVELSettings 3: site cards are tokens of type 50).
INSERT INTO tblDevices (device_id, client_id, location_id, zone_id, device_model_id, is_active, config_settings, admin_password)
    VALUES (1, 1, 1, 1, 1, 0, 'HeaderTitle=RIVERSIDE TOWER;BRARIVELSettings=3;', '2468');
INSERT INTO srv_preregistration_codes VALUES ('5d1c7a3e-2b9f-4e61-8c0a-7f3e9b2d4a15', 1);
-- The device takes the app's updates from the distribution group 'site-tablets', whose latest release, 1.1 (code 2),
-- is above the app's manifest version (1.0, code 1).
UPDATE tblDevices SET software_update_group = 'site-tablets' WHERE device_id = 1;
INSERT INTO srv_app_releases VALUES (1, 'site-tablets', 'com.syrovex.syrovexv2', '1.1', '2');

INSERT INTO tblSuppliers VALUES (1, 1, 1, 'Apex Scaffolding'), (2, 1, 1, 'Brightwire Electrical'), (3, 1, 1, 'Stoneleigh Groundworks'), (4, 1, 1, 'Northbank Construction Ltd');
INSERT INTO tblUserTypes VALUES (1, 1, 1, 'Operative', '#2F6B9A'), (2, 1, 1, 'Supervisor', '#2F9A5C'), (3, 1, 1, 'Visitor', '#C77C02'), (4, 1, 1, 'Site Manager', '#8E3B46');
INSERT INTO tblTrades VALUES (1, 1, 1, 'Scaffolder'), (2, 1, 1, 'Electrician'), (3, 1, 1, 'Labourer'), (4, 1, 1, 'Bricklayer'), (5, 1, 1, 'Site Management');
INSERT INTO tblVisitTypes VALUES (1, 1, 1, 'Work', 1, '#2F6B9A'), (2, 1, 1, 'Delivery', 0, '#C77C02'), (3, 1, 1, 'Meeting', 0, '#2F9A5C');
INSERT INTO tblUserVerificationStatus VALUES (1, 'Unverified', '#8A8A8A'), (2, 'Pending', '#C77C02'), (3, 'Verified via link', '#2F9A5C');

INSERT INTO tblUsers (user_id, user_guid, client_id, supplier_id, is_active, first_name, last_name, user_type_id, visit_type_id, trade_id, mobile, email, mobile_country_id, ext_user_id)
    VALUES (1001, X'3A6F1E2C9B4D4F1A8E7C2D5B6A9F0E11', 1, 1, 1, 'Alan', 'Carter', 1, 1, 1, '07700900101', 'alan.carter@example.com', '1', 0),
           (1002, X'7C2B9E4A1D3F4B8C9A6E5F2D1C0B3A22', 1, 2, 1, 'Beth', 'Morgan', 2, 1, 2, '07700900102', 'beth.morgan@example.com', '1', 0),
           (1003, X'9E4D2C1B7A6F4E3D8C2B1A0F9E8D7C33', 1, 1, 1, 'Chris', 'Patel', 1, 1, 3, '07700900103', NULL, '1', 0),
           (1004, X'B1C2D3E4F5A64B7C8D9E0F1A2B3C4D44', 1, 4, 1, 'Dana', 'Okafor', 4, 1, 5, '07700900104', 'dana.okafor@example.com', '1', 0);
-- Chris has not yet accepted the data protection statement, the health and safety text or the PPE at Riverside Tower.
INSERT INTO tblUserLocations (user_id, location_id, is_jobsafety, is_inducted, inducted_date, is_ds_accepted, ds_ack_date, jobsafety_ack_date, oli_inducted, creation_date)
    VALUES (1001, 1, 1, 1, date('now', '-30 days'), 1, date('now', '-30 days'), date('now', '-30 days'), 2, date('now', '-30 days')),
           (1002, 1, 1, 1, date('now', '-20 days'), 1, date('now', '-20 days'), date('now', '-20 days'), 2, date('now', '-20 days')),
           (1003, 1, 0, 0, NULL, 0, NULL, NULL, 2, date('now', '-1 days')),
           (1004, 1, 1, 1, date('now', '-90 days'), 1, date('now', '-90 days'), date('now', '-90 days'), 2, date('now', '-90 days')),
           (1004, 2, 1, 1, date('now', '-90 days'), 1, date('now', '-90 days'), date('now', '-90 days'), 2, date('now', '-90 days'));
INSERT INTO tblUserPPE (user_id, location_id, ppe_id) VALUES (1001, 1, 1), (1001, 1, 2), (1001, 1, 3), (1002, 1, 1), (1002, 1, 2), (1002, 1, 3),
    (1004, 1, 1), (1004, 1, 2), (1004, 1, 3);
-- Token types: 41 manual (PIN), 50 site card, 53 Mifare card.
INSERT INTO tblUserTokens (user_id, is_active, revision_no, token_type_id, token_number, valid_from, valid_to, enrolled_device_id)
    VALUES (1001, 1, 1, 41, '1001', datetime('now', '-30 days'), NULL, 0),
           (1002, 1, 1, 41, '1002', datetime('now', '-20 days'), NULL, 0),
           (1003, 1, 1, 41, '1003', datetime('now', '-1 days'), NULL, 0),
           (1004, 1, 1, 41, '1004', datetime('now', '-90 days'), NULL, 0),
           (1001, 1, 1, 50, '00412345', datetime('now', '-400 days'), datetime('now', '+700 days'), 0),
           (1002, 1, 1, 50, '00456789', datetime('now', '-300 days'), datetime('now', '+500 days'), 0),
           (1004, 1, 1, 53, '10041004', datetime('now', '-90 days'), NULL, 0);
-- Fingerprint templates (token type 20; the token number is the finger position, 21-30): the sensor stand-in's
-- template is the bytes the host's `finger WORD` puts on the sensor, so Alan's right index is `finger alan-right-index`.
INSERT INTO tblUserTokens (user_id, is_active, revision_no, token_type_id, token_number, token_data, valid_from, valid_to, enrolled_device_id)
    VALUES (1001, 1, 1, 20, '22', CAST('alan-right-index' AS BLOB), datetime('now', '-30 days'), NULL, 0),
           (1001, 1, 1, 20, '27', CAST('alan-left-index' AS BLOB), datetime('now', '-30 days'), NULL, 0),
           (1002, 1, 1, 20, '22', CAST('beth-right-index' AS BLOB), datetime('now', '-20 days'), NULL, 0),
           (1002, 1, 1, 20, '27', CAST('beth-left-index' AS BLOB), datetime('now', '-20 days'), NULL, 0),
           (1004, 1, 1, 20, '22', CAST('dana-right-index' AS BLOB), datetime('now', '-90 days'), NULL, 0),
           (1004, 1, 1, 20, '27', CAST('dana-left-index' AS BLOB), datetime('now', '-90 days'), NULL, 0);

INSERT INTO tblQualificationAuthorities VALUES (1, 1, 'BRARIVEL', 1), (2, 1, 'First aid training body', 1), (3, 1, 'Site management board', 1);
INSERT INTO tblQualifications VALUES (1, 'BRARIVEL Scaffolder', 1, 1, 1, 1, 1, 0, 1, 0), (2, 'BRARIVEL Electrician', 1, 1, 1, 1, 1, 0, 1, 0),
    (3, 'First Aid at Work', 2, 1, 1, 1, 0, 0, 0, 1), (4, 'Site Management Safety Training', 3, 1, 1, 1, 1, 0, 0, 0);
INSERT INTO tblUserQualifications (user_id, qualification_list_id, qualification_refid, qualification_comment, qualification_startdate, qualification_enddate, is_archived)
    VALUES (1001, 1, '00412345', NULL, date('now', '-400 days'), date('now', '+700 days'), 0),
           (1002, 2, '00456789', NULL, date('now', '-300 days'), date('now', '+500 days'), 0),
           (1002, 3, 'FA-88213', NULL, date('now', '-1000 days'), date('now', '+20 days'), 0),
           (1003, 4, 'SM-10442', NULL, date('now', '-1900 days'), date('now', '-60 days'), 0),
           (1004, 4, 'SM-20871', NULL, date('now', '-200 days'), date('now', '+1600 days'), 0);

INSERT INTO tblEvacuationTypes VALUES (1, 1, 'Fire drill', 1, 1, 0), (2, 1, 'Emergency evacuation', 1, 1, 0), (3, 1, 'Toolbox talk', 1, 0, 1);
INSERT INTO tblFuelTypes VALUES (1, 'Petrol', 1), (2, 'Diesel', 2), (3, 'Hybrid', 3), (4, 'Electric', 4), (5, 'Not Applicable', 5);
INSERT INTO tblJourneyType VALUES (1, 'Car (driver)', 0, 1, 1), (2, 'Car (passenger)', 1, 2, 0), (3, 'Van', 0, 3, 1), (4, 'Bus', 0, 4, 0),
    (5, 'Train', 0, 5, 0), (6, 'Bicycle', 0, 6, 0), (7, 'On foot', 0, 7, 0);

-- Beth signed in at Riverside Tower, zone A, two hours ago.
INSERT INTO tblTimeLogs (time_id, user_id, supplier_id, user_type_id, trade_id, visit_type_id, location_id, location_wbs_id, login_date, login_device_id, is_login_manual_entry, is_logoff_manual_entry, is_failed_identification)
    VALUES (1, 1002, 2, 2, 2, 1, 1, 0, datetime('now', 'localtime', '-2 hours'), 1, 1, 0, 0);
INSERT INTO tblTimeLogsGeoLocation (time_id, login_gps_longitude, login_gps_latitude, login_zone_id) VALUES (1, -87700, 51507900, 1);
