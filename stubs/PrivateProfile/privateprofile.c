/*
 * Stand-in for the two Windows kernel32 functions that DRANERIO's ComIni calls through DllImport
 * ("kernel32.dll"): GetPrivateProfileString and WritePrivateProfileString. Windows is not here;
 * under Mono the DllImport is mapped to this library by DRANERIO.exe.config (dllmap). Strings come
 * in as UTF-8 (Mono's marshalling of CharSet.Ansi). Behaviour follows the Windows API as far as
 * ComIni uses it: "[section]" lines, "key=value" lines, section and key names compared without
 * case, the value trimmed of spaces and of one pair of enclosing quotes, the default returned when
 * the file, section or key is missing; writing replaces the key's value, or adds the key (and the
 * section) when missing, creating the file if needed.
 * Build: gcc -shared -fPIC -O2 -o libdranerio_privateprofile.so privateprofile.c
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *trim(char *s)
{
    char *e;
    while (*s == ' ' || *s == '\t') s++;
    e = s + strlen(s);
    while (e > s && (e[-1] == ' ' || e[-1] == '\t' || e[-1] == '\r' || e[-1] == '\n')) *--e = '\0';
    return s;
}

/* "[name]" line: returns the name (trimmed), or NULL. Modifies line. */
static char *section_name(char *line)
{
    char *s = trim(line), *e;
    if (*s != '[') return NULL;
    e = strchr(s, ']');
    if (e == NULL) return NULL;
    *e = '\0';
    return trim(s + 1);
}

static char *read_file(const char *path, size_t *len)
{
    FILE *f = fopen(path, "rb");
    char *buf;
    long n;
    if (f == NULL) return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    buf = malloc((size_t)n + 1);
    if (buf == NULL) { fclose(f); return NULL; }
    *len = fread(buf, 1, (size_t)n, f);
    buf[*len] = '\0';
    fclose(f);
    /* UTF-8 byte order mark */
    if (*len >= 3 && (unsigned char)buf[0] == 0xEF && (unsigned char)buf[1] == 0xBB && (unsigned char)buf[2] == 0xBF) {
        memmove(buf, buf + 3, *len - 2);
        *len -= 3;
    }
    return buf;
}

static int copy_out(const char *value, char *ret, int size)
{
    int n;
    if (ret == NULL || size <= 0) return 0;
    n = (int)strlen(value);
    if (n > size - 1) n = size - 1;
    memcpy(ret, value, (size_t)n);
    ret[n] = '\0';
    return n;
}

int GetPrivateProfileString(const char *app, const char *key, const char *def, char *ret, int size, const char *file)
{
    size_t len = 0;
    char *buf, *line, *next;
    int in_section = 0, n;

    if (def == NULL) def = "";
    buf = (file != NULL && app != NULL && key != NULL) ? read_file(file, &len) : NULL;
    if (buf == NULL) return copy_out(def, ret, size);

    for (line = buf; line != NULL && *line != '\0'; line = next) {
        char *eq, *name, *k, *v;
        size_t vl;
        next = strchr(line, '\n');
        if (next != NULL) *next++ = '\0';
        {
            char tmp[1024];
            strncpy(tmp, line, sizeof(tmp) - 1);
            tmp[sizeof(tmp) - 1] = '\0';
            name = section_name(tmp);
            if (name != NULL) { in_section = strcasecmp(name, app) == 0; continue; }
        }
        if (!in_section) continue;
        eq = strchr(line, '=');
        if (eq == NULL) continue;
        *eq = '\0';
        k = trim(line);
        if (*k == ';' || strcasecmp(k, key) != 0) continue;
        v = trim(eq + 1);
        vl = strlen(v);
        if (vl >= 2 && ((v[0] == '"' && v[vl - 1] == '"') || (v[0] == '\'' && v[vl - 1] == '\''))) {
            v[vl - 1] = '\0';
            v++;
        }
        n = copy_out(v, ret, size);
        free(buf);
        return n;
    }
    free(buf);
    return copy_out(def, ret, size);
}

int WritePrivateProfileString(const char *app, const char *key, const char *value, const char *file)
{
    size_t len = 0;
    char *buf, *line, *next;
    FILE *out;
    int in_section = 0, found_section = 0, done = 0;

    if (app == NULL || key == NULL || file == NULL) return 0;
    if (value == NULL) value = "";
    buf = read_file(file, &len);
    out = fopen(file, "wb");
    if (out == NULL) { free(buf); return 0; }

    for (line = buf; line != NULL && *line != '\0'; line = next) {
        char tmp[1024], *name, *eq;
        next = strchr(line, '\n');
        if (next != NULL) *next++ = '\0';
        strncpy(tmp, line, sizeof(tmp) - 1);
        tmp[sizeof(tmp) - 1] = '\0';
        name = section_name(tmp);
        if (name != NULL) {
            if (in_section && !done) { fprintf(out, "%s=%s\r\n", key, value); done = 1; }
            in_section = strcasecmp(name, app) == 0;
            if (in_section) found_section = 1;
        } else if (in_section && !done && (eq = strchr(tmp, '=')) != NULL) {
            *eq = '\0';
            if (strcasecmp(trim(tmp), key) == 0) { fprintf(out, "%s=%s\r\n", key, value); done = 1; continue; }
        }
        fputs(line, out);
        fputs("\n", out);
    }
    if (!done) {
        if (!found_section) fprintf(out, "[%s]\r\n", app);
        fprintf(out, "%s=%s\r\n", key, value);
    }
    fclose(out);
    free(buf);
    return 1;
}
