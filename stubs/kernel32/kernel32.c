/* Stand-in for Kernel32's private-profile functions (GetPrivateProfileInt, GetPrivateProfileString,
 * WritePrivateProfileString) for Mono on Linux, where App.config maps Kernel32.dll to this library.
 * It reads and writes the INI file itself: sections and keys match without regard to case, spaces
 * around names and values are trimmed, text is UTF-8 and a backslash in the path is read as '/'. */
#define _GNU_SOURCE
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* The file's lines without their '\n'. */
typedef struct {
    char **line;
    int count;
} Lines;

static FILE *openIni(const char *path, const char *mode) {
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\') *c = '/';
    FILE *f = fopen(p, mode);
    free(p);
    return f;
}

static int readLines(const char *path, Lines *ls) {
    ls->line = NULL;
    ls->count = 0;
    FILE *f = openIni(path, "rb");
    if (!f) return 0;
    char *buf = NULL;
    size_t cap = 0;
    ssize_t n;
    while ((n = getline(&buf, &cap, f)) >= 0) {
        if (n > 0 && buf[n - 1] == '\n') buf[n - 1] = 0;
        ls->line = realloc(ls->line, (ls->count + 1) * sizeof(char *));
        ls->line[ls->count++] = strdup(buf);
    }
    free(buf);
    fclose(f);
    return 1;
}

static void freeLines(Lines *ls) {
    for (int i = 0; i < ls->count; i++) free(ls->line[i]);
    free(ls->line);
}

/* A copy of [from, to) without the spaces at either end. */
static char *trimmed(const char *from, const char *to) {
    while (from < to && isspace((unsigned char)*from)) from++;
    while (to > from && isspace((unsigned char)to[-1])) to--;
    return strndup(from, to - from);
}

/* The name of a "[name]" line, else NULL. */
static char *sectionOf(const char *line) {
    while (isspace((unsigned char)*line)) line++;
    const char *end = strchr(line, ']');
    if (*line != '[' || !end) return NULL;
    return trimmed(line + 1, end);
}

/* Where the value starts when line is "key=value" for this key, else NULL. */
static const char *valueOf(const char *line, const char *key) {
    const char *eq = strchr(line, '=');
    if (!eq) return NULL;
    char *name = trimmed(line, eq);
    int same = strcasecmp(name, key) == 0;
    free(name);
    return same ? eq + 1 : NULL;
}

/* The index of the key's line in the section, or -1; *last is the section's last line that is not
 * blank, or -1 when there is no such section. */
static int find(const Lines *ls, const char *app, const char *key, int *last) {
    int inSection = 0, found = -1;
    *last = -1;
    for (int i = 0; i < ls->count; i++) {
        char *name = sectionOf(ls->line[i]);
        if (name) {
            inSection = strcasecmp(name, app) == 0;
            free(name);
        } else if (!inSection || ls->line[i][strspn(ls->line[i], " \t\r")] == 0) {
            continue;
        } else if (found < 0 && valueOf(ls->line[i], key)) {
            found = i;
        }
        if (inSection) *last = i;
    }
    return found;
}

/* The trimmed value, or NULL when the file, the section or the key is missing. */
static char *lookup(const char *app, const char *key, const char *path) {
    Lines ls;
    int last;
    char *value = NULL;
    if (!readLines(path, &ls)) return NULL;
    int i = find(&ls, app, key, &last);
    if (i >= 0) {
        const char *v = valueOf(ls.line[i], key);
        value = trimmed(v, v + strlen(v));
    }
    freeLines(&ls);
    return value;
}

unsigned int GetPrivateProfileInt(const char *app, const char *key, int nDefault, const char *path) {
    char *value = lookup(app, key, path);
    if (!value) return (unsigned int)nDefault;
    unsigned int n = (unsigned int)strtol(value, NULL, 10);
    free(value);
    return n;
}

unsigned int GetPrivateProfileString(const char *app, const char *key, const char *def, char *buf,
                                     unsigned int nSize, const char *path) {
    char *value = lookup(app, key, path);
    const char *s = value ? value : (def ? def : "");
    size_t n = 0;
    if (nSize > 0) {
        n = strlen(s);
        if (n > nSize - 1) n = nSize - 1;
        memcpy(buf, s, n);
        buf[n] = 0;
    }
    free(value);
    return (unsigned int)n;
}

int WritePrivateProfileString(const char *app, const char *key, const char *value, const char *path) {
    Lines ls;
    int last;
    readLines(path, &ls);
    int i = find(&ls, app, key, &last);
    FILE *f = openIni(path, "wb");
    if (!f) {
        freeLines(&ls);
        return 0;
    }
    for (int j = 0; j < ls.count; j++) {
        if (j == i)
            fprintf(f, "%s=%s\n", key, value);
        else
            fprintf(f, "%s\n", ls.line[j]);
        if (i < 0 && j == last) fprintf(f, "%s=%s\n", key, value);
    }
    if (last < 0) fprintf(f, "[%s]\n%s=%s\n", app, key, value);
    freeLines(&ls);
    return fclose(f) == 0;
}
