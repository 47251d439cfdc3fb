/*
 * Stand-in for the kernel32 INI functions that UM00100's ReadWriteIni (TDenko.cs) calls through
 * DllImport("KERNEL32.DLL") under Mono (not Windows): GetPrivateProfileString and
 * WritePrivateProfileString come from stubs/PrivateProfile/privateprofile.c; this file adds the
 * two others it calls, GetPrivateProfileInt (the key's leading decimal number, else the default)
 * and GetPrivateProfileStringA (the same as GetPrivateProfileString, the file's bytes as they are).
 * Mapped by MiteVio.DRADEBEX.UM00100.dll.config (dllmap).
 * Build: gcc -shared -fPIC -O2 -o libum00100_privateprofile.so um00100_privateprofile.c
 */
#include "privateprofile.c"

unsigned int GetPrivateProfileInt(const char *app, const char *key, int def, const char *file)
{
    char buf[64], *end;
    long v;
    GetPrivateProfileString(app, key, "", buf, (int)sizeof(buf), file);
    v = strtol(buf, &end, 10);
    if (end == buf) return (unsigned int)def;
    return (unsigned int)v;
}

int GetPrivateProfileStringA(const char *app, const char *key, const char *def, char *ret, int size, const char *file)
{
    return GetPrivateProfileString(app, key, def, ret, size, file);
}
