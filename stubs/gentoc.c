/*
 * Stand-in for gentoc.exe: gentoc "<cue sheet>" makes ./toc.bin.
 *
 * Reads the cue sheet (CRLF or LF, any indentation, keywords in any case),
 * collects every TRACK (number, mode) with its INDEX 01 time, prints a line
 * per track and writes toc.bin in the working folder.
 *
 * toc.bin format (all single bytes, 1 + 5 * count bytes):
 *   byte 0      : number of tracks (count, 1..99)
 *   then count records of 5 bytes, in cue order:
 *     track number (1..99)
 *     control/ADR : 0x41 = data track (MODE1/..., MODE2/..., anything not AUDIO)
 *                   0x01 = audio track (AUDIO)
 *     minutes, seconds, frames of INDEX 01, as written in the cue
 *     (75 frames a second; relative to that track's FILE, like the cue).
 * FILE lines are ignored.  Exit 1 on a missing/unreadable cue, a cue
 * without tracks, a track without INDEX 01, or when toc.bin cannot be written.
 */
#define _POSIX_C_SOURCE 200809L
#include <stdio.h>
#include <string.h>
#include <strings.h>

struct track { int num, has_index; unsigned char ctl, m, s, f; char mode[32]; };

int main(int argc, char **argv)
{
    static struct track t[99];
    char line[1024], kw[32], a[256], b[256];
    int n = 0, idx;
    FILE *f, *out;

    if (argc < 2 || !(f = fopen(argv[1], "r"))) {
        fprintf(stderr, "gentoc: cannot read cue sheet \"%s\"\n", argc < 2 ? "" : argv[1]);
        return 1;
    }
    while (fgets(line, sizeof line, f)) {
        int fields = sscanf(line, " %31s %255s %255s", kw, a, b);
        if (fields < 2) continue;
        if (strcasecmp(kw, "TRACK") == 0) {
            int num;
            if (n == 99 || sscanf(a, "%d", &num) != 1 || num < 1 || num > 99) {
                fprintf(stderr, "gentoc: bad or too many TRACK lines\n");
                return 1;
            }
            memset(&t[n], 0, sizeof t[n]);
            t[n].num = num;
            snprintf(t[n].mode, sizeof t[n].mode, "%.31s", fields == 3 ? b : "?");
            t[n].ctl = strcasecmp(t[n].mode, "AUDIO") == 0 ? 0x01 : 0x41;
            n++;
        } else if (strcasecmp(kw, "INDEX") == 0 && n > 0 && fields == 3
                   && sscanf(a, "%d", &idx) == 1 && idx == 1) {
            int m, s, fr;
            if (sscanf(b, "%d:%d:%d", &m, &s, &fr) != 3 || m < 0 || m > 255
                || s < 0 || s > 59 || fr < 0 || fr > 74) {
                fprintf(stderr, "gentoc: bad INDEX 01 time \"%s\" in track %d\n", b, t[n - 1].num);
                return 1;
            }
            t[n - 1].m = (unsigned char)m;
            t[n - 1].s = (unsigned char)s;
            t[n - 1].f = (unsigned char)fr;
            t[n - 1].has_index = 1;
        }
    }
    fclose(f);
    if (n == 0) {
        fprintf(stderr, "gentoc: no tracks in \"%s\"\n", argv[1]);
        return 1;
    }
    for (int i = 0; i < n; i++)
        if (!t[i].has_index) {
            fprintf(stderr, "gentoc: track %d has no INDEX 01\n", t[i].num);
            return 1;
        }

    if (!(out = fopen("toc.bin", "wb"))) {
        fprintf(stderr, "gentoc: cannot write toc.bin\n");
        return 1;
    }
    fputc(n, out);
    for (int i = 0; i < n; i++) {
        unsigned char rec[5] = { (unsigned char)t[i].num, t[i].ctl, t[i].m, t[i].s, t[i].f };
        fwrite(rec, 1, 5, out);
        printf("gentoc: track %02d %-12s %s %02d:%02d:%02d\n", t[i].num, t[i].mode,
               t[i].ctl == 0x01 ? "audio" : "data ", t[i].m, t[i].s, t[i].f);
    }
    if (fclose(out) != 0) {
        fprintf(stderr, "gentoc: cannot write toc.bin\n");
        return 1;
    }
    printf("gentoc: wrote toc.bin (%d tracks)\n", n);
    return 0;
}
