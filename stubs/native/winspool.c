/* Stand-in for Windows winspool.drv AddPrinter, ClosePrinter, EnumPortsA (level 2), EnumPrinterDrivers
 * (level 1) and EnumPrinters (level 2) as called by 004 Print/Manage.cs. Printers live in an in-memory list
 * for the life of the process. The ports are this machine's: FILE: and the parallel/serial
 * device nodes under /dev; the drivers are those named by the printers added. Structures follow
 * the C# declarations (64-bit: strings as pointers, the unused pointer fields as int); the
 * strings are placed in the caller's buffer after the array, as winspool does. */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <errno.h>
#include <unistd.h>
#include <glob.h>

#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_INVALID_NAME 123
#define ERROR_INVALID_LEVEL 124
#define ERROR_UNKNOWN_PORT 1796
#define ERROR_UNKNOWN_PRINTER_DRIVER 1797
#define ERROR_INVALID_PRINTER_NAME 1801
#define ERROR_PRINTER_ALREADY_EXISTS 1802

typedef struct {
    int32_t pServerName; char *pPrinterName; int32_t pShareName; char *pPortName, *pDriverName, *pComment;
    int32_t pLocation, pDevMode, pSepFile; char *pPrintProcessor; int32_t pDatatype, pParameters, pSecurityDescriptor;
    uint32_t Attributes, Priority, DefaultPriority, StartTime, UntilTime, Status, cJobs, AveragePPM;
} PRINTER_INFO_2;
typedef struct { char *pName; } DRIVER_INFO_1;
typedef struct { char *pPortName, *pMonitorName, *pDescription; uint32_t fPortType, Reserved; } PORT_INFO_2;

static PRINTER_INFO_2 *printers;
static int nprinters;

/* NULL, "" or this host (optionally as \\host) is the local machine */
static int local(const char *server)
{
    char host[256] = "";
    if (!server || !*server) return 1;
    gethostname(host, sizeof host - 1);
    while (*server == '\\') server++;
    return !strcasecmp(server, host) || !strcasecmp(server, "localhost");
}

static int ports(char ***out)
{
    glob_t g; int n = 0;
    char **p = malloc(sizeof(char *));
    p[n++] = strdup("FILE:");
    if (!glob("/dev/lp[0-9]*", 0, NULL, &g) | !glob("/dev/usb/lp[0-9]*", GLOB_APPEND, NULL, &g) |
        !glob("/dev/ttyS[0-9]*", GLOB_APPEND, NULL, &g)) {
        p = realloc(p, (n + g.gl_pathc) * sizeof(char *));
        for (size_t i = 0; i < g.gl_pathc; i++) p[n++] = strdup(g.gl_pathv[i]);
    }
    globfree(&g);
    *out = p;
    return n;
}

static void free_list(char **l, int n) { for (int i = 0; i < n; i++) free(l[i]); free(l); }

static int known_port(const char *name)
{
    char **p; int n = ports(&p), found = 0;
    for (int i = 0; i < n && name; i++) found |= !strcmp(p[i], name);
    free_list(p, n);
    return found;
}

static char *sdup(const char *s) { return s ? strdup(s) : NULL; }

void *AddPrinter(int32_t server, uint32_t level, PRINTER_INFO_2 *pi)
{
    int err = 0;
    if (server) err = ERROR_INVALID_NAME;
    else if (level != 2) err = ERROR_INVALID_LEVEL;
    else if (!pi->pPrinterName || !*pi->pPrinterName || strchr(pi->pPrinterName, '\\') || strchr(pi->pPrinterName, ','))
        err = ERROR_INVALID_PRINTER_NAME;
    else if (!pi->pDriverName || !*pi->pDriverName) err = ERROR_UNKNOWN_PRINTER_DRIVER;
    else if (!known_port(pi->pPortName)) err = ERROR_UNKNOWN_PORT;
    for (int i = 0; i < nprinters && !err; i++)
        if (!strcasecmp(printers[i].pPrinterName, pi->pPrinterName)) err = ERROR_PRINTER_ALREADY_EXISTS;
    if (err) { errno = err; return NULL; }
    printers = realloc(printers, (nprinters + 1) * sizeof *printers);
    PRINTER_INFO_2 *p = &printers[nprinters++];
    *p = *pi;
    p->pServerName = p->pShareName = p->pLocation = p->pDevMode = p->pSepFile = p->pDatatype = p->pParameters = p->pSecurityDescriptor = 0;
    p->pPrinterName = sdup(pi->pPrinterName); p->pPortName = sdup(pi->pPortName); p->pDriverName = sdup(pi->pDriverName);
    p->pComment = sdup(pi->pComment); p->pPrintProcessor = sdup(pi->pPrintProcessor);
    errno = 0;
    return p;
}

/* the handle AddPrinter gives is the printer's record, which stays in the list */
int ClosePrinter(void *h) { return h != NULL; }

/* lays out count records of recsize, then the strings, into buf; returns the bytes needed */
typedef struct { char *buf; size_t cap, strs, end; } Out;
static char *put(Out *o, const char *s)
{
    size_t n = s ? strlen(s) + 1 : 0;
    char *r;
    if (!s) return NULL;
    o->strs += n;
    if (o->strs > o->cap) return NULL;
    r = o->buf + o->cap - o->strs;
    memcpy(r, s, n);
    return r;
}

static int finish(Out *o, size_t recs, uint32_t *needed, uint32_t *returned, uint32_t count)
{
    *needed = recs + o->strs;
    if (*needed > o->cap || (!o->buf && *needed)) { *returned = 0; errno = ERROR_INSUFFICIENT_BUFFER; return 0; }
    *returned = count; errno = 0;
    return 1;
}

int EnumPortsA(const char *server, int level, char *buf, int cb, uint32_t *needed, uint32_t *returned)
{
    char **p; int n; Out o = {buf, buf ? cb : 0, 0, 0}; size_t recs;
    if (!local(server)) { errno = ERROR_INVALID_NAME; return 0; }
    if (level != 2) { errno = ERROR_INVALID_LEVEL; return 0; }
    n = ports(&p);
    recs = n * sizeof(PORT_INFO_2);
    for (int i = 0; i < n; i++) {
        PORT_INFO_2 r = {0};
        int file = !strcmp(p[i], "FILE:");
        r.pPortName = put(&o, p[i]);
        r.pMonitorName = put(&o, "Local Port");
        r.pDescription = put(&o, file ? "Print to File" : strstr(p[i], "ttyS") ? "Serial Port" : "Parallel Port");
        r.fPortType = 3; /* PORT_TYPE_WRITE | PORT_TYPE_READ */
        if (o.buf && recs + o.strs <= (size_t)cb) memcpy(buf + i * sizeof r, &r, sizeof r);
    }
    free_list(p, n);
    return finish(&o, recs, needed, returned, n);
}

int EnumPrinterDrivers(const char *server, const char *env, uint32_t level, char *buf, uint32_t cb, uint32_t *needed, uint32_t *returned)
{
    Out o = {buf, buf ? cb : 0, 0, 0}; int n = 0;
    if (!local(server)) { errno = ERROR_INVALID_NAME; return 0; }
    if (level != 1) { errno = ERROR_INVALID_LEVEL; return 0; }
    for (int i = 0; i < nprinters; i++) {
        int seen = 0;
        for (int k = 0; k < i; k++) seen |= !strcmp(printers[k].pDriverName, printers[i].pDriverName);
        n += !seen;
    }
    for (int i = 0, k = 0; i < nprinters; i++) {
        int seen = 0;
        for (int j = 0; j < i; j++) seen |= !strcmp(printers[j].pDriverName, printers[i].pDriverName);
        if (seen) continue;
        DRIVER_INFO_1 r = {put(&o, printers[i].pDriverName)};
        if (o.buf && n * sizeof r + o.strs <= cb) memcpy(buf + k * sizeof r, &r, sizeof r);
        k++;
    }
    return finish(&o, n * sizeof(DRIVER_INFO_1), needed, returned, n);
}

#define PRINTER_ENUM_LOCAL 2
int EnumPrinters(uint32_t flags, const char *name, uint32_t level, char *buf, uint32_t cb, uint32_t *needed, uint32_t *returned)
{
    Out o = {buf, buf ? cb : 0, 0, 0}; int n = (flags & PRINTER_ENUM_LOCAL) && local(name) ? nprinters : 0;
    if (level != 2) { errno = ERROR_INVALID_LEVEL; return 0; }
    for (int i = 0; i < n; i++) {
        PRINTER_INFO_2 r = printers[i];
        r.pPrinterName = put(&o, r.pPrinterName); r.pPortName = put(&o, r.pPortName); r.pDriverName = put(&o, r.pDriverName);
        r.pComment = put(&o, r.pComment); r.pPrintProcessor = put(&o, r.pPrintProcessor);
        if (o.buf && n * sizeof r + o.strs <= cb) memcpy(buf + i * sizeof r, &r, sizeof r);
    }
    return finish(&o, n * sizeof(PRINTER_INFO_2), needed, returned, n);
}
