/* Stand-in for the native SQLite.Interop library of the System.Data.SQLite 1.0.115.5 package, which
   ships it for linux-x64 only. Built elsewhere against the system's libsqlite3 (SQLiteInterop.targets).
   It exports, under the entry-point names that the managed assembly imports (each named by the
   managed method beside it), the calls that the School jobs reach. */
#include <sqlite3.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))

static const char *with_len(const char *s, int *len)
{
    *len = s ? (int)strlen(s) : 0;
    return s;
}

/* EF's INSERT of a row with a generated key reads the rows the INSERT changed through this function. */
static void last_rows_affected(sqlite3_context *ctx, int argc, sqlite3_value **argv)
{
    sqlite3_result_int(ctx, sqlite3_changes(sqlite3_context_db_handle(ctx)));
}

/* sqlite3_open_interop */
EXPORT int SIfcfad09d1b0a60ec(const char *file, const char *vfs, int flags, int extFuncs, sqlite3 **db)
{
    int rc = sqlite3_open_v2(file, db, flags, vfs);
    if (rc == SQLITE_OK)
        rc = sqlite3_create_function(*db, "last_rows_affected", 0, SQLITE_UTF8, 0, last_rows_affected, 0, 0);
    return rc;
}

/* sqlite3_close_interop */
EXPORT int SIa1d7e21a548b910c(sqlite3 *db) { return sqlite3_close_v2(db); }

/* sqlite3_prepare_interop */
EXPORT int SIdca7c218fe9393fb(sqlite3 *db, const char *sql, int n, sqlite3_stmt **stmt, const char **rest, int *nrest)
{
    const char *tail = 0;
    int rc = sqlite3_prepare_v2(db, sql, n, stmt, &tail);
    *rest = tail;
    *nrest = tail ? n - (int)(tail - sql) : 0;
    return rc;
}

/* sqlite3_finalize_interop, sqlite3_reset_interop, sqlite3_step */
EXPORT int SIdbbe1b52f304f379(sqlite3_stmt *stmt) { return sqlite3_finalize(stmt); }
EXPORT int SI7a4943591207dd14(sqlite3_stmt *stmt) { return sqlite3_reset(stmt); }
EXPORT int SI9c6d7cd7b7d38055(sqlite3_stmt *stmt) { return sqlite3_step(stmt); }

/* sqlite3_changes_interop, sqlite3_get_autocommit */
EXPORT int SI6e6c544c028b2de9(sqlite3 *db) { return sqlite3_changes(db); }
EXPORT int SI3d45b939740dff51(sqlite3 *db) { return sqlite3_get_autocommit(db); }

/* sqlite3_errmsg_interop: the message of a failed call */
EXPORT const char *SI9bf461db9bf83c22(sqlite3 *db, int *len) { return with_len(sqlite3_errmsg(db), len); }

/* sqlite3_busy_timeout */
EXPORT int SI8e33e5864c547f3f(sqlite3 *db, int ms) { return sqlite3_busy_timeout(db, ms); }

/* sqlite3_libversion_number */
EXPORT int SI00b5de0dbe05adc8(void) { return sqlite3_libversion_number(); }

/* sqlite3_bind_parameter_count, sqlite3_bind_parameter_name_interop */
EXPORT int SI31a566678d8c54ab(sqlite3_stmt *stmt) { return sqlite3_bind_parameter_count(stmt); }
EXPORT const char *SIa9b758d3ae2e9aea(sqlite3_stmt *stmt, int i, int *len) { return with_len(sqlite3_bind_parameter_name(stmt, i), len); }

/* sqlite3_bind_int (and _uint), sqlite3_bind_text */
EXPORT int SIde347320a2d725fa(sqlite3_stmt *stmt, int i, int v) { return sqlite3_bind_int(stmt, i, v); }
EXPORT int SI2bc16556d60ccfcd(sqlite3_stmt *stmt, int i, const char *v, int n, void *d)
{
    return sqlite3_bind_text(stmt, i, v, n, SQLITE_TRANSIENT);
}

/* sqlite3_column_count, _type, _int, _int64, _text_interop */
EXPORT int SIf8ee6276be88ce12(sqlite3_stmt *stmt) { return sqlite3_column_count(stmt); }
EXPORT int SI4983499b64278231(sqlite3_stmt *stmt, int i) { return sqlite3_column_type(stmt, i); }
EXPORT int SIbff6307869d58daf(sqlite3_stmt *stmt, int i) { return sqlite3_column_int(stmt, i); }
EXPORT sqlite3_int64 SIf8364af380546f2d(sqlite3_stmt *stmt, int i) { return sqlite3_column_int64(stmt, i); }
EXPORT const char *SIe2cb515ade8c0235(sqlite3_stmt *stmt, int i, int *len)
{
    const char *text = (const char *)sqlite3_column_text(stmt, i);
    *len = sqlite3_column_bytes(stmt, i);
    return text;
}

/* sqlite3_column_name_interop, sqlite3_column_decltype_interop */
EXPORT const char *SI64119fb980b7e962(sqlite3_stmt *stmt, int i, int *len) { return with_len(sqlite3_column_name(stmt, i), len); }
EXPORT const char *SI8dd2c969f2a6a31e(sqlite3_stmt *stmt, int i, int *len) { return with_len(sqlite3_column_decltype(stmt, i), len); }

/* sqlite3_config_none, sqlite3_config_int, sqlite3_config_log: one entry point, the arguments that the option takes */
EXPORT int SIa069da76968b7553(int op, void *a, void *b) { return sqlite3_config(op, a, b); }

/* The hooks that a connection unsets when it closes: sqlite3_commit_hook, _rollback_hook, _update_hook,
   _trace_v2, _set_authorizer, _busy_handler, _progress_handler */
EXPORT void *SIfd52d1389825aac4(sqlite3 *db, int (*f)(void *), void *p) { return sqlite3_commit_hook(db, f, p); }
EXPORT void *SIea4313bfab0cfe57(sqlite3 *db, void (*f)(void *), void *p) { return sqlite3_rollback_hook(db, f, p); }
EXPORT void *SI546abd8b90c0f48d(sqlite3 *db, void (*f)(void *, int, const char *, const char *, sqlite3_int64), void *p)
{
    return sqlite3_update_hook(db, f, p);
}
EXPORT int SI3f8b1cdb4dc92eff(sqlite3 *db, unsigned mask, int (*f)(unsigned, void *, void *, void *), void *p)
{
    return sqlite3_trace_v2(db, mask, f, p);
}
EXPORT int SI2c7820fd77bf7594(sqlite3 *db, int (*f)(void *, int, const char *, const char *, const char *, const char *), void *p)
{
    return sqlite3_set_authorizer(db, f, p);
}
EXPORT int SI4ceb9ee614df7639(sqlite3 *db, int (*f)(void *, int), void *p) { return sqlite3_busy_handler(db, f, p); }
EXPORT void SI0a8f1a0337a9feb7(sqlite3 *db, int n, int (*f)(void *), void *p) { sqlite3_progress_handler(db, n, f, p); }
