/*
 * Stand-in for Windows' winmm.dll, export mciSendStringA only, built as
 * libwinmm.so (Mono loads it for DllImport("winmm.dll")).
 *
 * Models ONE "CDAudio" MCI device that must be opened with an alias
 * ("open CDAudio alias NAME ...").  The disc in the drive comes from the
 * environment variable CDAUDIO_TRACKS, read at each open: a comma-separated
 * list of track lengths "m:ss" (e.g. "3:20,4:05,2:47").  Unset or empty =
 * no disc.  Track 1 starts at position 0, track N right after track N-1.
 *
 * Commands (case-insensitive, any spacing, "wait"/"notify" flags ignored):
 *   open cdaudio alias A [shareable]        close A
 *   set A door open|closed                  set A time format msf|milliseconds
 *   status A number of tracks | length track N | start position | position
 *   play A [from X] [to Y]                  pause A      stop A
 * Positions: msf = "mm:ss:ff" (75 frames/s), milliseconds = integer.
 * While playing, position = from + elapsed wall-clock time, capped at "to".
 * Return codes: 0 ok, 261 unknown command/keyword, 263 device not open,
 * 276 not ready (no disc or door open; status/play/pause/stop), 282 bad or
 * out-of-range number/position, 289 alias already open.
 * Every play/pause/stop/door move is printed to stdout as "winmm: ...".
 */
#define _POSIX_C_SOURCE 200809L
#include <pthread.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>
#include <time.h>

#define ERR_UNRECOGNIZED 261
#define ERR_DEVICE_NAME 263
#define ERR_NOT_READY 276
#define ERR_OUTOFRANGE 282
#define ERR_DUPLICATE 289
#define MAXTRACKS 99
#define MAXTOK 16

enum { STOPPED, PLAYING, PAUSED };

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static int is_open, door_open, use_msf, state, ntracks;
static char alias[64];
static long track_ms[MAXTRACKS + 1];
static long pos_ms, to_ms;          /* pos_ms: position when play began / frozen */
static struct timespec play_began;

static void say(const char *fmt, ...)
{
    va_list ap;
    va_start(ap, fmt);
    printf("winmm: ");
    vprintf(fmt, ap);
    printf("\n");
    fflush(stdout);
    va_end(ap);
}

static long disc_end(void)
{
    long t = 0;
    for (int i = 1; i <= ntracks; i++) t += track_ms[i];
    return t;
}

static long now_ms(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return (t.tv_sec - play_began.tv_sec) * 1000L + (t.tv_nsec - play_began.tv_nsec) / 1000000L;
}

/* Current position; ends play when "to" is reached. */
static long position(void)
{
    if (state != PLAYING) return pos_ms;
    long p = pos_ms + now_ms();
    if (p >= to_ms) { p = to_ms; pos_ms = p; state = STOPPED; }
    return p;
}

static void fmt_pos(long ms, char *out, size_t n)
{
    if (use_msf) {
        long fr = ms * 75 / 1000;
        snprintf(out, n, "%02ld:%02ld:%02ld", fr / 4500, fr / 75 % 60, fr % 75);
    } else {
        snprintf(out, n, "%ld", ms);
    }
}

/* Parses an integer; -1 if not a plain non-negative number. */
static long num(const char *s)
{
    char *e;
    if (!isdigit((unsigned char)*s)) return -1;
    long v = strtol(s, &e, 10);
    return *e ? -1 : v;
}

/* Parses a position in the current format ("mm[:ss[:ff]]" or ms); -1 if bad. */
static long parse_pos(const char *s)
{
    if (!use_msf) return num(s);
    long part[3] = { 0, 0, 0 };
    int k = 0;
    char buf[32];
    snprintf(buf, sizeof buf, "%s", s);
    for (char *p = strtok(buf, ":"); p; p = strtok(NULL, ":")) {
        if (k == 3 || (part[k] = num(p)) < 0) return -1;
        k++;
    }
    if (k == 0 || part[1] > 59 || part[2] > 74) return -1;
    return (part[0] * 60 + part[1]) * 1000 + (part[2] * 1000 + 74) / 75;
}

static void load_disc(void)
{
    const char *env = getenv("CDAUDIO_TRACKS");
    char buf[1024];
    ntracks = 0;
    if (!env || !*env) return;
    snprintf(buf, sizeof buf, "%s", env);
    for (char *p = strtok(buf, ","); p; p = strtok(NULL, ",")) {
        long m, s;
        char extra;
        if (ntracks == MAXTRACKS || sscanf(p, " %ld:%ld %c", &m, &s, &extra) != 2
            || m < 0 || s < 0 || s > 59) {
            say("bad CDAUDIO_TRACKS entry \"%s\": no disc", p);
            ntracks = 0;
            return;
        }
        track_ms[++ntracks] = (m * 60 + s) * 1000;
    }
}

static int answer(char *ret, int len, const char *text)
{
    if (ret && len > 0) {           /* text + NUL, rest of buffer untouched */
        size_t n = strlen(text);
        if (n > (size_t)len - 1) n = (size_t)len - 1;
        memcpy(ret, text, n);
        ret[n] = '\0';
    }
    return 0;
}

static int is(const char *a, const char *b) { return strcasecmp(a, b) == 0; }

static int run(int n, char **t, char *ret, int len)
{
    char out[64];
    if (n == 0) return ERR_UNRECOGNIZED;

    if (is(t[0], "open")) {
        if (n < 4 || !is(t[1], "cdaudio") || !is(t[2], "alias")) return ERR_UNRECOGNIZED;
        for (int i = 4; i < n; i++)
            if (!is(t[i], "shareable")) return ERR_UNRECOGNIZED;
        if (is_open) return ERR_DUPLICATE;
        snprintf(alias, sizeof alias, "%s", t[3]);
        is_open = 1; door_open = 0; use_msf = 1; state = STOPPED; pos_ms = 0;
        load_disc();
        return 0;
    }
    if (!is(t[0], "close") && !is(t[0], "set") && !is(t[0], "status") && !is(t[0], "play")
        && !is(t[0], "pause") && !is(t[0], "stop"))
        return ERR_UNRECOGNIZED;
    if (n < 2 || !is_open || !is(t[1], alias)) return ERR_DEVICE_NAME;

    if (is(t[0], "close")) {
        if (n != 2) return ERR_UNRECOGNIZED;
        if (state != STOPPED) say("close: play stops");
        is_open = 0; state = STOPPED;
        return 0;
    }
    if (is(t[0], "set")) {
        if (n == 4 && is(t[2], "door") && (is(t[3], "open") || is(t[3], "closed"))) {
            door_open = is(t[3], "open");
            if (door_open) { state = STOPPED; pos_ms = 0; }
            say("door %s", door_open ? "opens (eject, play stops)" : "closes");
            return 0;
        }
        if (n == 5 && is(t[2], "time") && is(t[3], "format")) {
            if (is(t[4], "msf")) use_msf = 1;
            else if (is(t[4], "milliseconds")) use_msf = 0;
            else return ERR_UNRECOGNIZED;
            return 0;
        }
        return ERR_UNRECOGNIZED;
    }
    position(); /* ends play that reached "to" */

    if (door_open || ntracks == 0) return ERR_NOT_READY;

    if (is(t[0], "status")) {
        if (n == 5 && is(t[2], "number") && is(t[3], "of") && is(t[4], "tracks")) {
            snprintf(out, sizeof out, "%d", ntracks);
            return answer(ret, len, out);
        }
        if (n == 5 && is(t[2], "length") && is(t[3], "track")) {
            long k = num(t[4]);
            if (k < 1 || k > ntracks) return ERR_OUTOFRANGE;
            fmt_pos(track_ms[k], out, sizeof out);
            return answer(ret, len, out);
        }
        if (n == 4 && is(t[2], "start") && is(t[3], "position")) {
            fmt_pos(0, out, sizeof out);
            return answer(ret, len, out);
        }
        if (n == 3 && is(t[2], "position")) {
            fmt_pos(position(), out, sizeof out);
            return answer(ret, len, out);
        }
        return ERR_UNRECOGNIZED;
    }
    if (is(t[0], "play")) {
        long from = -1, to = disc_end(), cur = position();
        for (int i = 2; i < n; i += 2) {
            if (i + 1 >= n) return ERR_UNRECOGNIZED;
            long v = parse_pos(t[i + 1]);
            if (v < 0 || v > disc_end()) return ERR_OUTOFRANGE;
            if (is(t[i], "from")) from = v;
            else if (is(t[i], "to")) to = v;
            else return ERR_UNRECOGNIZED;
        }
        if (from < 0) from = cur < disc_end() ? cur : 0;
        if (from > to) return ERR_OUTOFRANGE;
        char a[32], b[32];
        fmt_pos(from, a, sizeof a);
        fmt_pos(to, b, sizeof b);
        say("play from %s to %s", a, b);
        pos_ms = from; to_ms = to; state = PLAYING;
        clock_gettime(CLOCK_MONOTONIC, &play_began);
        return 0;
    }
    if (n != 2) return ERR_UNRECOGNIZED;
    pos_ms = position();
    if (is(t[0], "pause")) {
        fmt_pos(pos_ms, out, sizeof out);
        if (state == PLAYING) state = PAUSED;
        say("pause at %s", out);
    } else {
        state = STOPPED; pos_ms = 0;
        say("stop");
    }
    return 0;
}

int mciSendStringA(const char *command, char *ret, int retLen, int hwndCallback)
{
    char buf[512], *t[MAXTOK];
    int n = 0, rc;
    (void)hwndCallback;
    if (ret && retLen > 0) ret[0] = '\0';
    if (!command) return ERR_UNRECOGNIZED;
    snprintf(buf, sizeof buf, "%s", command);
    for (char *p = strtok(buf, " \t\r\n"); p && n < MAXTOK; p = strtok(NULL, " \t\r\n"))
        if (!is(p, "wait") && !is(p, "notify")) t[n++] = p;
    pthread_mutex_lock(&lock);
    rc = run(n, t, ret, retLen);
    pthread_mutex_unlock(&lock);
    return rc;
}
