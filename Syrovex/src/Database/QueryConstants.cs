namespace Syrovex.Database
{
    /// <summary>
    /// SQL shared by the query classes and the fingerprint sensor helper. Values go in as
    /// parameters: "?1", "?2"... take the builder's arguments in the order the builder lists them,
    /// and a bare "?" takes the arguments the caller binds in turn. A search text may be null or
    /// empty, which matches everyone.
    /// </summary>
    public static class QueryConstants
    {
        /// <summary>
        /// How many sync log rows are kept.
        /// </summary>
        public const int SYNC_MAX_AMOUNT = 10;

        private const string OperativeColumns =
            "u.*, hex(u.user_guid) AS user_guid, u.user_guid AS user_guid_raw, u.first_name || ' ' || u.last_name AS FullName, " +
            "sup.supplier_name, c.client_name, ut.user_type_name, tr.trade_name, (u.supplier_id = -1) AS IsDirOperative ";

        private const string OperativeJoins =
            "FROM tblUsers AS u " +
            "LEFT JOIN tblSuppliers AS sup ON sup.supplier_id = u.supplier_id " +
            "LEFT JOIN tblClients AS c ON c.client_id = u.client_id " +
            "LEFT JOIN tblUserTypes AS ut ON ut.user_type_id = u.user_type_id " +
            "LEFT JOIN tblTrades AS tr ON tr.trade_id = u.trade_id ";

        /// <summary>
        /// The search text in ?1 matches the full name, the supplier or, as digits, the user id.
        /// </summary>
        private const string SearchFilter =
            "(IFNULL(?1, '') = '' OR u.first_name || ' ' || u.last_name LIKE '%' || ?1 || '%' " +
            "OR sup.supplier_name LIKE '%' || ?1 || '%' OR CAST(u.user_id AS TEXT) = ?1) ";

        /// <summary>
        /// An operative is signed in while a time log since the cut-off in ?2 has no sign-out.
        /// </summary>
        private const string OpenTimeLog =
            "SELECT 1 FROM tblTimeLogs AS otl WHERE otl.user_id = u.user_id AND otl.logoff_date IS NULL AND otl.login_date > ?2";

        public static class DeviceQueries
        {
            public const string getLocalConfigDeviceSetting = "SELECT config_settings FROM tblDevices";

            /// <summary>
            /// The client's settings for the device model, then the device's own, which win.
            /// </summary>
            public const string getGlobalAndLocalConfigDeviceSetting =
                "SELECT IFNULL(dc.global_config_settings, '') || ';' || IFNULL(d.config_settings, '') AS config_settings " +
                "FROM tblDevices AS d LEFT JOIN tblDeviceConfig AS dc ON dc.client_id = d.client_id AND dc.device_model_id = d.device_model_id";

            public const string getDeviceTableWithGlobalSetting =
                "SELECT d.*, IFNULL(dc.global_config_settings, '') || ';' || IFNULL(d.config_settings, '') AS config_settings " +
                "FROM tblDevices AS d LEFT JOIN tblDeviceConfig AS dc ON dc.client_id = d.client_id AND dc.device_model_id = d.device_model_id";
        }

        public static class Locations
        {
            /// <summary>
            /// The device's location's automatic sign-out hours.
            /// </summary>
            public const string SelectSignOutHours =
                "SELECT l.auto_signout_hours FROM tblLocations AS l JOIN tblDevices AS d ON d.location_id = l.location_id";
        }

        public static class VisitType
        {
            /// <summary>
            /// The visit type of the user in ?.
            /// </summary>
            public const string SelectVisitTypeName =
                "SELECT vt.* FROM tblVisitTypes AS vt JOIN tblUsers AS u ON u.visit_type_id = vt.visit_type_id WHERE u.user_id = ?";

            /// <summary>
            /// The active visit types of the client in ?.
            /// </summary>
            public const string SelectTypeName =
                "SELECT * FROM tblVisitTypes WHERE is_active = 1 AND client_id = ? ORDER BY visit_name";
        }

        public static string GetAmazonCredentialsQuery()
        {
            return "SELECT c.aws_access_key AS AccessKey, c.aws_secret_key AS SecretKey " +
                   "FROM tblClients AS c JOIN tblDevices AS d ON d.client_id = c.client_id";
        }

        /// <summary>
        /// Binds ?1 the user id and ?2 the sign-in cut-off.
        /// </summary>
        public static string UserSignedInTodayQuery(int userId, string logOffTimeOut)
        {
            return "SELECT time_id FROM tblTimeLogs WHERE user_id = ?1 AND login_date > ?2";
        }

        /// <summary>
        /// Operatives signed in since the cut-off, newest first. Binds ?1 the search text, ?2 the
        /// cut-off and ?3 the zone, where 0 or less means every zone.
        /// </summary>
        public static string SignedInUsersQuery(string searchStr, string logOffTimeOut, int zoneId)
        {
            return "SELECT " + OperativeColumns + ", tl.login_date, tl.login_device_id, 0 AS IsSignInItem, " +
                   "g.login_zone_id AS zone_id, z.zone_name, img.login_image, img.login_blob_id " +
                   OperativeJoins +
                   "JOIN tblTimeLogs AS tl ON tl.user_id = u.user_id AND tl.logoff_date IS NULL AND tl.login_date > ?2 " +
                   "LEFT JOIN tblTimeLogsGeoLocation AS g ON g.time_id = tl.time_id " +
                   "LEFT JOIN tblLocationZones AS z ON z.zone_id = g.login_zone_id " +
                   "LEFT JOIN tblTimeLogsImages AS img ON img.time_id = tl.time_id " +
                   "WHERE " + SearchFilter + "AND (?3 <= 0 OR g.login_zone_id = ?3) " +
                   "ORDER BY tl.login_date DESC";
        }

        /// <summary>
        /// Active operatives not signed in. Binds ?1 the search text and ?2 the cut-off.
        /// </summary>
        public static string GetUserSignInListQuery(string searchString, string timeOut)
        {
            return "SELECT " + OperativeColumns + ", 1 AS IsSignInItem " + OperativeJoins +
                   "WHERE u.is_active = 1 AND NOT EXISTS (" + OpenTimeLog + ") AND " + SearchFilter +
                   "ORDER BY u.first_name, u.last_name";
        }

        /// <summary>
        /// Operatives signed in. Binds ?1 the search text and ?2 the cut-off.
        /// </summary>
        public static string GetUserSignOutListQuery(string searchString, string timeOut)
        {
            return "SELECT " + OperativeColumns + ", tl.login_date, tl.login_device_id, 0 AS IsSignInItem " + OperativeJoins +
                   "JOIN tblTimeLogs AS tl ON tl.user_id = u.user_id AND tl.logoff_date IS NULL AND tl.login_date > ?2 " +
                   "WHERE " + SearchFilter + "ORDER BY u.first_name, u.last_name";
        }

        /// <summary>
        /// Operatives for enrolment, editing and the admin lists, with their fingerprint count.
        /// Binds ?1 the search text and ?2 the cut-off that decides IsSignInItem. Editing also
        /// lists inactive operatives.
        /// </summary>
        public static string FindOperativesQuery(string searchData, string timeOut, bool isEditUser)
        {
            return "SELECT " + OperativeColumns + ", NOT EXISTS (" + OpenTimeLog + ") AS IsSignInItem, " +
                   "(SELECT COUNT(*) FROM tblUserTokens AS t WHERE t.user_id = u.user_id AND t.token_type_id = 20 AND t.is_active = 1) AS TokenCount " +
                   OperativeJoins +
                   "WHERE " + (isEditUser ? "" : "u.is_active = 1 AND ") + SearchFilter +
                   "ORDER BY u.first_name, u.last_name";
        }

        /// <summary>
        /// Binds ?1 the search text.
        /// </summary>
        public static string GetOperativeTypeQuery(string searchString)
        {
            return "SELECT ut.user_type_id AS id, ut.user_type_name AS name FROM tblUserTypes AS ut JOIN tblDevices AS d ON d.client_id = ut.client_id " +
                   "WHERE ut.is_active = 1 AND (IFNULL(?1, '') = '' OR ut.user_type_name LIKE '%' || ?1 || '%') ORDER BY ut.user_type_name";
        }

        /// <summary>
        /// Binds ?1 the search text.
        /// </summary>
        public static string GetOperativeTradeTypeQuery(string searchString)
        {
            return "SELECT tr.trade_id AS id, tr.trade_name AS name FROM tblTrades AS tr JOIN tblDevices AS d ON d.client_id = tr.client_id " +
                   "WHERE tr.is_active = 1 AND (IFNULL(?1, '') = '' OR tr.trade_name LIKE '%' || ?1 || '%') ORDER BY tr.trade_name";
        }

        public static string AllSignedInUsersCountQuery()
        {
            return "SELECT COUNT(DISTINCT user_id) AS Count FROM tblTimeLogs WHERE logoff_date IS NULL";
        }

        public static class FingerPrintQueries
        {
            private const string FingerprintTokens =
                "t.token_type_id = 20 AND t.is_active = 1 AND t.token_data IS NOT NULL";

            /// <summary>
            /// Binds ? the user id.
            /// </summary>
            public const string QGetFingerPrintObject =
                "SELECT t.*, u.first_name, u.last_name FROM tblUserTokens AS t JOIN tblUsers AS u ON u.user_id = t.user_id " +
                "WHERE t.user_id = ? AND " + FingerprintTokens;

            /// <summary>
            /// Binds ? the user id.
            /// </summary>
            public const string QGetFingerprintTemplates =
                "SELECT t.* FROM tblUserTokens AS t WHERE t.user_id = ? AND " + FingerprintTokens;

            /// <summary>
            /// A fingerprint token valid at the time in ?1 and ?2 (the callers bind the current time
            /// to both).
            /// </summary>
            private const string ValidFingerprintOfUser =
                "SELECT 1 FROM tblUserTokens AS t WHERE t.user_id = u.user_id AND " + FingerprintTokens +
                " AND (t.valid_from IS NULL OR t.valid_from <= ?1) AND (t.valid_to IS NULL OR t.valid_to >= ?2)";

            private const string UsersToAdd =
                "SELECT u.user_id, hex(u.user_guid) AS hex_user_guid, u.first_name, u.last_name FROM tblUsers AS u " +
                "WHERE u.is_active = 1 AND EXISTS (" + ValidFingerprintOfUser + ") " +
                "AND u.user_guid NOT IN (SELECT user_guid FROM tblFPSensor_Users WHERE user_guid IS NOT NULL)";

            /// <summary>
            /// Operatives with a valid fingerprint who are not on the sensor, for a device with no
            /// location. Takes the current time in ?1 and ?2.
            /// </summary>
            public const string QGetUsersTemplatesToAddLocZero = UsersToAdd;

            /// <summary>
            /// As above, for the operatives of the device's location.
            /// </summary>
            public const string QGetUsersTemplatesToAdd = UsersToAdd +
                " AND u.user_id IN (SELECT ul.user_id FROM tblUserLocations AS ul JOIN tblDevices AS d ON d.location_id = ul.location_id)";

            /// <summary>
            /// Sensor entries whose operative is gone, inactive, without a valid fingerprint or, for
            /// a location id of 0 or more, not of that location. Takes the current time in ?1 and ?2; the location id is
            /// written in as a number, as the caller binds only the times.
            /// </summary>
            public static string GetUsersWhoseTemplatesToDelFromSensorQuery(int location_id)
            {
                return "SELECT fp.ID, u.user_id FROM tblFPSensor_Users AS fp LEFT JOIN tblUsers AS u ON u.user_guid = fp.user_guid " +
                       "WHERE (u.user_id IS NULL OR u.is_active = 0 OR NOT EXISTS (" + ValidFingerprintOfUser + ")" +
                       (location_id >= 0
                           ? " OR u.user_id NOT IN (SELECT user_id FROM tblUserLocations WHERE location_id = " + location_id + ")"
                           : "") + ")";
            }

            /// <summary>
            /// Operatives on the sensor whose fingerprints changed since they were written to it.
            /// Takes the current time in ?1 and ?2.
            /// </summary>
            public const string QGetUsersWithUpdatedFP =
                "SELECT DISTINCT u.user_id, hex(u.user_guid) AS hex_user_guid, u.first_name, u.last_name FROM tblFPSensor_Users AS fp " +
                "JOIN tblUsers AS u ON u.user_guid = fp.user_guid " +
                "JOIN tblUserTokens AS t ON t.user_id = u.user_id AND " + FingerprintTokens +
                " AND (t.valid_from IS NULL OR t.valid_from <= ?1) AND (t.valid_to IS NULL OR t.valid_to >= ?2) " +
                "WHERE t.revision_no > fp.revision_no";

            public static string GetTotalUsersIdWithFPTemplatesCountQuery()
            {
                return "SELECT COUNT(DISTINCT t.user_id) AS Count FROM tblUserTokens AS t WHERE " + FingerprintTokens;
            }

            /// <summary>
            /// The operative on sensor entry ?1. Binds ?2 the sign-in cut-off; a sign-in or
            /// sign-out lookup also takes the open time log's sign-in.
            /// </summary>
            public static string GetUserDetailQueryFromFp(string sensorId, string timeOut, bool isSignInOrOut)
            {
                return "SELECT " + OperativeColumns + ", NOT EXISTS (" + OpenTimeLog + ") AS IsSignInItem" +
                       (isSignInOrOut ? ", (SELECT MAX(otl.login_date) FROM tblTimeLogs AS otl WHERE otl.user_id = u.user_id AND otl.logoff_date IS NULL AND otl.login_date > ?2) AS login_date " : " ") +
                       OperativeJoins +
                       "JOIN tblFPSensor_Users AS fp ON fp.user_guid = u.user_guid WHERE fp.ID = ?1";
            }
        }

        public static class BRARIVELQueries
        {
            private static string CardColumns =
                ", t.token_number AS CardNumber, t.token_type_id, t.valid_from, t.valid_to, t.is_active AS isTokenActive, (t.token_type_id = 52) AS IsDualAuth ";

            private static string CardJoin(bool includeInactive, bool skillGuardCard)
            {
                return "JOIN tblUserTokens AS t ON t.user_id = u.user_id AND t.token_number = ?1 AND " +
                       (skillGuardCard ? "t.token_type_id = 56" : "t.token_type_id IN (50, 52)") +
                       (includeInactive ? " " : " AND t.is_active = 1 ");
            }

            /// <summary>
            /// The holders of the card in ?1, for enrolment.
            /// </summary>
            public static string GetUserDetailQueryFromBRARIVELCard(string cardNumber, bool includeInactive, bool skillGuardCard)
            {
                return "SELECT " + OperativeColumns + CardColumns + OperativeJoins + CardJoin(includeInactive, skillGuardCard);
            }

            /// <summary>
            /// The holders of the card in ?1, for sign-in or sign-out. Binds ?2 the sign-in cut-off.
            /// </summary>
            public static string QueryUserSignInOutQueryFromBRARIVELCard(string cardNumber, string timeOut, bool includeInactive, bool skillGuardCard)
            {
                return "SELECT " + OperativeColumns + CardColumns + ", NOT EXISTS (" + OpenTimeLog + ") AS IsSignInItem, " +
                       "(SELECT MAX(otl.login_date) FROM tblTimeLogs AS otl WHERE otl.user_id = u.user_id AND otl.logoff_date IS NULL AND otl.login_date > ?2) AS login_date " +
                       OperativeJoins + CardJoin(includeInactive, skillGuardCard);
            }
        }
    }
}
