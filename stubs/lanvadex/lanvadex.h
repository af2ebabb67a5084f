/* Shared declarations of the native sync library stand-in (see lanvadex_client_api.c). */
#ifndef LANVADEX_H
#define LANVADEX_H
#include <sqlite3.h>

char *lvx_strdup(const char *s);
int lvx_exec(sqlite3 *db, const char *sql, char **err);
int lvx_track_install(sqlite3 *db, char **err);
int lvx_copy_changes(sqlite3 *db, const char *to, sqlite3_int64 mark, char **err);

#endif
