/* Stand-in for the Windows profile (INI) reader GetPrivateProfileString from kernel32, which
 * FileOperat imports; built into libkernel32.so beside the exe. Strings arrive as UTF-8. */
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s)) s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) *--end = '\0';
    return s;
}

/* Copies the value of key in [section] of the file at path, or def where the file, section or
 * key is missing, cut to size-1 characters; returns the length copied. */
int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *path)
{
    char line[4096];
    const char *value = def ? def : "";
    char found[4096];
    int in_section = 0;
    int len;
    FILE *f = (path && *path) ? fopen(path, "r") : NULL;

    if (f) {
        while (fgets(line, sizeof line, f)) {
            char *s = trim(line);
            char *eq;
            if (*s == '[') {
                char *close = strchr(s, ']');
                if (close) *close = '\0';
                in_section = strcasecmp(trim(s + 1), section) == 0;
            } else if (in_section && (eq = strchr(s, '=')) != NULL) {
                *eq = '\0';
                if (strcasecmp(trim(s), key) == 0) {
                    strncpy(found, trim(eq + 1), sizeof found - 1);
                    found[sizeof found - 1] = '\0';
                    value = found;
                    break;
                }
            }
        }
        fclose(f);
    }
    if (size <= 0) return 0;
    len = (int)strlen(value);
    if (len > size - 1) len = size - 1;
    memcpy(ret, value, len);
    ret[len] = '\0';
    return len;
}
