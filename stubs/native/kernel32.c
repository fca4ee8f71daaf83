/*
 * Stand-in for Windows' kernel32.dll GetCurrentProcess and TerminateProcess, built to libkernel32.so.
 * TerminateProcess ends the current process at once with the exit code, without clean-up.
 */
#include <stdint.h>
#include <unistd.h>

/* The pseudo handle of the current process, as on Windows. */
intptr_t GetCurrentProcess(void)
{
    return -1;
}

/* Only the current process can be named here: any other handle is invalid (FALSE). */
int TerminateProcess(intptr_t process, uint32_t exitCode)
{
    if (process != -1) return 0;
    _exit((int)exitCode);
}
