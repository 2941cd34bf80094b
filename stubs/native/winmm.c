/* Stand-in for Windows' winmm.dll: the MCI string interface (mciSendStringA, mciGetErrorString)
 * with the commands Lib.media.Device sends. It plays no sound: per alias it keeps the file, its
 * length (from a WAV header, else 0), the position, the mode and the speed, and while playing the
 * position moves with the monotonic clock. Times are in milliseconds, as MCI's default. */
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

enum { STOPPED, PLAYING, PAUSED };
static const char *MODES[] = { "stopped", "playing", "paused" };

/* MCI error numbers (MCIERR_BASE 256 + n) */
enum {
    ERR_KEYWORD = 259, ERR_COMMAND = 261, ERR_DEVICE_NAME = 263, ERR_MEMORY = 264,
    ERR_EMPTY = 267, ERR_INTEGER = 270, ERR_PARAMETER = 273, ERR_FILE = 275,
    ERR_RANGE = 282, ERR_ALIAS = 289
};
static const struct { int err; const char *text; } ERRORS[] = {
    { ERR_KEYWORD, "The command contains an unrecognized keyword." },
    { ERR_COMMAND, "Unknown command." },
    { ERR_DEVICE_NAME, "The device name or alias is not open." },
    { ERR_MEMORY, "Too many devices are open." },
    { ERR_EMPTY, "The command string is empty." },
    { ERR_INTEGER, "A parameter is not a valid integer." },
    { ERR_PARAMETER, "The command needs a parameter that is missing." },
    { ERR_FILE, "The file cannot be opened." },
    { ERR_RANGE, "A parameter is out of range." },
    { ERR_ALIAS, "The alias is already in use." },
};

typedef struct {
    char alias[128];
    long length;   /* ms */
    double pos;    /* ms, as of t0 while playing */
    double t0;     /* clock (ms) when pos was last brought up to date */
    long to;       /* ms where playing stops, -1 = the end */
    long speed;    /* 1000 = normal; the position advances speed/1000 ms per ms */
    int mode;
} Dev;

#define MAXDEV 64
static Dev devs[MAXDEV];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static double now_ms(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec * 1e3 + ts.tv_nsec / 1e6;
}

static Dev *find(const char *alias)
{
    for (int i = 0; i < MAXDEV; i++)
        if (devs[i].alias[0] && !strcasecmp(devs[i].alias, alias)) return &devs[i];
    return NULL;
}

/* Brings a playing device's position up to now; at its end it stops. */
static void update(Dev *d)
{
    if (d->mode != PLAYING) return;
    double t = now_ms();
    long end = d->to >= 0 ? d->to : d->length;
    d->pos += (t - d->t0) * d->speed / 1000.0;
    d->t0 = t;
    if (d->pos >= end) { d->pos = end; d->mode = STOPPED; }
}

static uint32_t le32(const unsigned char *p) { return p[0] | p[1] << 8 | p[2] << 16 | (uint32_t)p[3] << 24; }

/* Length in ms of a RIFF/WAVE file: data bytes / byte rate; 0 when it is not one. */
static long wav_length(FILE *f)
{
    unsigned char h[12], c[8], fmt[12];
    uint32_t rate = 0;
    if (fread(h, 1, 12, f) != 12 || memcmp(h, "RIFF", 4) || memcmp(h + 8, "WAVE", 4)) return 0;
    while (fread(c, 1, 8, f) == 8) {
        uint32_t size = le32(c + 4);
        if (!memcmp(c, "fmt ", 4) && size >= 12) {
            if (fread(fmt, 1, 12, f) != 12) return 0;
            rate = le32(fmt + 8);
            size -= 12;
        } else if (!memcmp(c, "data", 4)) {
            return rate ? (long)((uint64_t)size * 1000 / rate) : 0;
        }
        if (fseek(f, size + (size & 1), SEEK_CUR)) return 0;
    }
    return 0;
}

/* Splits cmd in place into words; a "quoted" word may hold spaces. */
static int split(char *s, char **w, int max)
{
    int n = 0;
    while (n < max) {
        while (*s == ' ' || *s == '\t') s++;
        if (!*s) break;
        if (*s == '"') {
            w[n++] = ++s;
            while (*s && *s != '"') s++;
        } else {
            w[n++] = s;
            while (*s && *s != ' ' && *s != '\t') s++;
        }
        if (*s) *s++ = 0;
    }
    return n;
}

static int number(const char *s, long *v)
{
    char *e;
    if (!s || !*s) return 0;
    *v = strtol(s, &e, 10);
    return !*e && *v >= 0;
}

static int is(const char *a, const char *b) { return a && !strcasecmp(a, b); }

static int cmd_open(char **w, int n)
{
    const char *file = w[1], *alias = w[1];
    for (int i = 2; i < n; i++) {
        if (is(w[i], "type")) { if (i + 1 < n && !is(w[i + 1], "alias")) i++; } /* the type may be "" */
        else if (is(w[i], "alias") && i + 1 < n) alias = w[++i];
        else return ERR_KEYWORD;
    }
    if (strlen(alias) >= sizeof devs[0].alias) return ERR_DEVICE_NAME;
    if (find(alias)) return ERR_ALIAS;
    Dev *d = NULL;
    for (int i = 0; i < MAXDEV && !d; i++)
        if (!devs[i].alias[0]) d = &devs[i];
    if (!d) return ERR_MEMORY;
    FILE *f = fopen(file, "rb");
    if (!f) return ERR_FILE;
    memset(d, 0, sizeof *d);
    strcpy(d->alias, alias);
    d->length = wav_length(f);
    fclose(f);
    d->to = -1;
    d->speed = 1000;
    d->mode = STOPPED;
    return 0;
}

static int run(char **w, int n, char *ret, int len)
{
    long v;
    if (n == 0) return ERR_EMPTY;
    if (is(w[0], "open")) return n < 2 ? ERR_PARAMETER : cmd_open(w, n);
    Dev *d = n < 2 ? NULL : find(w[1]);
    if (!d) return ERR_DEVICE_NAME;
    update(d);
    if (is(w[0], "close")) {
        if (n > 2) return ERR_KEYWORD;
        d->alias[0] = 0;
    } else if (is(w[0], "seek")) {
        if (n != 4 || !is(w[2], "to")) return ERR_PARAMETER;
        if (!number(w[3], &v)) return ERR_INTEGER;
        d->pos = v < d->length ? v : d->length;
        d->mode = STOPPED;
    } else if (is(w[0], "play")) {
        d->to = -1;
        if (n == 4 && is(w[2], "to")) {
            if (!number(w[3], &v)) return ERR_INTEGER;
            d->to = v < d->length ? v : d->length;
        } else if (n != 2) return ERR_KEYWORD;
        d->mode = d->pos < (d->to >= 0 ? d->to : d->length) ? PLAYING : STOPPED;
        d->t0 = now_ms();
    } else if (is(w[0], "pause")) {
        if (n > 2) return ERR_KEYWORD;
        if (d->mode == PLAYING) d->mode = PAUSED;
    } else if (is(w[0], "status")) {
        if (n != 3) return ERR_PARAMETER;
        if (is(w[2], "length")) snprintf(ret, len, "%ld", d->length);
        else if (is(w[2], "position")) snprintf(ret, len, "%ld", (long)d->pos);
        else if (is(w[2], "mode")) snprintf(ret, len, "%s", MODES[d->mode]);
        else return ERR_KEYWORD;
    } else if (is(w[0], "set")) {
        if (n != 4 || !is(w[2], "speed")) return ERR_KEYWORD;
        if (!number(w[3], &v)) return ERR_INTEGER;
        if (v == 0) return ERR_RANGE;
        d->speed = v;
    } else
        return ERR_COMMAND;
    return 0;
}

int mciSendStringA(const char *cmd, char *ret, int retLen, void *hwnd)
{
    char buf[2048], *w[32];
    static char none[1];
    (void)hwnd;
    if (!ret || retLen <= 0) { ret = none; retLen = 1; }
    ret[0] = 0;
    if (!cmd || strlen(cmd) >= sizeof buf) return ERR_PARAMETER;
    int n = split(strcpy(buf, cmd), w, 32);
    while (n > 2 && (is(w[n - 1], "wait") || is(w[n - 1], "notify"))) n--; /* every command completes at once */
    pthread_mutex_lock(&lock);
    int err = run(w, n, ret, retLen);
    pthread_mutex_unlock(&lock);
    return err;
}

int mciGetErrorString(int err, char *buf, int len)
{
    if (!buf || len <= 0) return 0;
    buf[0] = 0;
    for (size_t i = 0; i < sizeof ERRORS / sizeof ERRORS[0]; i++)
        if (ERRORS[i].err == err) { snprintf(buf, len, "%s", ERRORS[i].text); return 1; }
    return 0;
}
