/* Stand-in for Windows' kernel32 INI calls (GetPrivateProfileString, WritePrivateProfileString,
 * GetPrivateProfileInt), built as libkernel32.so beside MPic.exe so that Mono's DllImport of
 * "kernel32" finds it. Strings are UTF-8; a '\' in a path is a separator, as on Windows. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

static char *read_file(const char *path)
{
    char *local = unix_path(path), *text = NULL;
    FILE *f = fopen(local, "rb");
    free(local);
    if (f) {
        fseek(f, 0, SEEK_END);
        long n = ftell(f);
        fseek(f, 0, SEEK_SET);
        text = malloc(n + 1);
        text[fread(text, 1, n, f)] = '\0';
        fclose(f);
    }
    return text;
}

/* Trims blanks off both ends of [*start, *end). */
static void trim(const char **start, const char **end)
{
    while (*start < *end && isspace((unsigned char)**start))
        (*start)++;
    while (*end > *start && isspace((unsigned char)(*end)[-1]))
        (*end)--;
}

static int same_name(const char *start, const char *end, const char *name)
{
    return (size_t)(end - start) == strlen(name) && strncasecmp(start, name, end - start) == 0;
}

/* Finds key in [section]. Sets the span of the value, the span of the key's whole line, and the
 * end of the section's last non-blank line (where a new key goes); returns whether the section
 * and the key were found (1 section, 2 key too). */
static int find_key(const char *text, const char *section, const char *key, const char **val,
                    const char **val_end, const char **line, const char **line_end,
                    const char **section_end)
{
    int in_section = 0, found = 0;
    const char *p = text;
    while (*p) {
        const char *eol = strchr(p, '\n'), *next;
        if (!eol)
            eol = p + strlen(p);
        next = *eol ? eol + 1 : eol;
        const char *s = p, *e = eol;
        trim(&s, &e);
        if (s < e && *s == '[') {
            const char *close = memchr(s, ']', e - s);
            if (in_section)
                return found;
            if (close) {
                const char *n = s + 1, *ne = close;
                trim(&n, &ne);
                in_section = same_name(n, ne, section);
                if (in_section) {
                    found = 1;
                    *section_end = next;
                }
            }
        } else if (in_section && s < e) {
            *section_end = next;
            const char *eq = memchr(s, '=', e - s);
            if (eq && *s != ';') {
                const char *k = s, *ke = eq, *v = eq + 1, *ve = e;
                trim(&k, &ke);
                trim(&v, &ve);
                if (same_name(k, ke, key)) {
                    *val = v;
                    *val_end = ve;
                    *line = p;
                    *line_end = next;
                    return 2;
                }
            }
        }
        p = next;
    }
    return found;
}

/* Returns the file's text, with the value's span set, when key stands in [section]; else NULL. */
static char *lookup(const char *section, const char *key, const char *path, const char **val,
                    const char **val_end)
{
    char *text = read_file(path);
    const char *line, *line_end, *section_end;
    if (text && find_key(text, section, key, val, val_end, &line, &line_end, &section_end) == 2)
        return text;
    free(text);
    return NULL;
}

long GetPrivateProfileString(const char *section, const char *key, const char *def,
                             char *buffer, int size, const char *path)
{
    const char *val, *val_end;
    char *text = lookup(section, key, path, &val, &val_end);
    if (size <= 0)
        return 0;
    if (!text) {
        val = def ? def : "";
        val_end = val + strlen(val);
    }
    size_t n = val_end - val;
    if (n > (size_t)size - 1)
        n = size - 1;
    memcpy(buffer, val, n);
    buffer[n] = '\0';
    free(text);
    return (long)n;
}

int GetPrivateProfileInt(const char *section, const char *key, int def, const char *path)
{
    const char *val, *val_end;
    char *text = lookup(section, key, path, &val, &val_end);
    if (!text)
        return def;
    int value = 0;
    for (; val < val_end && isdigit((unsigned char)*val); val++)
        value = value * 10 + (*val - '0');
    free(text);
    return value;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value,
                               const char *path)
{
    char *text = read_file(path), *local = unix_path(path);
    const char *old = text ? text : "", *val, *val_end, *line, *line_end, *section_end;
    int found = find_key(old, section, key, &val, &val_end, &line, &line_end, &section_end);
    FILE *f = fopen(local, "wb");
    free(local);
    if (!f) {
        free(text);
        return 0;
    }
    if (found == 2) {
        fwrite(old, 1, line - old, f);
        fprintf(f, "%s=%s\n", key, value);
        fputs(line_end, f);
    } else if (found == 1) {
        fwrite(old, 1, section_end - old, f);
        if (section_end > old && section_end[-1] != '\n')
            fputc('\n', f);
        fprintf(f, "%s=%s\n", key, value);
        fputs(section_end, f);
    } else {
        fputs(old, f);
        if (*old && old[strlen(old) - 1] != '\n')
            fputc('\n', f);
        fprintf(f, "[%s]\n%s=%s\n", section, key, value);
    }
    free(text);
    return fclose(f) == 0;
}
