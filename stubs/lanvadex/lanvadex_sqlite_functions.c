/*
 * Stand-in for the native sync library's SQLite part (liblanvadex_sqlite_functions), which Lanvadex
 * loads before liblanvadex_client_api. It keeps, in plain SQL, the log of the rows the app changed since the
 * last sync: one insert and one update trigger per table write the row's id to lanvadex_changes, unless a
 * sync is applying the server's data (lanvadex_state.applying = 1). Built by lanvadex.csproj with gcc.
 */
#include <sqlite3.h>
#include <stdlib.h>
#include <string.h>

#include "lanvadex.h"

char *lvx_strdup(const char *s)
{
	char *d = malloc(strlen(s) + 1);
	return d ? strcpy(d, s) : 0;
}

int lvx_exec(sqlite3 *db, const char *sql, char **err)
{
	char *msg = 0;
	int rc = sqlite3_exec(db, sql, 0, 0, &msg);
	if (rc != SQLITE_OK && err && !*err)
		*err = lvx_strdup(msg ? msg : sqlite3_errmsg(db));
	sqlite3_free(msg);
	return rc;
}

int lvx_track_install(sqlite3 *db, char **err)
{
	sqlite3_stmt *st;
	int rc = lvx_exec(db,
		"CREATE TABLE IF NOT EXISTS lanvadex_changes(seq INTEGER PRIMARY KEY AUTOINCREMENT, tbl TEXT NOT NULL, rid INTEGER NOT NULL, UNIQUE(tbl, rid));"
		"CREATE TABLE IF NOT EXISTS lanvadex_state(applying INTEGER NOT NULL);"
		"INSERT INTO lanvadex_state SELECT 0 WHERE NOT EXISTS (SELECT 1 FROM lanvadex_state);"
		"CREATE TABLE IF NOT EXISTS lanvadex_quarantine(qid INTEGER PRIMARY KEY AUTOINCREMENT, created TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP);", err);
	if (rc != SQLITE_OK)
		return rc;
	rc = sqlite3_prepare_v2(db, "SELECT name FROM main.sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%' AND name NOT LIKE 'lanvadex_%' AND upper(sql) NOT LIKE '%WITHOUT ROWID%'", -1, &st, 0);
	while (rc == SQLITE_OK && sqlite3_step(st) == SQLITE_ROW)
	{
		const char *t = (const char *)sqlite3_column_text(st, 0);
		char *sql = sqlite3_mprintf(
			"CREATE TRIGGER IF NOT EXISTS \"lvx_i_%w\" AFTER INSERT ON \"%w\" WHEN (SELECT applying FROM lanvadex_state) = 0 BEGIN INSERT OR REPLACE INTO lanvadex_changes(tbl, rid) VALUES('%q', NEW.rowid); END;"
			"CREATE TRIGGER IF NOT EXISTS \"lvx_u_%w\" AFTER UPDATE ON \"%w\" WHEN (SELECT applying FROM lanvadex_state) = 0 BEGIN INSERT OR REPLACE INTO lanvadex_changes(tbl, rid) VALUES('%q', NEW.rowid); END;",
			t, t, t, t, t, t);
		rc = lvx_exec(db, sql, err);
		sqlite3_free(sql);
	}
	sqlite3_finalize(st);
	return rc;
}

/* Copies the rows logged up to mark into the tables of the attached database `to`. */
int lvx_copy_changes(sqlite3 *db, const char *to, sqlite3_int64 mark, char **err)
{
	sqlite3_stmt *st;
	int rc = sqlite3_prepare_v2(db, "SELECT DISTINCT tbl FROM lanvadex_changes WHERE seq <= ?1 AND tbl IN (SELECT name FROM main.sqlite_master WHERE type = 'table')", -1, &st, 0);
	if (rc != SQLITE_OK)
		return rc;
	sqlite3_bind_int64(st, 1, mark);
	while (rc == SQLITE_OK && sqlite3_step(st) == SQLITE_ROW)
	{
		const char *t = (const char *)sqlite3_column_text(st, 0);
		char *sql = sqlite3_mprintf("CREATE TABLE \"%w\".\"%w\" AS SELECT * FROM main.\"%w\" WHERE rowid IN (SELECT rid FROM lanvadex_changes WHERE tbl = '%q' AND seq <= %lld)", to, t, t, t, mark);
		rc = lvx_exec(db, sql, err);
		sqlite3_free(sql);
	}
	sqlite3_finalize(st);
	return rc;
}
