/* Stand-in for the QUIK terminal's transaction library TRANS2QUIK.dll, for running without the
 * terminal. CONNECT always succeeds; every transaction string is appended as one line to the
 * file named by TRANS2QUIK_LOG (default trans2quik.log in the working directory) and answered
 * with success. Extended error code 0 means success, as FormOptions shows it. */
#include <stdio.h>
#include <stdlib.h>
#include <stdint.h>

#if defined(__i386__)
#define T2Q __attribute__((stdcall))
#else
#define T2Q
#endif

static void answer(int32_t *ext, char *msg, uint32_t msz)
{
    *ext = 0;
    if (msz > 0)
        msg[0] = 0;
}

static void log_transaction(const char *tr)
{
    const char *name = getenv("TRANS2QUIK_LOG");
    FILE *f = fopen(name && *name ? name : "trans2quik.log", "a");
    if (f) {
        fprintf(f, "%s\n", tr);
        fclose(f);
    }
}

T2Q int32_t TRANS2QUIK_CONNECT(const char *params, int32_t *ext, char *msg, uint32_t msz)
{
    answer(ext, msg, msz);
    return 0;
}

T2Q int32_t TRANS2QUIK_SEND_ASYNC_TRANSACTION(const char *tr, int32_t *ext, char *msg, uint32_t msz)
{
    log_transaction(tr);
    answer(ext, msg, msz);
    return 0;
}

T2Q int32_t TRANS2QUIK_SEND_SYNC_TRANSACTION(const char *tr, int32_t *reply, uint32_t *transId, double *orderNum,
    char *res, uint32_t rsz, int32_t *ext, char *msg, uint32_t msz)
{
    log_transaction(tr);
    *reply = 3;
    *transId = 0;
    *orderNum = 0;
    if (rsz > 0)
        res[0] = 0;
    answer(ext, msg, msz);
    return 0;
}
