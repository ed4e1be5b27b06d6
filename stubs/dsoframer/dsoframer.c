/*
 * Stand-in for dsoframer.ocx, the Microsoft document control (a Windows ActiveX control that
 * embeds Word), which cannot be had on Linux. It exports only the COM self-registration entry
 * points that Reg, UnReg and the editor's Register dialog call. Registering writes a small
 * per-user record, $HOME/.dsoframer-registered, and unregistering removes it; each returns S_OK,
 * or SELFREG_E_CLASS when the record can't be written or removed.
 */
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>

#define S_OK 0
#define SELFREG_E_CLASS ((int)0x80040201)

static void record_path(char *path, size_t size)
{
    const char *home = getenv("HOME");
    snprintf(path, size, "%s/.dsoframer-registered", home ? home : ".");
}

int DllRegisterServer(void)
{
    char path[4096];
    FILE *record;
    record_path(path, sizeof path);
    record = fopen(path, "w");
    if (!record)
        return SELFREG_E_CLASS;
    fputs("dsoframer.ocx registered\n", record);
    fclose(record);
    return S_OK;
}

int DllUnregisterServer(void)
{
    char path[4096];
    record_path(path, sizeof path);
    if (remove(path) != 0 && errno != ENOENT)
        return SELFREG_E_CLASS;
    return S_OK;
}
