/*
 * Stand-in for the Win32 calls that logSystem.Comm's Win32API declares (kernel32 and "user32.dll "):
 * Mono on Linux has neither. logSystem.Comm.dll.config maps both names to this library.
 * GetPrivateProfileString / WritePrivateProfileString read and write real INI files;
 * PostMessage has no window system to post into and answers non-zero.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* The program's paths may hold '\': treat it as '/'. */
static char *unix_path(const char *path)
{
    char *p = strdup(path ? path : ""), *c;
    for (c = p; *c; c++)
        if (*c == '\\') *c = '/';
    return p;
}

static char *read_all(const char *path)
{
    FILE *f = fopen(path, "rb");
    char *text;
    long n;
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    text = malloc(n + 1);
    n = (long)fread(text, 1, n, f);
    text[n] = 0;
    fclose(f);
    return text;
}

static void trim(const char **s, size_t *n)
{
    while (*n && (**s == ' ' || **s == '\t')) { (*s)++; (*n)--; }
    while (*n && ((*s)[*n - 1] == ' ' || (*s)[*n - 1] == '\t' || (*s)[*n - 1] == '\r')) (*n)--;
}

static int same(const char *s, size_t n, const char *name)
{
    return strlen(name) == n && strncasecmp(s, name, n) == 0;
}

/* -1: not a section line; 1: the section named; 0: another section */
static int section_line(const char *line, size_t n, const char *section)
{
    trim(&line, &n);
    if (n < 2 || line[0] != '[' || line[n - 1] != ']') return -1;
    line++;
    n -= 2;
    trim(&line, &n);
    return same(line, n, section);
}

/* the value of "key=value" when the line holds that key, else NULL */
static const char *key_value(const char *line, size_t n, const char *key)
{
    const char *eq = memchr(line, '=', n);
    size_t kn;
    if (!eq) return NULL;
    kn = eq - line;
    trim(&line, &kn);
    return same(line, kn, key) ? eq + 1 : NULL;
}

int64_t GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *file)
{
    char *path = unix_path(file), *text = read_all(path), *line, *next;
    const char *found = def ? def : "";
    size_t found_len = strlen(found), n;
    int in_section = 0;
    for (line = text; line && *line; line = next) {
        size_t len = strcspn(line, "\n"), vlen;
        const char *v;
        int s = section_line(line, len, section);
        next = line[len] ? line + len + 1 : line + len;
        if (s >= 0) { in_section = s; continue; }
        if (in_section && (v = key_value(line, len, key))) {
            vlen = len - (size_t)(v - line);
            trim(&v, &vlen);
            found = v;
            found_len = vlen;
            break;
        }
    }
    n = 0;
    if (size > 0) {
        n = found_len < (size_t)size - 1 ? found_len : (size_t)size - 1;
        while (n > 0 && n < found_len && (found[n] & 0xC0) == 0x80) n--; /* keep whole UTF-8 characters */
        memcpy(ret, found, n);
        ret[n] = 0;
    }
    free(text);
    free(path);
    return (int64_t)n;
}

int64_t WritePrivateProfileString(const char *section, const char *key, const char *val, const char *file)
{
    char *path = unix_path(file), *text = read_all(path), *line, *next;
    int in_section = 0, done = 0;
    FILE *out = fopen(path, "wb");
    if (!out) { free(text); free(path); return 0; }
    for (line = text; line && *line; line = next) {
        size_t len = strcspn(line, "\n");
        int s = section_line(line, len, section);
        next = line[len] ? line + len + 1 : line + len;
        if (s >= 0) {
            if (in_section && !done) { fprintf(out, "%s=%s\n", key, val ? val : ""); done = 1; }
            in_section = s;
        } else if (in_section && !done && key_value(line, len, key)) {
            fprintf(out, "%s=%s\n", key, val ? val : "");
            done = 1;
            continue;
        }
        fwrite(line, 1, len, out);
        fputc('\n', out);
    }
    if (!done) {
        if (!in_section) fprintf(out, "[%s]\n", section);
        fprintf(out, "%s=%s\n", key, val ? val : "");
    }
    fclose(out);
    free(text);
    free(path);
    return 1;
}

void *PostMessage(void *hwnd, int msg, const void *wparam, const void *lparam)
{
    return (void *)1;
}
