/*
 * Stand-in for the native sync library liblanvadex_client_api that Lanvadex calls through P/Invoke.
 * A sync is a real two-way merge of the local SQLite file with the server's copy, through the server
 * stand-in (stubs/Server):
 *   1 Preparing: the rows changed since the last sync (lanvadex_changes) go into a changes file;
 *   2 Uploading: POST {serverUrl}/{dbfile}, basic auth user:password, the auth scheme in X-Lanvadex-Auth-Scheme;
 *   3 WaitingForResponse, 4 Downloading: the server merges the changes and answers with its database as the
 *     device sees it (its own device row; of the time logs, failed events and evacuations, its project's, or
 *     with MultiProjectSignIn=1 the time logs of the projects it lists);
 *   5 Applying: each server table replaces the local one, keeping the rows changed locally meanwhile, and the
 *     server's key counters (sqlite_sequence) replace the local ones.
 * Results are 0 or the LanvadexResult codes of Lanvadex. The cipher key is not used (no SQLCipher here).
 */
#include <curl/curl.h>
#include <sqlite3.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#include "lanvadex.h"

enum { LVX_ERROR = 200, LVX_NETWORK = 456, LVX_AUTH = 712, LVX_PERMISSION = 968, LVX_HTTP400 = 1224, LVX_HTTP406 = 1480,
	LVX_HTTP500 = 1736, LVX_HTTP404 = 1992, LVX_HTTP502 = 2248, LVX_HTTPOTHER = 2504, LVX_CONSTRAINT = 2760,
	LVX_INVALIDARG = 7880, LVX_INVALIDDBFILE = 13000, LVX_INVALIDAUTH = 13256, LVX_CANCELLED = 14024 };

typedef void (*lvx_progress)(int token, int phase, unsigned long long so_far, unsigned long long total, void *data);

static volatile int next_token = 1;
static volatile int cancel_token = 0;

struct transfer
{
	int token;
	lvx_progress cb;
	void *data;
	int phase;
};

static char *fmt(const char *f, ...)
{
	char buf[1024];
	va_list ap;
	va_start(ap, f);
	vsnprintf(buf, sizeof buf, f, ap);
	va_end(ap);
	return lvx_strdup(buf);
}

static void report(struct transfer *t, int phase, unsigned long long so_far, unsigned long long total)
{
	t->phase = phase;
	if (t->cb)
		t->cb(t->token, phase, so_far, total, t->data);
}

static int on_progress(void *p, curl_off_t dltotal, curl_off_t dlnow, curl_off_t ultotal, curl_off_t ulnow)
{
	struct transfer *t = p;
	if (cancel_token == t->token)
		return 1;
	if (dlnow > 0)
		report(t, 4, (unsigned long long)dlnow, (unsigned long long)dltotal);
	else if (ultotal > 0 && ulnow >= ultotal)
	{
		if (t->phase != 3)
			report(t, 3, 0, 0);
	}
	else if (ulnow > 0)
		report(t, 2, (unsigned long long)ulnow, (unsigned long long)ultotal);
	return 0;
}

static int http_code_result(long code)
{
	switch (code)
	{
	case 401: return LVX_AUTH;
	case 403: return LVX_PERMISSION;
	case 400: return LVX_HTTP400;
	case 404: return LVX_HTTP404;
	case 406: return LVX_HTTP406;
	case 500: return LVX_HTTP500;
	case 502: return LVX_HTTP502;
	default: return LVX_HTTPOTHER;
	}
}

/* POSTs the file `up` to url and writes the answer to `down`. */
static int post_file(struct transfer *t, const char *url, const char *scheme, const char *user, const char *password,
	const char *up, const char *down, char **err)
{
	FILE *in = fopen(up, "rb"), *out = fopen(down, "wb");
	CURL *c = curl_easy_init();
	struct curl_slist *h = 0;
	char *scheme_header = fmt("X-Lanvadex-Auth-Scheme: %s", scheme);
	long size, code = 0;
	int rc = 0;
	CURLcode cc;
	if (!in || !out || !c)
	{
		*err = fmt("cannot open %s or %s", up, down);
		rc = LVX_ERROR;
		goto done;
	}
	fseek(in, 0, SEEK_END);
	size = ftell(in);
	fseek(in, 0, SEEK_SET);
	h = curl_slist_append(h, "Content-Type: application/octet-stream");
	h = curl_slist_append(h, scheme_header);
	curl_easy_setopt(c, CURLOPT_URL, url);
	curl_easy_setopt(c, CURLOPT_HTTPHEADER, h);
	curl_easy_setopt(c, CURLOPT_POST, 1L);
	curl_easy_setopt(c, CURLOPT_READDATA, in);
	curl_easy_setopt(c, CURLOPT_POSTFIELDSIZE_LARGE, (curl_off_t)size);
	curl_easy_setopt(c, CURLOPT_WRITEDATA, out);
	curl_easy_setopt(c, CURLOPT_HTTPAUTH, CURLAUTH_BASIC);
	curl_easy_setopt(c, CURLOPT_USERNAME, user ? user : "");
	curl_easy_setopt(c, CURLOPT_PASSWORD, password ? password : "");
	curl_easy_setopt(c, CURLOPT_CONNECTTIMEOUT, 15L);
	curl_easy_setopt(c, CURLOPT_NOPROGRESS, 0L);
	curl_easy_setopt(c, CURLOPT_XFERINFOFUNCTION, on_progress);
	curl_easy_setopt(c, CURLOPT_XFERINFODATA, t);
	report(t, 2, 0, (unsigned long long)size);
	cc = curl_easy_perform(c);
	if (cc == CURLE_ABORTED_BY_CALLBACK)
		rc = LVX_CANCELLED;
	else if (cc != CURLE_OK)
	{
		*err = fmt("%s: %s", url, curl_easy_strerror(cc));
		rc = LVX_NETWORK;
	}
	else if (curl_easy_getinfo(c, CURLINFO_RESPONSE_CODE, &code), code != 200)
	{
		*err = fmt("%s: HTTP %ld", url, code);
		rc = http_code_result(code);
	}
done:
	if (in) fclose(in);
	if (out) fclose(out);
	if (c) curl_easy_cleanup(c);
	curl_slist_free_all(h);
	free(scheme_header);
	return rc;
}

/* Puts into cols the quoted names of the columns that table t has both here and on the server. */
static int shared_columns(sqlite3 *db, const char *t, char *cols, size_t size)
{
	sqlite3_stmt *ci;
	char *sql = sqlite3_mprintf("SELECT s.name FROM pragma_table_info('%q', 'srv') s JOIN pragma_table_info('%q', 'main') m ON m.name = s.name", t, t);
	int rc = sqlite3_prepare_v2(db, sql, -1, &ci, 0);
	sqlite3_free(sql);
	cols[0] = 0;
	while (rc == SQLITE_OK && sqlite3_step(ci) == SQLITE_ROW)
	{
		char *q = sqlite3_mprintf("%s\"%w\"", cols[0] ? "," : "", (const char *)sqlite3_column_text(ci, 0));
		strncat(cols, q, size - strlen(cols) - 1);
		sqlite3_free(q);
	}
	sqlite3_finalize(ci);
	return rc;
}

/* Replaces each local table with the server's rows, keeping local rows changed after mark. */
static int apply_server(sqlite3 *db, const char *file, sqlite3_int64 mark, char **err)
{
	sqlite3_stmt *st = 0;
	char *names[512], *sqls[512], cols[8192];
	int n = 0, i;
	char *sql = sqlite3_mprintf("ATTACH '%q' AS srv", file);
	int rc = lvx_exec(db, sql, err);
	sqlite3_free(sql);
	if (rc != SQLITE_OK)
		return rc;
	rc = lvx_exec(db, "BEGIN IMMEDIATE; UPDATE lanvadex_state SET applying = 1;", err);
	if (rc == SQLITE_OK)
		rc = sqlite3_prepare_v2(db, "SELECT name, sql FROM srv.sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%' AND name NOT LIKE 'lanvadex_%'", -1, &st, 0);
	while (rc == SQLITE_OK && n < 512 && sqlite3_step(st) == SQLITE_ROW)
	{
		names[n] = lvx_strdup((const char *)sqlite3_column_text(st, 0));
		sqls[n++] = lvx_strdup((const char *)sqlite3_column_text(st, 1));
	}
	sqlite3_finalize(st);
	for (i = 0; i < n; i++)
	{
		if (rc == SQLITE_OK)
			rc = shared_columns(db, names[i], cols, sizeof cols);
		/* A table the device does not have yet is made as the server makes it. */
		if (rc == SQLITE_OK && !cols[0] && (rc = lvx_exec(db, sqls[i], err)) == SQLITE_OK)
			rc = shared_columns(db, names[i], cols, sizeof cols);
		if (rc == SQLITE_OK)
		{
			sql = sqlite3_mprintf("DELETE FROM main.\"%w\" WHERE rowid NOT IN (SELECT rid FROM lanvadex_changes WHERE tbl = '%q' AND seq > %lld);"
				"INSERT OR IGNORE INTO main.\"%w\"(%s) SELECT %s FROM srv.\"%w\";", names[i], names[i], mark, names[i], cols, cols, names[i]);
			rc = lvx_exec(db, sql, err);
			sqlite3_free(sql);
		}
		free(names[i]);
		free(sqls[i]);
	}
	/* The key counters come too: a row made here never takes the key of a server row the snapshot left out. */
	if (rc == SQLITE_OK)
	{
		sql = sqlite3_mprintf("DELETE FROM main.sqlite_sequence WHERE name IN (SELECT name FROM srv.sqlite_sequence);"
			"INSERT INTO main.sqlite_sequence SELECT name, seq FROM srv.sqlite_sequence;"
			"UPDATE lanvadex_state SET applying = 0; DELETE FROM lanvadex_changes WHERE seq <= %lld; COMMIT;", mark);
		rc = lvx_exec(db, sql, err);
		sqlite3_free(sql);
	}
	else
		sqlite3_exec(db, "ROLLBACK", 0, 0, 0);
	sqlite3_exec(db, "DETACH srv", 0, 0, 0);
	return rc == SQLITE_OK ? lvx_track_install(db, err) : rc;
}

static int sqlite_result(int rc)
{
	switch (rc & 0xff)
	{
	case SQLITE_OK: return 0;
	case SQLITE_CONSTRAINT: return LVX_CONSTRAINT;
	default: return LVX_ERROR;
	}
}

/* Uploads the changes file `up` and applies the server's answer; shared by sync and quarantine sync. */
static int exchange(struct transfer *t, sqlite3 *db, const char *up, sqlite3_int64 mark, const char *url, const char *dbfile,
	const char *scheme, const char *user, const char *password, const char *tmp, char **err)
{
	char *full = fmt("%s/%s", url, dbfile);
	char *down = fmt("%s/lanvadex-%d-%d.down", tmp, (int)getpid(), t->token);
	int rc = post_file(t, full, scheme, user, password, up, down, err);
	if (rc == 0)
	{
		report(t, 5, 0, 0);
		rc = sqlite_result(apply_server(db, down, mark, err));
	}
	unlink(down);
	free(full);
	free(down);
	return rc;
}

static int check_args(const char *file, const char *url, const char *dbfile, const char *scheme, char **err)
{
	if (!file || !url || !*url)
		return (*err = lvx_strdup("file name and server url are required")), LVX_INVALIDARG;
	if (!dbfile || !*dbfile || strchr(dbfile, '/'))
		return (*err = fmt("invalid dbfile name '%s'", dbfile ? dbfile : "")), LVX_INVALIDDBFILE;
	if (!scheme || !strstr(scheme, "\"scheme_type\""))
		return (*err = fmt("invalid auth scheme '%s'", scheme ? scheme : "")), LVX_INVALIDAUTH;
	return 0;
}

int lanvadex_sync3(const char *file, const char *key, const char *url, const char *dbfile, const char *scheme, const char *user,
	const char *password, const char *tmp, lvx_progress cb, void *data, const char *options, int *sync_id, char **err)
{
	struct transfer t = { next_token++, cb, data, 0 };
	sqlite3 *db = 0;
	sqlite3_stmt *st;
	sqlite3_int64 mark = 0;
	char *up = fmt("%s/lanvadex-%d-%d.up", tmp ? tmp : "/tmp", (int)getpid(), t.token);
	char *sql;
	int rc;
	*err = 0;
	if (sync_id)
		*sync_id = t.token;
	rc = check_args(file, url, dbfile, scheme, err);
	if (rc == 0)
	{
		report(&t, 1, 0, 0);
		unlink(up);
		rc = sqlite_result(sqlite3_open(file, &db));
		if (rc == 0)
			rc = sqlite_result(lvx_track_install(db, err));
		if (rc == 0 && sqlite3_prepare_v2(db, "SELECT IFNULL(MAX(seq), 0) FROM lanvadex_changes", -1, &st, 0) == SQLITE_OK)
		{
			if (sqlite3_step(st) == SQLITE_ROW)
				mark = sqlite3_column_int64(st, 0);
			sqlite3_finalize(st);
		}
		sql = sqlite3_mprintf("ATTACH '%q' AS chg", up);
		if (rc == 0)
			rc = sqlite_result(lvx_exec(db, sql, err));
		sqlite3_free(sql);
		if (rc == 0)
		{
			rc = sqlite_result(lvx_copy_changes(db, "chg", mark, err));
			sqlite3_exec(db, "DETACH chg", 0, 0, 0);
			if (access(up, R_OK) != 0)
				fclose(fopen(up, "wb"));
		}
		if (rc == 0)
			rc = exchange(&t, db, up, mark, url, dbfile, scheme, user, password, tmp ? tmp : "/tmp", err);
		if (rc != 0 && !*err && db)
			*err = lvx_strdup(sqlite3_errmsg(db));
		sqlite3_close(db);
		unlink(up);
	}
	free(up);
	(void)key; (void)options;
	return rc;
}

int lanvadex_sync2(const char *file, const char *key, const char *url, const char *dbfile, const char *scheme, const char *user,
	const char *password, const char *tmp, lvx_progress cb, void *data, char **err)
{
	int id = 0;
	return lanvadex_sync3(file, key, url, dbfile, scheme, user, password, tmp, cb, data, 0, &id, err);
}

int lanvadex_sync(const char *file, const char *key, const char *url, const char *dbfile, const char *scheme, const char *user,
	const char *password, const char *tmp, char **err)
{
	return lanvadex_sync2(file, key, url, dbfile, scheme, user, password, tmp, 0, 0, err);
}

static char *quarantine_file(const char *file, sqlite3_int64 qid)
{
	return fmt("%s.q%lld", file, (long long)qid);
}

/* Moves the rows changed since the last sync into a quarantine file and takes them out of the database;
   the next sync brings back the server's rows. */
int lanvadex_quarantine_since_last_sync(const char *file, const char *key, const char *tmp, sqlite3_int64 *qid, char **err)
{
	sqlite3 *db = 0;
	char *q = 0, *sql;
	int rc;
	*err = 0;
	*qid = 0;
	if (!file)
		return (*err = lvx_strdup("file name is required")), LVX_INVALIDARG;
	rc = sqlite3_open(file, &db);
	if (rc == SQLITE_OK)
		rc = lvx_track_install(db, err);
	if (rc == SQLITE_OK)
		rc = lvx_exec(db, "BEGIN IMMEDIATE; INSERT INTO lanvadex_quarantine DEFAULT VALUES;", err);
	if (rc == SQLITE_OK)
	{
		*qid = sqlite3_last_insert_rowid(db);
		q = quarantine_file(file, *qid);
		sql = sqlite3_mprintf("ATTACH '%q' AS q", q);
		rc = lvx_exec(db, sql, err);
		sqlite3_free(sql);
	}
	if (rc == SQLITE_OK)
		rc = lvx_copy_changes(db, "q", 0x7fffffffffffffffLL, err);
	if (rc == SQLITE_OK)
	{
		sqlite3_stmt *st;
		rc = sqlite3_prepare_v2(db, "SELECT DISTINCT tbl FROM lanvadex_changes WHERE tbl IN (SELECT name FROM main.sqlite_master WHERE type = 'table')", -1, &st, 0);
		lvx_exec(db, "UPDATE lanvadex_state SET applying = 1", err);
		while (rc == SQLITE_OK && sqlite3_step(st) == SQLITE_ROW)
		{
			const char *t = (const char *)sqlite3_column_text(st, 0);
			sql = sqlite3_mprintf("DELETE FROM main.\"%w\" WHERE rowid IN (SELECT rid FROM lanvadex_changes WHERE tbl = '%q')", t, t);
			rc = lvx_exec(db, sql, err);
			sqlite3_free(sql);
		}
		sqlite3_finalize(st);
	}
	if (rc == SQLITE_OK)
		rc = lvx_exec(db, "UPDATE lanvadex_state SET applying = 0; DELETE FROM lanvadex_changes; COMMIT;", err);
	else if (db)
		sqlite3_exec(db, "ROLLBACK", 0, 0, 0);
	if (db)
		sqlite3_exec(db, "DETACH q", 0, 0, 0);
	sqlite3_close(db);
	free(q);
	(void)key; (void)tmp;
	return sqlite_result(rc);
}

int lanvadex_sync_quarantine(const char *file, const char *key, sqlite3_int64 qid, const char *url, const char *dbfile,
	const char *scheme, const char *user, const char *password, const char *tmp, char **err)
{
	struct transfer t = { next_token++, 0, 0, 0 };
	sqlite3 *db = 0;
	char *q = quarantine_file(file ? file : "", qid);
	int rc;
	*err = 0;
	rc = check_args(file, url, dbfile, scheme, err);
	if (rc == 0 && access(q, R_OK) != 0)
	{
		*err = fmt("no quarantine %lld", (long long)qid);
		rc = LVX_INVALIDARG;
	}
	if (rc == 0)
		rc = sqlite_result(sqlite3_open(file, &db));
	if (rc == 0)
		rc = sqlite_result(lvx_track_install(db, err));
	if (rc == 0)
		rc = exchange(&t, db, q, 0, url, dbfile, scheme, user, password, tmp ? tmp : "/tmp", err);
	sqlite3_close(db);
	free(q);
	(void)key;
	return rc;
}

int lanvadex_delete_quarantine(const char *file, const char *key, sqlite3_int64 qid, char **err)
{
	char *q = quarantine_file(file ? file : "", qid);
	int rc = 0;
	*err = 0;
	if (!file || unlink(q) != 0)
	{
		*err = fmt("no quarantine %lld", (long long)qid);
		rc = LVX_INVALIDARG;
	}
	free(q);
	(void)key;
	return rc;
}

void lanvadex_cancel(int token)
{
	cancel_token = token;
}

const char *lanvadex_errstr(int rc)
{
	switch (rc)
	{
	case 0: return "OK";
	case LVX_NETWORK: return "Network connection failed";
	case LVX_AUTH: return "Authentication failed";
	case LVX_PERMISSION: return "Permission denied";
	case LVX_HTTP400: return "HTTP 400";
	case LVX_HTTP404: return "HTTP 404";
	case LVX_HTTP406: return "HTTP 406";
	case LVX_HTTP500: return "HTTP 500";
	case LVX_HTTP502: return "HTTP 502";
	case LVX_HTTPOTHER: return "HTTP error";
	case LVX_CONSTRAINT: return "Constraint violation";
	case LVX_INVALIDARG: return "Invalid argument";
	case LVX_INVALIDDBFILE: return "Invalid dbfile name";
	case LVX_INVALIDAUTH: return "Invalid auth scheme string";
	case LVX_CANCELLED: return "Cancelled";
	default: return "Error";
	}
}

void lanvadex_free(void *p)
{
	free(p);
}
