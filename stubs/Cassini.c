/*
 * Stand-in for the Saturn emulator program Cassini.exe.
 * Prints its arguments, then the AREA, DISK1TOC and DISK1IMG settings of
 * base.ini in the working folder (or that base.ini is missing), then waits
 * until a signal ends it; on SIGTERM/SIGINT it says so and exits 0.
 */
#define _POSIX_C_SOURCE 200809L
#include <signal.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>

static volatile sig_atomic_t ending;

static void on_signal(int sig) { ending = sig; }

static char *trim(char *s)
{
    char *e;
    while (*s == ' ' || *s == '\t') s++;
    e = s + strlen(s);
    while (e > s && (e[-1] == ' ' || e[-1] == '\t' || e[-1] == '\r' || e[-1] == '\n')) *--e = '\0';
    return s;
}

int main(int argc, char **argv)
{
    static const char *keys[] = { "AREA", "DISK1TOC", "DISK1IMG" };
    char found[3][512] = { "", "", "" };
    char line[1024];
    struct sigaction sa;
    FILE *f;

    printf("Cassini: started with %d argument(s):", argc - 1);
    for (int i = 1; i < argc; i++) printf(" [%s]", argv[i]);
    printf("\n");

    f = fopen("base.ini", "r");
    if (!f) {
        printf("Cassini: base.ini is missing in the working folder\n");
    } else {
        while (fgets(line, sizeof line, f)) {
            char *eq = strchr(line, '=');
            if (!eq) continue;
            *eq = '\0';
            for (int k = 0; k < 3; k++)
                if (strcasecmp(trim(line), keys[k]) == 0)
                    snprintf(found[k], sizeof found[k], "%s", trim(eq + 1));
        }
        fclose(f);
        for (int k = 0; k < 3; k++)
            printf("Cassini: base.ini %s=%s\n", keys[k], found[k][0] ? found[k] : "(not set)");
    }
    fflush(stdout);

    memset(&sa, 0, sizeof sa);
    sa.sa_handler = on_signal;
    sigemptyset(&sa.sa_mask);
    sigaction(SIGTERM, &sa, NULL);
    sigaction(SIGINT, &sa, NULL);
    while (!ending) pause();

    printf("Cassini: ends (signal %d)\n", (int)ending);
    fflush(stdout);
    return 0;
}
