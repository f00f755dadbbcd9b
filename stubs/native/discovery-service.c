/* Stand-in for the native discovery-service-dll.dll (WS-Discovery service host) used by
 * 001 DiscSvc, 004 Webservices/Discovery/IPv6Helper.cs and 006 DiscoveryClient.cs.
 * Keeps the service table (saved/restored as XML), calls the registered log and device
 * callbacks, answers WS-Discovery Probe/Resolve (SOAP 1.2, 2005/04) over UDP and HTTP on
 * the ports it is given, sends Hello to ("Discovery","AnnounceAddress") (default
 * 127.0.0.1:3702: this stand-in stays on this machine), binds ("Discovery","ListenAddress")
 * (default 127.0.0.1),
 * and lists this machine's IPv6 multicast-capable interfaces (getifaddrs).
 * No multicast group is joined; additionalMetadata is only stored. The SOAP message log
 * callbacks are kept but not called: their WebRequest parameter can't be marshaled from
 * native code (MarshalDirectiveException); messages go to the debug log callback instead. */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdarg.h>
#include <unistd.h>
#include <errno.h>
#include <time.h>
#include <poll.h>
#include <pthread.h>
#include <ifaddrs.h>
#include <net/if.h>
#include <netdb.h>
#include <arpa/inet.h>
#include <netinet/in.h>
#include <sys/socket.h>

typedef void (*logfn)(const char *);
typedef void (*msgfn)(const char *url, const char *ctype, const char *msg, void *req);
typedef char *(*idfn)(const char *idtype);
typedef char *(*cfgfn)(const char *section, const char *prop, int index, int *total);

typedef struct { int enabled, advertise, state, port; char *tag, *ns, *devtype, *svctype, *id, *compat, *meta, *urls; } Entry;
typedef struct { int n; Entry *e; } ServiceTable;

static ServiceTable table;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static logfn log_error, log_debug;
static msgfn log_in, log_out;
static idfn get_device_id;
static cfgfn get_config;
static long instance_id, msg_number;

#define DISC_NS "http://schemas.xmlsoap.org/ws/2005/04/discovery"
#define WSA_NS "http://schemas.xmlsoap.org/ws/2004/08/addressing"
#define CTYPE "application/soap+xml; charset=utf-8"

static void logf_(logfn fn, const char *fmt, ...)
{
    char *buf; va_list ap; int k;
    if (!fn) return;
    va_start(ap, fmt); k = vasprintf(&buf, fmt, ap); va_end(ap);
    if (k >= 0) { fn(buf); free(buf); }
}

/* growable string */
typedef struct { char *s; size_t n, cap; } Buf;
static void bprintf(Buf *b, const char *fmt, ...)
{
    va_list ap; int k;
    for (;;) {
        va_start(ap, fmt); k = vsnprintf(b->s + b->n, b->cap - b->n, fmt, ap); va_end(ap);
        if (b->s && (size_t)k < b->cap - b->n) { b->n += k; return; }
        b->cap = (b->cap + k + 1) * 2; b->s = realloc(b->s, b->cap);
    }
}
static void bxml(Buf *b, const char *t)
{
    for (; t && *t; t++)
        switch (*t) {
        case '<': bprintf(b, "&lt;"); break;
        case '>': bprintf(b, "&gt;"); break;
        case '&': bprintf(b, "&amp;"); break;
        case '"': bprintf(b, "&quot;"); break;
        default: bprintf(b, "%c", *t);
        }
}

static char *sdup(const char *s) { return s ? strdup(s) : NULL; }

/* a value the host gives through its config callback, or def */
static char *config(const char *section, const char *prop, const char *def)
{
    int total = 0; char *v = get_config ? get_config(section, prop, 0, &total) : NULL, *r;
    r = strdup(v && *v ? v : def);
    free(v);
    return r;
}

static void make_uuid(char *buf)
{
    unsigned char x[16]; FILE *f = fopen("/dev/urandom", "rb");
    if (!f || fread(x, 1, 16, f) != 16) for (int i = 0; i < 16; i++) x[i] = rand();
    if (f) fclose(f);
    sprintf(buf, "%02x%02x%02x%02x-%02x%02x-4%x%02x-%02x%02x-%02x%02x%02x%02x%02x%02x", x[0], x[1], x[2], x[3],
            x[4], x[5], x[6] & 15, x[7], (x[8] & 0x3f) | 0x80, x[9], x[10], x[11], x[12], x[13], x[14], x[15]);
}

/* the device's endpoint uuid from the host's GetDeviceID("uuid"), else one made at load */
static char *device_id(void)
{
    static char uuid[40];
    char *v = get_device_id ? get_device_id("uuid") : NULL, *r;
    if (!uuid[0]) make_uuid(uuid);
    r = strdup(v && *v ? v : uuid);
    free(v);
    return r;
}

static void free_entry(Entry *e)
{
    free(e->tag); free(e->ns); free(e->devtype); free(e->svctype); free(e->id); free(e->compat); free(e->meta); free(e->urls);
}

static void clear_table(ServiceTable *t)
{
    for (int i = 0; i < t->n; i++) free_entry(&t->e[i]);
    free(t->e); t->e = NULL; t->n = 0;
}

static Entry *find_entry(ServiceTable *t, const char *id)
{
    for (int i = 0; i < t->n; i++)
        if (id && t->e[i].id && !strcmp(t->e[i].id, id)) return &t->e[i];
    return NULL;
}

static Entry *add_entry(ServiceTable *t, const char *id)
{
    Entry *e = find_entry(t, id);
    if (e) { free_entry(e); memset(e, 0, sizeof *e); return e; }
    t->e = realloc(t->e, (t->n + 1) * sizeof(Entry));
    e = &t->e[t->n++]; memset(e, 0, sizeof *e);
    return e;
}

int wsd_AddServiceEntry(int serviceEnabled, int advertiseService, int serviceState, const char *tag, const char *ns,
                        const char *devtype, const char *svctype, int port, const char *id, const char *compat, const char *meta)
{
    Entry *e;
    if (!id) return -1;
    pthread_mutex_lock(&lock);
    e = add_entry(&table, id);
    e->enabled = serviceEnabled; e->advertise = advertiseService; e->state = serviceState; e->port = port;
    e->tag = sdup(tag); e->ns = sdup(ns); e->devtype = sdup(devtype); e->svctype = sdup(svctype);
    e->id = sdup(id); e->compat = sdup(compat); e->meta = sdup(meta);
    pthread_mutex_unlock(&lock);
    logf_(log_debug, "service entry %s added (%s, port %d)", id, svctype ? svctype : "", port);
    return 0;
}

void wsd_AddServiceEntryUrl(const char *id, const char *url)
{
    Entry *e;
    pthread_mutex_lock(&lock);
    e = find_entry(&table, id);
    if (e && url) {
        size_t k = e->urls ? strlen(e->urls) + 1 : 0;
        e->urls = realloc(e->urls, k + strlen(url) + 1);
        if (k) e->urls[k - 1] = ' ';
        strcpy(e->urls + k, url);
    }
    pthread_mutex_unlock(&lock);
    if (!e) logf_(log_error, "no service entry %s for url %s", id ? id : "(null)", url ? url : "");
}

int wsd_SetLogCallback(logfn err, logfn dbg, msgfn in, msgfn out)
{
    log_error = err; log_debug = dbg; log_in = in; log_out = out;
    return 0;
}

void wsd_device_RegisterCallbacks(idfn getDeviceID, cfgfn getConfigProp)
{
    get_device_id = getDeviceID; get_config = getConfigProp;
}

void DynAlloc_GlobalInit(void) {}

int wsd_init_disc_service(void)
{
    pthread_mutex_lock(&lock);
    instance_id = (long)time(NULL); msg_number = 0;
    pthread_mutex_unlock(&lock);
    logf_(log_debug, "discovery service initialised, instance %ld", instance_id);
    return 0;
}

void *iws_GetServiceTable(void) { return &table; }

/* --- registry as XML --- */

int ServiceRegistry_SaveXML(const char *fname, ServiceTable *t)
{
    Buf b = {0}; FILE *f; int ok;
    if (!t) t = &table;
    pthread_mutex_lock(&lock);
    bprintf(&b, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<ServiceRegistry>\n");
    for (int i = 0; i < t->n; i++) {
        Entry *e = &t->e[i];
        const char *names[] = {"NamespaceTag", "Namespace", "DeviceType", "ServiceType", "ServiceId", "CompatibleId", "AdditionalMetadata", "Urls"};
        const char *vals[] = {e->tag, e->ns, e->devtype, e->svctype, e->id, e->compat, e->meta, e->urls};
        bprintf(&b, "  <Service>\n    <Enabled>%d</Enabled>\n    <Advertise>%d</Advertise>\n    <State>%d</State>\n    <Port>%d</Port>\n",
                e->enabled, e->advertise, e->state, e->port);
        for (int k = 0; k < 8; k++)
            if (vals[k]) { bprintf(&b, "    <%s>", names[k]); bxml(&b, vals[k]); bprintf(&b, "</%s>\n", names[k]); }
        bprintf(&b, "  </Service>\n");
    }
    bprintf(&b, "</ServiceRegistry>\n");
    pthread_mutex_unlock(&lock);
    f = fopen(fname, "w");
    ok = f && fwrite(b.s, 1, b.n, f) == b.n;
    if (f && fclose(f)) ok = 0;
    free(b.s);
    if (!ok) { logf_(log_error, "could not save service registry to %s: %s", fname, strerror(errno)); return -1; }
    return 0;
}

/* text of the first element with local name `local` inside [xml, end), unescaped; NULL if absent */
static char *elem(const char *xml, const char *end, const char *local)
{
    size_t ln = strlen(local);
    for (const char *p = xml; (p = strchr(p, '<')) && p < end; p++) {
        const char *q = p + 1, *c;
        if (*q == '/' || *q == '?' || *q == '!') continue;
        while (*q && !strchr(" />:", *q)) q++;
        if (*q == ':') { p = q; q++; while (*q && !strchr(" />", *q)) q++; }
        if ((size_t)(q - p - 1) != ln || strncmp(p + 1, local, ln)) continue;
        if (!(c = strchr(q, '>')) || c >= end) return NULL;
        if (c[-1] == '/') return strdup("");
        {
            const char *s = c + 1, *e = strchr(s, '<');
            char *r = malloc((e ? e - s : (long)strlen(s)) + 1), *w = r;
            if (!e) e = s + strlen(s);
            while (s < e) {
                if (*s == '&') {
                    static const char *ents[] = {"&lt;", "<", "&gt;", ">", "&amp;", "&", "&quot;", "\"", "&apos;", "'"};
                    int k;
                    for (k = 0; k < 10; k += 2)
                        if (!strncmp(s, ents[k], strlen(ents[k]))) { *w++ = *ents[k + 1]; s += strlen(ents[k]); break; }
                    if (k < 10) continue;
                }
                *w++ = *s++;
            }
            *w = 0;
            return r;
        }
    }
    return NULL;
}

static int elem_int(const char *xml, const char *end, const char *local)
{
    char *v = elem(xml, end, local); int r = v ? atoi(v) : 0;
    free(v);
    return r;
}

ServiceTable *ServiceRegistry_RestoreXML(const char *fname)
{
    FILE *f = fopen(fname, "rb"); char *xml; long len; ServiceTable t = {0};
    if (!f) { logf_(log_error, "could not restore service registry from %s: %s", fname, strerror(errno)); return NULL; }
    fseek(f, 0, SEEK_END); len = ftell(f); rewind(f);
    xml = calloc(len + 1, 1);
    len = fread(xml, 1, len, f); fclose(f);
    if (!strstr(xml, "<ServiceRegistry")) {
        logf_(log_error, "%s is not a service registry", fname); free(xml); return NULL;
    }
    for (char *p = xml; (p = strstr(p, "<Service>")); ) {
        char *end = strstr(p, "</Service>"), *id;
        if (!end) break;
        if ((id = elem(p, end, "ServiceId"))) {
            Entry *e = add_entry(&t, id);
            e->id = id;
            e->enabled = elem_int(p, end, "Enabled"); e->advertise = elem_int(p, end, "Advertise");
            e->state = elem_int(p, end, "State"); e->port = elem_int(p, end, "Port");
            e->tag = elem(p, end, "NamespaceTag"); e->ns = elem(p, end, "Namespace");
            e->devtype = elem(p, end, "DeviceType"); e->svctype = elem(p, end, "ServiceType");
            e->compat = elem(p, end, "CompatibleId"); e->meta = elem(p, end, "AdditionalMetadata");
            e->urls = elem(p, end, "Urls");
        }
        p = end;
    }
    free(xml);
    pthread_mutex_lock(&lock);
    clear_table(&table);
    table = t;
    pthread_mutex_unlock(&lock);
    logf_(log_debug, "service registry restored from %s, %d entries", fname, t.n);
    return &table;
}

/* --- messages --- */

static int advertised(Entry *e) { return e->enabled && e->advertise; }

/* does the device offer every type (by local name) listed in the probe's Types? */
static int types_match(const char *types)
{
    char *copy = sdup(types), *save = NULL, *tok; int all = 1;
    for (tok = copy ? strtok_r(copy, " \t\r\n", &save) : NULL; tok && all; tok = strtok_r(NULL, " \t\r\n", &save)) {
        char *ln = strchr(tok, ':') ? strchr(tok, ':') + 1 : tok; int found = 0;
        for (int i = 0; i < table.n && !found; i++)
            found = advertised(&table.e[i]) && ((table.e[i].devtype && !strcmp(table.e[i].devtype, ln)) ||
                                                (table.e[i].svctype && !strcmp(table.e[i].svctype, ln)));
        all = found;
    }
    free(copy);
    return all;
}

/* a whole envelope; its body, named after the action, describes the device inside item when item is given (lock held) */
static char *envelope(const char *action, const char *to, const char *relates, const char *item)
{
    Buf b = {0}; char *dev = device_id(); char mid[40]; int any = 0;
    bprintf(&b, "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://www.w3.org/2003/05/soap-envelope\" "
            "xmlns:wsa=\"" WSA_NS "\" xmlns:wsd=\"" DISC_NS "\"");
    for (int i = 0; i < table.n; i++) {
        int seen = 0;
        if (!advertised(&table.e[i]) || !table.e[i].tag || !table.e[i].ns) continue;
        for (int k = 0; k < i; k++)
            seen |= advertised(&table.e[k]) && table.e[k].tag && table.e[k].ns && !strcmp(table.e[k].tag, table.e[i].tag);
        if (seen) continue;
        bprintf(&b, " xmlns:"); bxml(&b, table.e[i].tag); bprintf(&b, "=\""); bxml(&b, table.e[i].ns); bprintf(&b, "\"");
    }
    bprintf(&b, "><soap:Header><wsa:To>%s</wsa:To><wsa:Action>" DISC_NS "/%s</wsa:Action><wsa:MessageID>urn:uuid:%s</wsa:MessageID>",
            to, action, (make_uuid(mid), mid));
    if (relates) { bprintf(&b, "<wsa:RelatesTo>"); bxml(&b, relates); bprintf(&b, "</wsa:RelatesTo>"); }
    bprintf(&b, "<wsd:AppSequence InstanceId=\"%ld\" MessageNumber=\"%ld\"/></soap:Header><soap:Body><wsd:%s>", instance_id, ++msg_number, action);
    if (item) {
        if (*item) bprintf(&b, "<wsd:%s>", item);
        bprintf(&b, "<wsa:EndpointReference><wsa:Address>urn:uuid:");
        bxml(&b, dev);
        bprintf(&b, "</wsa:Address></wsa:EndpointReference><wsd:Types>");
        for (int i = 0; i < table.n; i++)
            if (advertised(&table.e[i])) {
                Entry *e = &table.e[i];
                const char *t[2] = {e->devtype, e->svctype};
                for (int k = 0; k < 2; k++)
                    if (t[k]) { bprintf(&b, any++ ? " " : ""); if (e->tag && e->ns) { bxml(&b, e->tag); bprintf(&b, ":"); } bxml(&b, t[k]); }
            }
        bprintf(&b, "</wsd:Types><wsd:XAddrs>");
        any = 0;
        for (int i = 0; i < table.n; i++)
            if (advertised(&table.e[i]) && table.e[i].urls) { bprintf(&b, any++ ? " " : ""); bxml(&b, table.e[i].urls); }
        bprintf(&b, "</wsd:XAddrs><wsd:MetadataVersion>1</wsd:MetadataVersion>");
        if (*item) bprintf(&b, "</wsd:%s>", item);
    }
    bprintf(&b, "</wsd:%s></soap:Body></soap:Envelope>", action);
    free(dev);
    return b.s;
}

/* the reply to a Probe or Resolve, NULL when there is nothing to say; *match tells whether it matched */
static char *answer(const char *msg, const char *from, int *match)
{
    const char *end = msg + strlen(msg);
    char *action = elem(msg, end, "Action"), *id = elem(msg, end, "MessageID"), *r = NULL;
    *match = 0;
    pthread_mutex_lock(&lock);
    if (action && strlen(action) > 6 && !strcmp(action + strlen(action) - 6, "/Probe")) {
        char *types = elem(msg, end, "Types");
        int any = 0;
        for (int i = 0; i < table.n; i++) any |= advertised(&table.e[i]);
        *match = any && types_match(types);
        r = envelope("ProbeMatches", WSA_NS "/role/anonymous", id, *match ? "ProbeMatch" : NULL);
        free(types);
    } else if (action && strlen(action) > 8 && !strcmp(action + strlen(action) - 8, "/Resolve")) {
        const char *epr = strstr(msg, "EndpointReference"); /* the Resolve's, in the body: a wsa:ReplyTo has an Address too */
        char *addr = epr ? elem(epr, end, "Address") : NULL, *dev = device_id();
        *match = addr && !strcmp(addr + (strncmp(addr, "urn:uuid:", 9) ? 0 : 9), dev);
        r = envelope("ResolveMatches", WSA_NS "/role/anonymous", id, *match ? "ResolveMatch" : NULL);
        free(addr); free(dev);
    } else
        logf_(log_error, "discovery service: unsupported message from %s (action %s)", from, action ? action : "none");
    pthread_mutex_unlock(&lock);
    logf_(log_debug, "%s from %s: %s", action ? action : "message", from, *match ? "match" : "no match");
    logf_(log_debug, "in %s %s", from, msg);
    if (r) logf_(log_debug, "out %s %s", from, r);
    free(action); free(id);
    return r;
}

int wsd_Announce(void)
{
    char *target = config("Discovery", "AnnounceAddress", "127.0.0.1:3702"), *colon = strrchr(target, ':');
    struct addrinfo hints = {0}, *ai = NULL; int fd = -1, rc = -1, sent = 0;
    hints.ai_socktype = SOCK_DGRAM;
    if (colon) *colon = 0;
    if (colon && !getaddrinfo(target[0] == '[' ? target + 1 : target, colon + 1, &hints, &ai) &&
        (fd = socket(ai->ai_family, SOCK_DGRAM, 0)) >= 0) {
        int any = 0;
        pthread_mutex_lock(&lock);
        for (int i = 0; i < table.n; i++) any |= advertised(&table.e[i]);
        char *msg = any ? envelope("Hello", "urn:schemas-xmlsoap-org:ws:2005:04:discovery", NULL, "") : NULL;
        pthread_mutex_unlock(&lock);
        rc = 0;
        if (msg) {
            logf_(log_debug, "out %s %s", target, msg);
            rc = sendto(fd, msg, strlen(msg), 0, ai->ai_addr, ai->ai_addrlen) < 0 ? -1 : 0;
            sent = rc == 0;
        }
        free(msg);
    }
    if (target[0] == '[' && colon && colon[-1] == ']') colon[-1] = 0;
    if (rc) logf_(log_error, "Hello to %s failed: %s", target, strerror(errno));
    else logf_(log_debug, "Hello %s to %s:%s", sent ? "sent" : "not needed (nothing advertised)", target, colon ? colon + 1 : "");
    if (fd >= 0) close(fd);
    if (ai) freeaddrinfo(ai);
    free(target);
    return rc;
}

/* --- listening --- */

#define MAXFD 64
typedef struct { int stop[2]; int n; struct pollfd fds[MAXFD]; int tcp[MAXFD]; } ListenContext;

ListenContext *NewListenContext(void)
{
    ListenContext *c = calloc(1, sizeof *c);
    if (pipe(c->stop)) { free(c); return NULL; }
    c->fds[0].fd = c->stop[0]; c->fds[0].events = POLLIN; c->n = 1;
    return c;
}

static void close_sockets(ListenContext *c)
{
    for (int i = 1; i < c->n; i++) close(c->fds[i].fd);
    c->n = 1;
}

int wsd_run_disc_service(ListenContext *c, int *ports, int numports)
{
    char *addr = config("Discovery", "ListenAddress", "127.0.0.1");
    struct addrinfo hints = {0}, *ai;
    int err = 0;
    if (!c || numports < 1 || numports * 2 >= MAXFD) { free(addr); return EINVAL; }
    for (int i = 0; i < numports && !err; i++)
        for (int tcp = 0; tcp < 2 && !err; tcp++) {
            char port[16]; int fd, one = 1;
            sprintf(port, "%d", ports[i]);
            hints.ai_socktype = tcp ? SOCK_STREAM : SOCK_DGRAM; hints.ai_flags = AI_PASSIVE | AI_NUMERICHOST;
            if ((err = getaddrinfo(addr, port, &hints, &ai))) { err = EINVAL; break; }
            fd = socket(ai->ai_family, ai->ai_socktype, 0);
            if (fd < 0 || setsockopt(fd, SOL_SOCKET, SO_REUSEADDR, &one, sizeof one) ||
                bind(fd, ai->ai_addr, ai->ai_addrlen) || (tcp && listen(fd, 16))) {
                err = errno;
                logf_(log_error, "discovery service: cannot listen on %s port %s (%s): %s", addr, port, tcp ? "tcp" : "udp", strerror(err));
                if (fd >= 0) close(fd);
            } else {
                c->fds[c->n].fd = fd; c->fds[c->n].events = POLLIN; c->tcp[c->n++] = tcp;
                logf_(log_debug, "discovery service listening on %s port %s (%s)", addr, port, tcp ? "tcp" : "udp");
            }
            freeaddrinfo(ai);
        }
    if (err) close_sockets(c);
    free(addr);
    return err;
}

static void peer(struct sockaddr_storage *sa, const char *scheme, char *out)
{
    char host[64] = "?"; int port = 0;
    if (sa->ss_family == AF_INET) { inet_ntop(AF_INET, &((struct sockaddr_in *)sa)->sin_addr, host, sizeof host); port = ntohs(((struct sockaddr_in *)sa)->sin_port); }
    else if (sa->ss_family == AF_INET6) { inet_ntop(AF_INET6, &((struct sockaddr_in6 *)sa)->sin6_addr, host, sizeof host); port = ntohs(((struct sockaddr_in6 *)sa)->sin6_port); }
    sprintf(out, "%s://%s:%d", scheme, host, port);
}

static void serve_udp(int fd)
{
    char buf[65536], from[96]; struct sockaddr_storage sa; socklen_t sl = sizeof sa; int match;
    ssize_t k = recvfrom(fd, buf, sizeof buf - 1, 0, (struct sockaddr *)&sa, &sl);
    if (k <= 0) return;
    buf[k] = 0;
    peer(&sa, "soap.udp", from);
    char *r = answer(buf, from, &match);
    if (r && match) {
        sendto(fd, r, strlen(r), 0, (struct sockaddr *)&sa, sl);
    }
    free(r);
}

/* one HTTP request per connection: a directed Probe/Resolve POSTed to any path */
static void serve_tcp(int lfd)
{
    struct sockaddr_storage sa; socklen_t sl = sizeof sa; struct timeval tv = {5, 0};
    char from[96], *req = NULL, *body, *r; size_t n = 0, cap = 0; long clen = -1; int match;
    int fd = accept(lfd, (struct sockaddr *)&sa, &sl);
    if (fd < 0) return;
    setsockopt(fd, SOL_SOCKET, SO_RCVTIMEO, &tv, sizeof tv);
    peer(&sa, "http", from);
    for (;;) {
        ssize_t k;
        if (n + 4096 > cap) req = realloc(req, cap = (cap + 4096) * 2);
        if ((k = recv(fd, req + n, cap - n - 1, 0)) <= 0) break;
        n += k; req[n] = 0;
        if ((body = strstr(req, "\r\n\r\n"))) {
            char *cl = strcasestr(req, "\r\nContent-Length:");
            clen = cl && cl < body ? atol(cl + 17) : 0;
            if ((long)(n - (body + 4 - req)) >= clen) break;
        }
    }
    if (req && clen >= 0 && (body = strstr(req, "\r\n\r\n"))) {
        Buf b = {0};
        r = answer(body + 4, from, &match);
        if (r) {
                bprintf(&b, "HTTP/1.1 200 OK\r\nContent-Type: " CTYPE "\r\nContent-Length: %zu\r\nConnection: close\r\n\r\n%s", strlen(r), r);
        } else
            bprintf(&b, "HTTP/1.1 400 Bad Request\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
        send(fd, b.s, b.n, MSG_NOSIGNAL);
        free(r); free(b.s);
    }
    free(req);
    close(fd);
}

void ServeListenContext(ListenContext *c)
{
    if (!c) return;
    while (poll(c->fds, c->n, -1) >= 0 || errno == EINTR) {
        char x;
        if (c->fds[0].revents & POLLIN) { if (read(c->stop[0], &x, 1)) {} break; }
        for (int i = 1; i < c->n; i++)
            if (c->fds[i].revents & POLLIN) { if (c->tcp[i]) serve_tcp(c->fds[i].fd); else serve_udp(c->fds[i].fd); }
    }
    close_sockets(c);
    logf_(log_debug, "discovery service stopped");
}

void StopListenContext(ListenContext *c)
{
    if (c && write(c->stop[1], "x", 1) != 1) logf_(log_error, "could not stop the discovery service");
}

/* --- IPv6 multicast interfaces --- */

typedef struct { struct ifaddrs *all, *next; } IfList;

IfList *GetIpv6MulticastInterfaceList(void)
{
    IfList *l = calloc(1, sizeof *l);
    if (getifaddrs(&l->all)) l->all = NULL;
    l->next = l->all;
    return l;
}

struct ifaddrs *GetIpv6MulticastInterfaceAddress(IfList *l)
{
    while (l && l->next) {
        struct ifaddrs *a = l->next;
        l->next = a->ifa_next;
        if (a->ifa_addr && a->ifa_addr->sa_family == AF_INET6 && (a->ifa_flags & IFF_UP) && (a->ifa_flags & IFF_MULTICAST))
            return a;
    }
    return NULL;
}

/* the address text into buf; returns the interface index (the scope id) */
int GetIpv6MulticastInterfaceAddressDetails(struct ifaddrs *a, char *buf, int buflen)
{
    if (!a || !inet_ntop(AF_INET6, &((struct sockaddr_in6 *)a->ifa_addr)->sin6_addr, buf, buflen)) return -1;
    return (int)if_nametoindex(a->ifa_name);
}

void GetIpv6MulticastInterfaceFree(IfList *l)
{
    if (!l) return;
    if (l->all) freeifaddrs(l->all);
    free(l);
}
