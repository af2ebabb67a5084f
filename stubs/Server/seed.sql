INSERT INTO srv_sync_credentials VALUES (1, 'device1', 'secret1');
INSERT INTO tblUsers (first_name, last_name) VALUES ('Ann', 'Archer');
