/* Stand-in for Windows advapi32.dll LogonUser as called by 004 Windows/Impersonate.cs (CharSet.Unicode).
 * Logs on local accounts only: the user must exist here and the password must match its
 * /etc/shadow hash (crypt); the domain must be empty, "." or this host's name. Every logon type
 * checks the password. The token is the user's uid, which is what Mono's WindowsIdentity(IntPtr)
 * and Impersonate() take on Linux. Failure sets the last error to ERROR_LOGON_FAILURE. */
#define _GNU_SOURCE
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <errno.h>
#include <unistd.h>
#include <pwd.h>
#include <shadow.h>
#include <crypt.h>

#define ERROR_LOGON_FAILURE 1326

/* UTF-16 to UTF-8, BMP only */
static char *utf8(const uint16_t *w)
{
    size_t n = 0; char *s, *p;
    while (w && w[n]) n++;
    p = s = malloc(n * 3 + 1);
    for (size_t i = 0; i < n; i++) {
        unsigned c = w[i];
        if (c < 0x80) *p++ = c;
        else if (c < 0x800) { *p++ = 0xc0 | c >> 6; *p++ = 0x80 | (c & 63); }
        else { *p++ = 0xe0 | c >> 12; *p++ = 0x80 | (c >> 6 & 63); *p++ = 0x80 | (c & 63); }
    }
    *p = 0;
    return s;
}

int LogonUser(const uint16_t *user, const uint16_t *domain, const uint16_t *password, int type, int provider, intptr_t *token)
{
    char *u = utf8(user), *d = utf8(domain), *p = utf8(password), host[256] = "";
    struct passwd *pw = getpwnam(u);
    struct spwd *sp = pw ? getspnam(u) : NULL;
    const char *hash = sp ? sp->sp_pwdp : NULL, *h;
    int ok;
    gethostname(host, sizeof host - 1);
    ok = (!*d || !strcmp(d, ".") || !strcasecmp(d, host)) && hash && hash[0] && hash[0] != '!' && hash[0] != '*' &&
         (h = crypt(p, hash)) && !strcmp(h, hash);
    if (ok && token) *token = pw->pw_uid;
    free(u); free(d); free(p);
    errno = ok ? 0 : ERROR_LOGON_FAILURE;
    return ok;
}
