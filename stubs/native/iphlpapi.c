/* Stand-in for Windows Iphlpapi.dll GetNetworkParams, GetAdaptersInfo and GetInterfaceInfo as
 * called by 004 Net/Iphlpapi.cs, answering from this machine: host name, resolv.conf domain and
 * name servers, ip_forward; every non-loopback interface with its MAC, IPv4 addresses/masks
 * (getifaddrs) and default gateway (/proc/net/route). The C# reads the 32-bit layouts (pointers
 * as int), so the structures are laid out that way and the chained entries live in this
 * library's memory below 2 GB (MAP_32BIT), valid until the same function is called again.
 * DHCP, WINS and leases are not known here and are reported off/empty. */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <unistd.h>
#include <ifaddrs.h>
#include <net/if.h>
#include <net/if_arp.h>
#include <netinet/in.h>
#include <arpa/inet.h>
#include <netpacket/packet.h>
#include <sys/mman.h>

#define ERROR_BUFFER_OVERFLOW 111
#define ERROR_INVALID_PARAMETER 87
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_NO_DATA 232

typedef struct { int32_t Next; char IpAddress[16], IpMask[16]; uint32_t Context; } IP_ADDR_STRING;
typedef struct {
    char HostName[132], DomainName[132]; int32_t CurrentDnsServer; IP_ADDR_STRING DnsServerList;
    uint32_t NodeType; char ScopeId[260]; uint32_t EnableRouting, EnableProxy, EnableDns;
} FIXED_INFO;
typedef struct {
    int32_t Next; uint32_t ComboIndex; char AdapterName[260], Description[132]; uint32_t AddressLength; uint8_t Address[8];
    uint32_t Index, Type, DhcpEnabled; int32_t CurrentIpAddress; IP_ADDR_STRING IpAddressList, GatewayList, DhcpServer;
    int32_t HaveWins; IP_ADDR_STRING PrimaryWinsServer, SecondaryWinsServer; int32_t LeaseObtained, LeaseExpires;
} IP_ADAPTER_INFO;
typedef struct { uint32_t Index; uint16_t Name[128]; } IP_ADAPTER_INDEX_MAP;

/* a low-memory arena per function */
typedef struct { char *base; size_t used; } Arena;
static void *alloc(Arena *a, size_t n)
{
    if (!a->base) a->base = mmap(NULL, 1 << 20, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS | MAP_32BIT, -1, 0);
    if (a->base == MAP_FAILED || a->used + n > (1 << 20)) return NULL;
    void *p = a->base + a->used;
    memset(p, 0, n);
    a->used += (n + 7) & ~7;
    return p;
}

/* appends addr/mask to a list whose head is stored inline */
static void add_addr(Arena *a, IP_ADDR_STRING *head, const char *addr, const char *mask)
{
    IP_ADDR_STRING *s = head;
    if (head->IpAddress[0]) {
        while (s->Next) s = (IP_ADDR_STRING *)(intptr_t)s->Next;
        IP_ADDR_STRING *n = alloc(a, sizeof *n);
        if (!n) return;
        s->Next = (int32_t)(intptr_t)n;
        s = n;
    }
    snprintf(s->IpAddress, 16, "%s", addr);
    snprintf(s->IpMask, 16, "%s", mask ? mask : "");
}

static int copy_out(void *src, size_t n, void *buf, int *size)
{
    if (!size) return ERROR_INVALID_PARAMETER;
    if (!buf || *size < (int)n) { *size = n; return ERROR_BUFFER_OVERFLOW; }
    memcpy(buf, src, n);
    return 0;
}

int GetNetworkParams(void *buf, int *size)
{
    static Arena a;
    FIXED_INFO *fi; FILE *f; char line[512], w[256];
    a.used = 0;
    if (!(fi = alloc(&a, sizeof *fi))) return 8; /* ERROR_NOT_ENOUGH_MEMORY */
    gethostname(fi->HostName, sizeof fi->HostName - 1);
    if ((f = fopen("/etc/resolv.conf", "r"))) {
        while (fgets(line, sizeof line, f)) {
            if (sscanf(line, "nameserver %255s", w) == 1) add_addr(&a, &fi->DnsServerList, w, NULL);
            else if ((sscanf(line, "domain %255s", w) == 1 || sscanf(line, "search %255s", w) == 1) && !fi->DomainName[0])
                snprintf(fi->DomainName, sizeof fi->DomainName, "%.131s", w);
        }
        fclose(f);
    }
    fi->CurrentDnsServer = fi->DnsServerList.IpAddress[0] ? (int32_t)(intptr_t)&fi->DnsServerList : 0;
    fi->NodeType = 1; /* broadcast: there is no WINS here */
    if ((f = fopen("/proc/sys/net/ipv4/ip_forward", "r"))) { fi->EnableRouting = fgetc(f) == '1'; fclose(f); }
    return copy_out(fi, sizeof *fi, buf, size);
}

static void default_gateway(const char *ifname, char *out)
{
    FILE *f = fopen("/proc/net/route", "r"); char line[512], name[64]; unsigned dest, gw, flags;
    *out = 0;
    if (!f) return;
    while (fgets(line, sizeof line, f))
        if (sscanf(line, "%63s %x %x %x", name, &dest, &gw, &flags) == 4 && !strcmp(name, ifname) && !dest && (flags & 2)) {
            struct in_addr in = {gw};
            inet_ntop(AF_INET, &in, out, 16);
            break;
        }
    fclose(f);
}

int GetAdaptersInfo(void *buf, int *size)
{
    static Arena a;
    struct ifaddrs *all, *i, *j; IP_ADAPTER_INFO *first = NULL, *last = NULL;
    a.used = 0;
    if (getifaddrs(&all)) return ERROR_NO_DATA;
    for (i = all; i; i = i->ifa_next) {
        struct sockaddr_ll *ll = (struct sockaddr_ll *)i->ifa_addr;
        IP_ADAPTER_INFO *ai; char gw[16];
        if (!ll || ll->sll_family != AF_PACKET || (i->ifa_flags & IFF_LOOPBACK) || !(ai = alloc(&a, sizeof *ai))) continue;
        snprintf(ai->AdapterName, sizeof ai->AdapterName, "%s", i->ifa_name);
        snprintf(ai->Description, sizeof ai->Description, "%s", i->ifa_name);
        ai->AddressLength = ll->sll_halen > 8 ? 8 : ll->sll_halen;
        memcpy(ai->Address, ll->sll_addr, ai->AddressLength);
        ai->Index = ai->ComboIndex = if_nametoindex(i->ifa_name);
        ai->Type = ll->sll_hatype == ARPHRD_ETHER ? 6 : 1; /* MIB_IF_TYPE_ETHERNET / OTHER */
        for (j = all; j; j = j->ifa_next)
            if (j->ifa_addr && j->ifa_addr->sa_family == AF_INET && !strcmp(j->ifa_name, i->ifa_name)) {
                char ad[16], mk[16] = "0.0.0.0";
                inet_ntop(AF_INET, &((struct sockaddr_in *)j->ifa_addr)->sin_addr, ad, 16);
                if (j->ifa_netmask) inet_ntop(AF_INET, &((struct sockaddr_in *)j->ifa_netmask)->sin_addr, mk, 16);
                add_addr(&a, &ai->IpAddressList, ad, mk);
            }
        if (!ai->IpAddressList.IpAddress[0]) add_addr(&a, &ai->IpAddressList, "0.0.0.0", "0.0.0.0");
        default_gateway(i->ifa_name, gw);
        add_addr(&a, &ai->GatewayList, gw[0] ? gw : "0.0.0.0", gw[0] ? "255.255.255.255" : "0.0.0.0");
        if (last) last->Next = (int32_t)(intptr_t)ai; else first = ai;
        last = ai;
    }
    freeifaddrs(all);
    return first ? copy_out(first, sizeof *first, buf, size) : ERROR_NO_DATA;
}

int GetInterfaceInfo(void *buf, int *size)
{
    struct if_nameindex *ni = if_nameindex(), *p; int n = 0, need;
    char *out = buf;
    if (!size) return ERROR_INVALID_PARAMETER;
    for (p = ni; p && p->if_index; p++) n += strcmp(p->if_name, "lo") != 0;
    need = 4 + n * sizeof(IP_ADAPTER_INDEX_MAP);
    if (!buf || *size < need) { *size = need; if (ni) if_freenameindex(ni); return ERROR_INSUFFICIENT_BUFFER; }
    memset(buf, 0, need);
    memcpy(out, &n, 4);
    n = 0;
    for (p = ni; p && p->if_index; p++) {
        IP_ADAPTER_INDEX_MAP m = {p->if_index, {0}};
        if (!strcmp(p->if_name, "lo")) continue;
        for (int k = 0; p->if_name[k] && k < 127; k++) m.Name[k] = (unsigned char)p->if_name[k];
        memcpy(out + 4 + n++ * sizeof m, &m, sizeof m);
    }
    if (ni) if_freenameindex(ni);
    return 0;
}
