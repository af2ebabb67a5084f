CREATE TABLE srv_sync_credentials (device_id INTEGER PRIMARY KEY, sync_un TEXT NOT NULL, sync_pw TEXT NOT NULL);
CREATE TABLE tblUsers (user_id INTEGER PRIMARY KEY AUTOINCREMENT, first_name TEXT, last_name TEXT);
