/* Stand-in for the Windows kernel32.dll function that the VelleVan payloads call (SiSLockInterfaceData takes the
   calling thread's id): built with gcc to libkernel32.so, which Mono finds for "kernel32.dll" beside the assemblies. */
#define _GNU_SOURCE
#include <unistd.h>
#include <sys/syscall.h>

unsigned int GetCurrentThreadId(void)
{
    return (unsigned int)syscall(SYS_gettid);
}
